// Stand-in for the CAD host: the Module1 entries that the wrappers call, one line each against the
// store (NativeStore.cs). A getter and its setter meet on the field named after the wrapper member;
// per-index values sit on the object's slots; owned children are the object's named lists.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using HostStandIn;

internal unsafe partial class Module1
{
    /// <summary>
    /// Maps each entry to one lookup on the object that NativeStore keeps for the pointer, reached
    /// through Of. Getters read a named field, and setters write that field and return what the
    /// store's Set returns. Indexed values go to the object's numbered slots, and owned children go
    /// to its named pointer lists, which the collection entries clear, insert into, remove from and
    /// count. SaveDefault copies the named fields onto the host object under "Default" plus the
    /// field name. A layout node goes in after every node whose UPosition is at most its own, and a
    /// point list of n items becomes n-1 start/end slots.
    /// </summary>
    private static NativeObject Of(void* p) => NativeStore.Of(p);

    /// <summary>Copies the current values into the host's table of defaults.</summary>
    private static void SaveDefault(AecbDbVarsAecbBldSrv* p, params string[] fields)
    {
        foreach (string field in fields)
            NativeStore.Of(NativeStore.Host).Set("Default" + field, Of(p).Get<object>(field));
    }

    // ConnectionComponentMember
    /// <summary>A copy of the base curve, which the caller owns.</summary>
    internal static void* awj(AecbConnectionComponentMember* p, int index) => (void*)NativeStore.Copy(Of(p).Item("BaseCurves", index));
    internal static int awk(AecbConnectionComponentMember* p) => Of(p).List<IntPtr>("BaseCurves").Count;
    internal static uint awm(AecbConnectionComponentMember* p) => Of(p).Get<uint>("NodeId");
    internal static bool awo(AecbConnectionComponentMember* p) => Of(p).Get<bool>("IsCurveConnector");
    internal static bool awq(AecbConnectionComponentMember* p, int id) => Of(p).List<int>("LinkedTo").Contains(id);
    internal static int awv(AecbConnectionComponentMember* p) => Of(p).Get<int>("Id");

    // EngineeringParameter
    internal static char* aww(AecRmCString* sz) => Of(sz).Text("Text");

    // Member
    internal static AecbEnums.Type axe(AecbDbBuildingServiceMember* p) => Of(p).Get<AecbEnums.Type>("PartType");
    internal static AecbEnums.Domain axf(AecbDbBuildingServiceMember* p) => Of(p).Get<AecbEnums.Domain>("Domain");
    internal static int axg(AecbDbBuildingServiceMember* p, bool value) => Of(p).Set("SizeLocked", value);
    internal static bool axh(AecbDbBuildingServiceMember* p) => Of(p).Get<bool>("SizeLocked");
    internal static void axm(AcDbEntity* p, AecUniqueAddin* addin, AecUniqueTool* tool) => Of(p).Set("SetDefaultLayer", true);

    // CollectionDefinition
    /// <summary>The ids of the members of the given native class; all members for a null class.</summary>
    internal static int axn(AecbDbCollectionDef* p, AcRxClass* type, ad* ids)
    {
        string className = type == null ? null : Of(type).Get<string>("Name");
        foreach (IntPtr member in Of(p).List<IntPtr>("Members"))
        {
            if (className == null || NativeStore.Of(member).ClassName == className)
                Of(ids).List<IntPtr>("Items").Add(member);
        }
        return 0;
    }
    internal static int axo(AecbDbCollectionDef* p) => Of(p).Clear("Members");

    // DictionaryRecord
    internal static bool axx(AecbDbDictRecord* p) => Of(p).Get<bool>("ExcludeFromShrinkWrap");
    internal static bool axy(AecbDbDictRecord* p) => Of(p).Get<bool>("IsCustomStyle");
    internal static AecbEnums.Domain axz(AecbDbDictRecord* p) => Of(p).Get<AecbEnums.Domain>("Domain");

    // ProfileDefinition
    internal static int aya(AecbDbProfileDef* p, AecbEnums.BuiltinShapes value) => Of(p).Set("ProfileShape", value);
    internal static AecbEnums.BuiltinShapes ayb(AecbDbProfileDef* p) => Of(p).Get<AecbEnums.BuiltinShapes>("ProfileShape");
    internal static int ayc(AecbDbProfileDef* p, double value) => Of(p).Set("NominalHeight", value);
    internal static double ayd(AecbDbProfileDef* p) => Of(p).Get<double>("NominalHeight");
    internal static int aye(AecbDbProfileDef* p, double value) => Of(p).Set("NominalWidth", value);
    internal static double ayf(AecbDbProfileDef* p) => Of(p).Get<double>("NominalWidth");

    // Schematic
    internal static int ayx(AecbDbSchematic* p, bool value) => Of(p).Set("AnnotationBlockEndScale", value);
    internal static bool ayy(AecbDbSchematic* p) => Of(p).Get<bool>("AnnotationBlockEndScale");
    internal static int ayz(AecbDbSchematic* p, bool value) => Of(p).Set("AnnotationBlockScale", value);
    internal static bool aza(AecbDbSchematic* p) => Of(p).Get<bool>("AnnotationBlockScale");
    internal static int azf(AecbDbSchematic* p, bool value) => Of(p).Set("UseReferencedGeometry", value);
    internal static bool azg(AecbDbSchematic* p) => Of(p).Get<bool>("UseReferencedGeometry");
    internal static int azh(AecbDbSchematic* p, int index, AecbEnums.IsoMode isoMode) => Of(p).Set("IsoMode", index, isoMode);
    internal static int azi(AecbDbSchematic* p, int index) => Of(p).Set("IsoMode", index, null);
    internal static bool azk(AecbDbSchematic* p, int index) => Of(p).Get<object>("IsoMode", index) != null;
    internal static void azl(AecbDbSchematic* p) => Of(p).Set("UpdateNodes", true);

    // SchematicStyle
    internal static int azs(AecbDbSchematicStyle* p) => Of(p).List<IntPtr>("DesignationIds").Count;
    internal static int azt(AecbDbSchematicStyle* p) => Of(p).Clear("DesignationIds");
    internal static int bac(AecbDbSchematicStyle* p, ushort value) => Of(p).Set("CrossingPriority", value);
    internal static ushort bad(AecbDbSchematicStyle* p) => Of(p).Get<ushort>("CrossingPriority");
    internal static int bae(AecbDbSchematicStyle* p, double value) => Of(p).Set("CrossingSize", value);
    internal static double baf(AecbDbSchematicStyle* p) => Of(p).Get<double>("CrossingSize");
    internal static int bag(AecbDbSchematicStyle* p, AecbEnums.SchematicCrossingType value) => Of(p).Set("CrossingType", value);
    internal static AecbEnums.SchematicCrossingType bah(AecbDbSchematicStyle* p) => Of(p).Get<AecbEnums.SchematicCrossingType>("CrossingType");

    // SchematicSymbol
    internal static int bas(AecbDbSchematicSymbol* p, bool value) => Of(p).Set("IsoModeLocked", value);
    internal static bool bat(AecbDbSchematicSymbol* p) => Of(p).Get<bool>("IsoModeLocked");
    internal static int bau(AecbDbSchematicSymbol* p) => Of(p).Set("IsoMode", null);
    internal static int bav(AecbDbSchematicSymbol* p, AecbEnums.IsoMode isoMode) => Of(p).Set("IsoMode", isoMode);
    internal static bool bax(AecbDbSchematicSymbol* p) => Of(p).Get<object>("IsoMode") != null;
    internal static int bbc(AecbDbSchematicSymbol* p, AecbDbMvPartBase* source) => Of(p).CopyFieldsFrom(Of(source));

    // SchematicSymbolStyle
    internal static int bbe(AecbDbSchematicSymbolStyle* p, AecbEnums.Type value) => Of(p).Set("Type", value);
    internal static AecbEnums.Type bbf(AecbDbSchematicSymbolStyle* p) => Of(p).Get<AecbEnums.Type>("Type");

    // MultiViewPartBase
    internal static int bbr(AecbDbMvPartBase* p, AecbDbMvPartBase.InterferenceDetection value) => Of(p).Set("InterferenceDetectionType", value);
    internal static AecbDbMvPartBase.InterferenceDetection bbs(AecbDbMvPartBase* p) => Of(p).Get<AecbDbMvPartBase.InterferenceDetection>("InterferenceDetectionType");
    internal static int bbx(AecbDbMvPartBase* p, bool value) => Of(p).Set("UseReferencedGeometry", value);
    internal static bool bby(AecbDbMvPartBase* p) => Of(p).Get<bool>("UseReferencedGeometry");
    internal static int bbz(AecbDbMvPartBase* p, AecbGeFPoint3dArr* points)
    {
        Of(points).List<Point3d>("Items").AddRange(Of(p).List<Point3d>("AnnotationBlockPoints"));
        return 0;
    }
    internal static void bcb(AcDbEntity* p) => Of(p).Set("SetDefaultLayer", true);

    // MultiViewPartBaseDefinition
    internal static int bcd(AecbDbMvPartBaseDef* p, AecbEnums.Masking value) => Of(p).Set("Masking", value);
    internal static AecbEnums.Masking bce(AecbDbMvPartBaseDef* p) => Of(p).Get<AecbEnums.Masking>("Masking");
    internal static int bcg(AecbDbMvPartBaseDef* p, AecbDbObjectIdArray* ids)
    {
        Of(ids).List<IntPtr>("Items").AddRange(Of(p).List<IntPtr>("MultiViewPartViewDefinitions"));
        return 0;
    }
    /// <summary>The ids of the view definitions whose view in that direction is on.</summary>
    internal static int bch(AecbDbMvPartBaseDef* p, ViewDirection direction, AecbDbObjectIdArray* ids)
    {
        foreach (IntPtr view in Of(p).List<IntPtr>("MultiViewPartViewDefinitions"))
        {
            if (NativeStore.Of(view).Get<bool>("ViewOn" + direction))
                Of(ids).List<IntPtr>("Items").Add(view);
        }
        return 0;
    }

    // MultiViewPartAnnotationBlockCollection
    internal static int bdi(AecbDbMvPartBase* p) => Of(p).Clear("MultiViewPartAnnotationBlocks");
    internal static int bdj(AecbDbMvPartBase* p, int index) => Of(p).RemoveAt("MultiViewPartAnnotationBlocks", index);
    internal static int bdk(AecbDbMvPartBase* p, AecbMvPartAnnotationBlock* item) => Of(p).Add("MultiViewPartAnnotationBlocks", (IntPtr)item);
    internal static AecbMvPartAnnotationBlock* bdl(AecbDbMvPartBase* p, int index) => (AecbMvPartAnnotationBlock*)Of(p).Item("MultiViewPartAnnotationBlocks", index);
    internal static int bdm(AecbDbMvPartBase* p) => Of(p).List<IntPtr>("MultiViewPartAnnotationBlocks").Count;

    // MultiViewPartConnectorCollection
    internal static int beh(AecbDbMvPartBaseDef* p) => Of(p).Clear("MultiViewPartConnectors");
    internal static int bei(AecbDbMvPartBaseDef* p, int index) => Of(p).RemoveAt("MultiViewPartConnectors", index);
    internal static int bej(AecbDbMvPartBaseDef* p, int index, AecbMvPartConnector* item) => Of(p).Insert("MultiViewPartConnectors", index, (IntPtr)item);
    internal static int bek(AecbDbMvPartBaseDef* p, AecbMvPartConnector* item) => Of(p).Add("MultiViewPartConnectors", (IntPtr)item);
    internal static AecbMvPartConnector* bel(AecbDbMvPartBaseDef* p, int index) => (AecbMvPartConnector*)Of(p).Item("MultiViewPartConnectors", index);
    internal static int bem(AecbDbMvPartBaseDef* p) => Of(p).List<IntPtr>("MultiViewPartConnectors").Count;

    // MultiViewPartViewDefinitionCollection
    internal static int bge(AecbDbMvPartBaseDef* p) => Of(p).Clear("MultiViewPartViewDefinitions");
    internal static int bgf(AecbDbMvPartBaseDef* p, int index) => Of(p).RemoveAt("MultiViewPartViewDefinitions", index);
    internal static int bgg(AecbDbMvPartBaseDef* p, int index, AecbMvPartViewDef* item) => Of(p).Insert("MultiViewPartViewDefinitions", index, (IntPtr)item);
    internal static int bgh(AecbDbMvPartBaseDef* p, AecbMvPartViewDef* item) => Of(p).Add("MultiViewPartViewDefinitions", (IntPtr)item);
    internal static AecbMvPartViewDef* bgi(AecbDbMvPartBaseDef* p, int index) => (AecbMvPartViewDef*)Of(p).Item("MultiViewPartViewDefinitions", index);
    internal static int bgj(AecbDbMvPartBaseDef* p) => Of(p).List<IntPtr>("MultiViewPartViewDefinitions").Count;

    // Segment
    internal static int bgt(AecbDbSegment* p, double value) => Of(p).Set("VerticalOffset", value);
    internal static double bgu(AecbDbSegment* p) => Of(p).Get<double>("VerticalOffset");
    internal static int bgv(AecbDbSegment* p, double value) => Of(p).Set("HorizontalOffset", value);
    internal static double bgw(AecbDbSegment* p) => Of(p).Get<double>("HorizontalOffset");
    internal static int bgx(AecbDbSegment* p, AecbEnums.VerticalAlignment value) => Of(p).Set("VerticalAlignment", value);
    internal static int bgy(AecbDbSegment* p) => Of(p).Get<int>("VerticalAlignment");
    internal static int bgz(AecbDbSegment* p, AecbEnums.HorizontalAlignment value) => Of(p).Set("HorizontalAlignment", value);
    internal static int bha(AecbDbSegment* p) => Of(p).Get<int>("HorizontalAlignment");
    internal static double bhg(AecbDbSegment* p) => Of(p).Get<double>("FittingEndConnectionThickness");
    internal static double bhh(AecbDbSegment* p) => Of(p).Get<double>("FittingEndConnectorLength");
    internal static double bhk(AecbDbSegment* p) => Of(p).Get<double>("FittingConnectionThickness");
    internal static double bhl(AecbDbSegment* p) => Of(p).Get<double>("FittingConnectorLength");
    internal static int bho(AecbDbSegment* p, bool value) => Of(p).Set("ParametersReversed", value);
    internal static bool bhp(AecbDbSegment* p) => Of(p).Get<bool>("ParametersReversed");
    internal static int bhq(AecbDbSegment* p, double value) => Of(p).Set("Angle", value);
    internal static double bhr(AecbDbSegment* p) => Of(p).Get<double>("Angle");
    internal static int bhs(AecbDbSegment* p, double value) => Of(p).Set("Radius", value);
    internal static double bht(AecbDbSegment* p) => Of(p).Get<double>("Radius");
    internal static int bhy(AecbDbSegment* p, double value) => Of(p).Set("Length", value);
    internal static double bie(AecbDbSegment* p) => Of(p).Get<double>("Slope");
    internal static double bif(AecbDbSegment* p) => Of(p).Get<double>("CutLength");
    internal static double big(AecbDbSegment* p) => Of(p).Get<double>("Length");
    internal static int bii(AecbDbSegment* p, double value) => Of(p).Set("ProfileRotation", value);
    internal static double bij(AecbDbSegment* p) => Of(p).Get<double>("ProfileRotation");
    internal static int bil(AecbDbSegment* p, AecGeProfile* profile) => Of(p).Set("Profile", (IntPtr)profile);
    internal static void* bin(AecbDbSegment* p) => (void*)Of(p).Get<IntPtr>("BaseCurveWithoutConnectors");
    internal static int bit(AecbDbSegment* p, bool value) => Of(p).Set("UseReferencedGeometry", value);
    internal static bool biu(AecbDbSegment* p) => Of(p).Get<bool>("UseReferencedGeometry");

    // SegmentStyle
    internal static int biv(AecbDbSegmentStyle* p, double value) => Of(p).Set("ProfileRotation", value);
    internal static double biw(AecbDbSegmentStyle* p) => Of(p).Get<double>("ProfileRotation");
    internal static int bix(AecbDbSegmentStyle* p) => Of(p).Get<int>("Type");

    // LabelCurve
    internal static bool biz(AecbDbLabelCurve* p) => Of(p).Get<bool>("DisableBreakCurve");
    internal static void bja(AecbDbLabelCurve* p) => Of(p).Set("UpdateParameters", true);
    internal static int bjb(AecbDbLabelCurve* p, double value) => Of(p).Set("Spacing", value);
    internal static double bjc(AecbDbLabelCurve* p) => Of(p).Get<double>("Spacing");
    internal static int bjd(AecbDbLabelCurve* p, AecbDbLabelCurve.LayoutMode value) => Of(p).Set("LayoutMode", value);
    internal static int bje(AecbDbLabelCurve* p) => Of(p).Get<int>("LayoutMode");
    internal static int bjh(AecbDbLabelCurve* p, AcGeBoundBlock3d* block) => NativeStore.Extents(Of(p), "NodeLocalExtents", block);

    // LayoutCurveNodeCollection
    internal static int bme(AecbDbLabelCurve* p, int index, AcGeBoundBlock3d* block) => NativeStore.Extents(NativeStore.Of(Of(p).Item("LayoutCurveNodes", index)), "LayoutCurveNodeWorldExtents", block);
    /// <summary>Moves the node at the old position; eInvalidInput when no node sits there.</summary>
    internal static Acad.ErrorStatus bmf(AecbDbLabelCurve* p, double oldPosition, double newPosition)
    {
        List<IntPtr> nodes = Of(p).List<IntPtr>("LayoutCurveNodes");
        IntPtr node = nodes.Find(n => Math.Abs(NativeStore.Of(n).Get<double>("UPosition") - oldPosition) <= 0.00000001);
        if (node == IntPtr.Zero)
            return Acad.ErrorStatus.eInvalidInput;
        nodes.Remove(node);
        NativeStore.Of(node).Set("UPosition", newPosition);
        nodes.Insert(nodes.Count(n => NativeStore.Of(n).Get<double>("UPosition") <= newPosition), node);
        return Acad.ErrorStatus.eOk;
    }
    /// <summary>Adds a node with the next free id at the position, keeping the nodes ordered by position.</summary>
    internal static int bmg(AecbDbLabelCurve* p, double position)
    {
        List<IntPtr> nodes = Of(p).List<IntPtr>("LayoutCurveNodes");
        IntPtr node = NativeStore.Create("AecbLayoutCurveNode");
        NativeStore.Of(node).Set("NodeId", nodes.Count == 0 ? 1u : nodes.Max(n => NativeStore.Of(n).Get<uint>("NodeId")) + 1u);
        NativeStore.Of(node).Set("UPosition", position);
        nodes.Insert(nodes.Count(n => NativeStore.Of(n).Get<double>("UPosition") <= position), node);
        return 0;
    }
    internal static int bmj(AecbDbLabelCurve* p, uint id)
    {
        Of(p).List<IntPtr>("LayoutCurveNodes").RemoveAll(n => NativeStore.Of(n).Get<uint>("NodeId") == id);
        return 0;
    }
    internal static int bmk(AecbDbLabelCurve* p, int index) => Of(p).RemoveAt("LayoutCurveNodes", index);
    internal static AecbLayoutCurveNode* bml(AecbDbLabelCurve* p, int index) => (AecbLayoutCurveNode*)Of(p).Item("LayoutCurveNodes", index);
    internal static int bmm(AecbDbLabelCurve* p) => Of(p).List<IntPtr>("LayoutCurveNodes").Count;

    // MultiSegment
    /// <summary>The sum of the segments' lengths.</summary>
    internal static double bmn(AecbDbMultiSegment* p)
    {
        double length = 0.0;
        for (int i = 0; i < Of(p).SlotCount; i++)
        {
            Point3d start = Of(p).Get<Point3d>("Start", i), end = Of(p).Get<Point3d>("End", i);
            length += Math.Sqrt((end.X - start.X) * (end.X - start.X) + (end.Y - start.Y) * (end.Y - start.Y) + (end.Z - start.Z) * (end.Z - start.Z));
        }
        return length;
    }
    internal static int bmp(AecbDbMultiSegment* p, bool value) => Of(p).Set("DisableFullGraphicalDisplayUpdate", value);
    internal static bool bmq(AecbDbMultiSegment* p) => Of(p).Get<bool>("DisableFullGraphicalDisplayUpdate");
    internal static int bmr(AecbDbMultiSegment* p, bool value) => Of(p).Set("IsDirectionDisabled", value);
    internal static bool bms(AecbDbMultiSegment* p) => Of(p).Get<bool>("IsDirectionDisabled");
    internal static int bmt(AecbDbMultiSegment* p, bool value) => Of(p).Set("IsSegmentsSplineControlPoints", value);
    internal static bool bmu(AecbDbMultiSegment* p) => Of(p).Get<bool>("IsSegmentsSplineControlPoints");
    internal static int bmv(AecbDbMultiSegment* p, bool value) => Of(p).Set("IsBodyBoolean", value);
    internal static bool bmw(AecbDbMultiSegment* p) => Of(p).Get<bool>("IsBodyBoolean");
    internal static int bnb(AecbDbMultiSegment* p, bool value) => Of(p).Set("UseReferencedGeometry", value);
    internal static bool bnc(AecbDbMultiSegment* p) => Of(p).Get<bool>("UseReferencedGeometry");
    /// <summary>Chains the segments: the first starts where no segment ends, each next starts where the last ends.</summary>
    internal static int bne(AecbDbMultiSegment* p) => Of(p).ChainSlots("Start", "End");
    internal static int bnf(AecbDbMultiSegment* p) => Of(p).ClearSlots();
    internal static int bng(AecbDbMultiSegment* p, int index) => Of(p).RemoveSlot(index);
    internal static int bnh(AecbDbMultiSegment* p, double value) => Of(p).Set("PatternSpacing2Line", value);
    internal static double bni(AecbDbMultiSegment* p) => Of(p).Get<double>("PatternSpacing2Line");
    internal static AecbEnums.BuiltinPatterns bnk(AecbDbMultiSegment* p) => Of(p).Get<AecbEnums.BuiltinPatterns>("BuiltInGraphicsPattern2Line");
    internal static int bnl(AecbDbMultiSegment* p, double value) => Of(p).Set("PatternSpacing", value);
    internal static double bnm(AecbDbMultiSegment* p) => Of(p).Get<double>("PatternSpacing");
    internal static AecbEnums.BuiltinPatterns bno(AecbDbMultiSegment* p) => Of(p).Get<AecbEnums.BuiltinPatterns>("BuiltInGraphicsPattern");
    internal static int bnp(AecbDbMultiSegment* p, double value, int index) => Of(p).Set("ProfileOffsetEnd", index, value);
    internal static double bnq(AecbDbMultiSegment* p, int index) => Of(p).Get<double>("ProfileOffsetEnd", index);
    internal static int bnr(AecbDbMultiSegment* p, double value, int index) => Of(p).Set("ProfileRotationEnd", index, value);
    internal static double bns(AecbDbMultiSegment* p, int index) => Of(p).Get<double>("ProfileRotationEnd", index);
    internal static int bnu(AecbDbMultiSegment* p, AecGeProfile* profile, int index) => Of(p).Set("ProfileEnd", index, (IntPtr)profile);
    internal static AecGeProfile* bnv(AecbDbMultiSegment* p, int index) => (AecGeProfile*)Of(p).Get<IntPtr>("ProfileEnd", index);
    internal static int bnw(AecbDbMultiSegment* p, double value, int index) => Of(p).Set("ProfileOffset", index, value);
    internal static double bnx(AecbDbMultiSegment* p, int index) => Of(p).Get<double>("ProfileOffset", index);
    internal static int bny(AecbDbMultiSegment* p, double value, int index) => Of(p).Set("ProfileRotation", index, value);
    internal static double bnz(AecbDbMultiSegment* p, int index) => Of(p).Get<double>("ProfileRotation", index);
    internal static int bob(AecbDbMultiSegment* p, AecGeProfile* profile, int index) => Of(p).Set("Profile", index, (IntPtr)profile);
    internal static AecGeProfile* boc(AecbDbMultiSegment* p, int index) => (AecGeProfile*)Of(p).Get<IntPtr>("Profile", index);
    /// <summary>n points make n-1 segments, each from one point to the next.</summary>
    internal static int bof(AecbDbMultiSegment* p, ae* points)
    {
        if (points == null)
            return (int)Acad.ErrorStatus.eInvalidInput;
        List<Point3d> coordinates = Of(points).List<Point3d>("Items");
        Of(p).ClearSlots();
        for (int i = 1; i < coordinates.Count; i++)
            Of(p).AddSlot(("Start", coordinates[i - 1]), ("End", coordinates[i]));
        return 0;
    }
    internal static void boh(AecbDbMultiSegment* p) => Of(p).Set("UpdateCutPlanesAndNodes", true);
    internal static int bol(AecbDbMultiSegment* p) => Of(p).SlotCount;

    // Fitting
    internal static int boz(AecbDbFitting* p) => Of(p).Get<int>("TakeoffConnectorCount");
    internal static int bpg(AecbDbFitting* p, bool value) => Of(p).Set("UseReferencedGeometry", value);
    internal static bool bph(AecbDbFitting* p) => Of(p).Get<bool>("UseReferencedGeometry");

    // FittingStyle
    internal static int brt(AecbDbFittingStyle* p, double value) => Of(p).Set("IncludedAngle", value);
    internal static double bru(AecbDbFittingStyle* p) => Of(p).Get<double>("IncludedAngle");
    internal static int brv(AecbDbFittingStyle* p, double value) => Of(p).Set("TrimLengthD", value);
    internal static double brw(AecbDbFittingStyle* p) => Of(p).Get<double>("TrimLengthD");
    internal static int brx(AecbDbFittingStyle* p, double value) => Of(p).Set("TrimLengthC", value);
    internal static double bry(AecbDbFittingStyle* p) => Of(p).Get<double>("TrimLengthC");
    internal static int brz(AecbDbFittingStyle* p, double value) => Of(p).Set("TrimLengthB", value);
    internal static double bsa(AecbDbFittingStyle* p) => Of(p).Get<double>("TrimLengthB");
    internal static int bsb(AecbDbFittingStyle* p, double value) => Of(p).Set("TrimLengthA", value);
    internal static double bsc(AecbDbFittingStyle* p) => Of(p).Get<double>("TrimLengthA");
    internal static int bsd(AecbDbFittingStyle* p, double value, int index) => Of(p).Set("DimensionA", index, value);
    internal static double bse(AecbDbFittingStyle* p, int index) => Of(p).Get<double>("DimensionA", index);
    internal static int bsf(AecbDbFittingStyle* p, double value, int index) => Of(p).Set("ProfileRotationEnd", index, value);
    internal static double bsg(AecbDbFittingStyle* p, int index) => Of(p).Get<double>("ProfileRotationEnd", index);
    internal static int bsj(AecbDbFittingStyle* p, double value, int index) => Of(p).Set("ProfileRotation", index, value);
    internal static double bsk(AecbDbFittingStyle* p, int index) => Of(p).Get<double>("ProfileRotation", index);
    internal static int bsn(AecbDbFittingStyle* p) => Of(p).SlotCount;
    internal static AecbEnums.Type bso(AecbDbFittingStyle* p) => Of(p).Get<AecbEnums.Type>("Type");

    // SystemDefinition
    internal static int bsr(AecbDbSystemDef* p, double value) => Of(p).Set("LengthSymbolPlot", value);
    internal static double bss(AecbDbSystemDef* p) => Of(p).Get<double>("LengthSymbolPlot");
    internal static int bst(AecbDbSystemDef* p, double value) => Of(p).Set("SizeGraphic1LineDisplay", value);
    internal static double bsu(AecbDbSystemDef* p) => Of(p).Get<double>("SizeGraphic1LineDisplay");
    internal static int bsv(AecbDbSystemDef* p, double value) => Of(p).Set("Size1LineDisplay", value);
    internal static double bsw(AecbDbSystemDef* p) => Of(p).Get<double>("Size1LineDisplay");
    internal static int bsx(AecbDbSystemDef* p, bool value) => Of(p).Set("EnableGraphic1LineDisplay", value);
    internal static bool bsy(AecbDbSystemDef* p) => Of(p).Get<bool>("EnableGraphic1LineDisplay");
    internal static int bsz(AecbDbSystemDef* p, bool value) => Of(p).Set("Enable1LineDisplay", value);
    internal static bool bta(AecbDbSystemDef* p) => Of(p).Get<bool>("Enable1LineDisplay");
    internal static AecbEnums.SystemType btf(AecbDbSystemDef* p) => Of(p).Get<AecbEnums.SystemType>("SystemType");
    internal static int btg(AecbDbSystemDef* p, AecbEnums.SystemType value) => Of(p).Set("SystemType", value);

    // LayerKeyOverrideCollection
    internal static int btq(AecbDbSystemDef* p) => Of(p).ClearSlots();
    internal static int btr(AecbDbSystemDef* p, int index) => Of(p).RemoveSlot(index);
    internal static int btu(AecbDbSystemDef* p) => Of(p).SlotCount;

    // TagReference
    internal static int bty(AecbTagReference* p, bool value) => Of(p).Set("UseOffset", value);
    internal static bool btz(AecbTagReference* p) => Of(p).Get<bool>("UseOffset");
    internal static int bua(AecbTagReference* p, bool value) => Of(p).Set("PlaceHorizontal", value);
    internal static bool bub(AecbTagReference* p) => Of(p).Get<bool>("PlaceHorizontal");
    internal static int bue(AecbTagReference* p, bool value) => Of(p).Set("UseScaleOverride", value);
    internal static bool buf(AecbTagReference* p) => Of(p).Get<bool>("UseScaleOverride");
    internal static int bug(AecbTagReference* p, bool value) => Of(p).Set("UseAnnotationScale", value);
    internal static bool buh(AecbTagReference* p) => Of(p).Get<bool>("UseAnnotationScale");
    internal static char* buj(AecbTagReference* p) => Of(p).Text("LayerKey");
    internal static char* bul(AecbTagReference* p) => Of(p).Text("TagName");
    internal static char* bun(AecbTagReference* p) => Of(p).Text("TagDrawing");
    internal static char* bup(AecbTagReference* p) => Of(p).Text("PropertySetDrawing");

    // TagReferenceCollection
    internal static int bur(AecbDbTagsDef* p) => Of(p).Clear("TagReferences");
    internal static int bus(AecbDbTagsDef* p, int index) => Of(p).RemoveAt("TagReferences", index);
    internal static int but(AecbDbTagsDef* p, AecbTagReference* item) => Of(p).Add("TagReferences", (IntPtr)item);
    internal static AecbTagReference* buu(AecbDbTagsDef* p, int index) => (AecbTagReference*)Of(p).Item("TagReferences", index);
    internal static int buv(AecbDbTagsDef* p) => Of(p).List<IntPtr>("TagReferences").Count;

    // BuildingDBVariables
    internal static void buy(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "IsHaloedLineGapAnnotative");
    internal static void buz(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseFiledConnections");
    internal static void bva(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseHaloedLinesFor2LineMvParts");
    internal static void bvb(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseHaloedLinesCacheOrFileInDwg");
    internal static void bvc(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseHaloedLinesGapOnHiddenEdges");
    internal static void bvd(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseHaloedLinesGapOnContours");
    internal static void bve(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "HaloedLineGap");
    internal static void bvf(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "ConnectionMarkerSize");
    internal static void bvg(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "ShowBrokenConnectionMarkers");
    internal static void bvh(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "AnnotationScaleLimit");
    internal static void bvi(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseInternalFlowArrows");
    internal static void bvj(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseTooltipObjectElevation");
    internal static void bvk(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseTooltipObjectName");
    internal static void bvl(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseTooltipObjectClass");
    internal static void bvm(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseTooltipSystem");
    internal static void bvn(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapWirewaysConnector");
    internal static void bvo(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapWirewaysCurve");
    internal static void bvp(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapElectricalConnector");
    internal static void bvq(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapElectricalCurve");
    internal static void bvr(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapSchematicConnector");
    internal static void bvs(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapSchematicCurve");
    internal static void bvt(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapPipeConnector");
    internal static void bvu(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapPipeCurve");
    internal static void bvv(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapDuctConnector");
    internal static void bvw(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapDuctCurve");
    internal static void bvx(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseOsnapDuctCurve", "UseOsnapDuctConnector", "UseOsnapPipeCurve", "UseOsnapPipeConnector", "UseOsnapSchematicCurve", "UseOsnapSchematicConnector", "UseOsnapElectricalCurve", "UseOsnapElectricalConnector", "UseOsnapWirewaysCurve", "UseOsnapWirewaysConnector", "UseTooltipSystem", "UseTooltipObjectClass", "UseTooltipObjectName", "UseTooltipObjectElevation");
    internal static void bvy(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "Elevations");
    internal static void bvz(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "DisplayByElevation");
    internal static void bwa(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "ShowCrossedObject");
    internal static void bwb(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "InterferenceDetection");
    internal static void bwc(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "FittingAngleAllowance");
    internal static void bwd(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UseFittingAngleAllowance");
    internal static void bwe(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "ConnectDissimilarShapeConnections");
    internal static void bwf(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "UsePartSelection");
    internal static void bwg(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "ConnectDissimilarSystems");
    internal static void bwh(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "AllowDifferentSystemsToConnect");
    internal static void bwi(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "ConnectorTolerance");
    internal static void bwj(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "CollisionColor");
    internal static void bwk(AecbDbVarsAecbBldSrv* p) => SaveDefault(p, "CollisionDetection");
    internal static int bwl(AecbDbVarsAecbBldSrv* p, double value) => Of(p).Set("FacetDeviation", value);
    internal static double bwm(AecbDbVarsAecbBldSrv* p) => Of(p).Get<double>("FacetDeviation");
    internal static int bwn(AecbDbVarsAecbBldSrv* p, int value) => Of(p).Set("HaloedLineOutlineEdgeLimit", value);
    internal static int bwo(AecbDbVarsAecbBldSrv* p) => Of(p).Get<int>("HaloedLineOutlineEdgeLimit");
    internal static int bwp(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("IsHaloedLineGapAnnotative", value);
    internal static bool bwq(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("IsHaloedLineGapAnnotative");
    internal static int bwr(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseFiledConnections", value);
    internal static bool bws(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseFiledConnections");
    internal static int bwt(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseHaloedLinesFor2LineMvParts", value);
    internal static bool bwu(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseHaloedLinesFor2LineMvParts");
    internal static int bwv(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseHaloedLinesCacheOrFileInDwg", value);
    internal static bool bww(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseHaloedLinesCacheOrFileInDwg");
    internal static int bwx(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseHaloedLinesGapOnHiddenEdges", value);
    internal static bool bwy(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseHaloedLinesGapOnHiddenEdges");
    internal static int bwz(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseHaloedLinesGapOnContours", value);
    internal static bool bxa(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseHaloedLinesGapOnContours");
    internal static int bxb(AecbDbVarsAecbBldSrv* p, double value) => Of(p).Set("HaloedLineGap", value);
    internal static double bxc(AecbDbVarsAecbBldSrv* p) => Of(p).Get<double>("HaloedLineGap");
    internal static double bxe(AecbDbVarsAecbBldSrv* p) => Of(p).Get<double>("ConnectionMarkerSize");
    internal static double bxg(AecbDbVarsAecbBldSrv* p) => Of(p).Get<double>("AnnotationScaleLimit");
    internal static int bxh(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("ShowBrokenConnectionMarkers", value);
    internal static bool bxi(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("ShowBrokenConnectionMarkers");
    internal static int bxj(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseInternalFlowArrows", value);
    internal static bool bxk(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseInternalFlowArrows");
    internal static int bxl(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseTooltipObjectElevation", value);
    internal static bool bxm(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseTooltipObjectElevation");
    internal static int bxn(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseTooltipObjectName", value);
    internal static bool bxo(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseTooltipObjectName");
    internal static int bxp(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseTooltipObjectClass", value);
    internal static bool bxq(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseTooltipObjectClass");
    internal static int bxr(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseTooltipSystem", value);
    internal static bool bxs(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseTooltipSystem");
    internal static int bxt(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseOsnapWirewaysConnector", value);
    internal static bool bxu(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseOsnapWirewaysConnector");
    internal static int bxv(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseOsnapWirewaysCurve", value);
    internal static bool bxw(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseOsnapWirewaysCurve");
    internal static int bxx(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseOsnapElectricalConnector", value);
    internal static bool bxy(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseOsnapElectricalConnector");
    internal static int bxz(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseOsnapElectricalCurve", value);
    internal static bool bya(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseOsnapElectricalCurve");
    internal static int byb(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseOsnapSchematicConnector", value);
    internal static bool byc(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseOsnapSchematicConnector");
    internal static int byd(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseOsnapSchematicCurve", value);
    internal static bool bye(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseOsnapSchematicCurve");
    internal static int byf(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseOsnapPipeConnector", value);
    internal static bool byg(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseOsnapPipeConnector");
    internal static int byh(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseOsnapPipeCurve", value);
    internal static bool byi(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseOsnapPipeCurve");
    internal static int byj(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseOsnapDuctConnector", value);
    internal static bool byk(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseOsnapDuctConnector");
    internal static int byl(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseOsnapDuctCurve", value);
    internal static bool bym(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseOsnapDuctCurve");
    internal static int byu(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("DisplayByElevation", value);
    internal static bool byv(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("DisplayByElevation");
    internal static int byw(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("ShowCrossedObject", value);
    internal static bool byx(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("ShowCrossedObject");
    internal static int byy(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("InterferenceDetection", value);
    internal static bool byz(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("InterferenceDetection");
    internal static int bza(AecbDbVarsAecbBldSrv* p, double value) => Of(p).Set("FittingAngleAllowance", value);
    internal static double bzb(AecbDbVarsAecbBldSrv* p) => Of(p).Get<double>("FittingAngleAllowance");
    internal static int bzc(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("UseFittingAngleAllowance", value);
    internal static bool bzd(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("UseFittingAngleAllowance");
    internal static int bze(AecbDbVarsAecbBldSrv* p, int value) => Of(p).Set("ConnectDissimilarShapeConnections", value);
    internal static int bzf(AecbDbVarsAecbBldSrv* p) => Of(p).Get<int>("ConnectDissimilarShapeConnections");
    internal static int bzg(AecbDbVarsAecbBldSrv* p, int value) => Of(p).Set("UsePartSelection", value);
    internal static int bzh(AecbDbVarsAecbBldSrv* p) => Of(p).Get<int>("UsePartSelection");
    internal static int bzi(AecbDbVarsAecbBldSrv* p, int value) => Of(p).Set("ConnectDissimilarSystems", value);
    internal static int bzj(AecbDbVarsAecbBldSrv* p) => Of(p).Get<int>("ConnectDissimilarSystems");
    internal static int bzk(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("AllowDifferentSystemsToConnect", value);
    internal static bool bzl(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("AllowDifferentSystemsToConnect");
    internal static double bzn(AecbDbVarsAecbBldSrv* p) => Of(p).Get<double>("ConnectorTolerance");
    internal static int bzo(AecbDbVarsAecbBldSrv* p, int value) => Of(p).Set("CollisionColor", value);
    internal static int bzp(AecbDbVarsAecbBldSrv* p) => Of(p).Get<int>("CollisionColor");
    internal static int bzq(AecbDbVarsAecbBldSrv* p, bool value) => Of(p).Set("CollisionDetection", value);
    internal static bool bzr(AecbDbVarsAecbBldSrv* p) => Of(p).Get<bool>("CollisionDetection");
}
