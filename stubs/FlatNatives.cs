// Stand-in for the CAD host: the flat native functions that the partial wrapper classes call, each in
// its class's other part, one line each against the store (NativeStore.cs).
using System;
using Autodesk.Aec.DatabaseServices;
using HostStandIn;
using static HostStandIn.NativeStore;

namespace Autodesk.Aec.Building.DatabaseServices
{
    unsafe partial class AnchorEntityToCurve
    {
        private static double AecbDbAnchorEntToCurve_getCurveThickness(AecbDbAnchorEntToCurve* p) => Of(p).Get<double>("CurveThickness");
        private static double AecbDbAnchorEntToCurve_getCurveWidth(AecbDbAnchorEntToCurve* p) => Of(p).Get<double>("CurveWidth");
        private static int AecbDbAnchorEntToCurve_getFlipX(AecbDbAnchorEntToCurve* p) => Of(p).Get<int>("FlipX");
        private static int AecbDbAnchorEntToCurve_getFlipY(AecbDbAnchorEntToCurve* p) => Of(p).Get<int>("FlipY");
        private static int AecbDbAnchorEntToCurve_getFlipZ(AecbDbAnchorEntToCurve* p) => Of(p).Get<int>("FlipZ");
        private static int AecbDbAnchorEntToCurve_getForceUpdateToAnchorEntityToCurve(AecbDbAnchorEntToCurve* p) => Of(p).Get<int>("ForceUpdateToAnchorEntityToCurve");
        private static double AecbDbAnchorEntToCurve_getRotation(AecbDbAnchorEntToCurve* p) => Of(p).Get<double>("Rotation");
        private static double AecbDbAnchorEntToCurve_getRotationAroundX(AecbDbAnchorEntToCurve* p) => Of(p).Get<double>("RotationAroundX");
        private static double AecbDbAnchorEntToCurve_getRotationAroundY(AecbDbAnchorEntToCurve* p) => Of(p).Get<double>("RotationAroundY");
        private static int AecbDbAnchorEntToCurve_setFlipX(AecbDbAnchorEntToCurve* p, bool value) => Of(p).Set("FlipX", value);
        private static int AecbDbAnchorEntToCurve_setFlipY(AecbDbAnchorEntToCurve* p, bool value) => Of(p).Set("FlipY", value);
        private static int AecbDbAnchorEntToCurve_setFlipZ(AecbDbAnchorEntToCurve* p, bool value) => Of(p).Set("FlipZ", value);
        private static int AecbDbAnchorEntToCurve_setForceUpdateToAnchorEntityToCurve(AecbDbAnchorEntToCurve* p, bool value) => Of(p).Set("ForceUpdateToAnchorEntityToCurve", value);
        private static int AecbDbAnchorEntToCurve_setRotation(AecbDbAnchorEntToCurve* p, double value) => Of(p).Set("Rotation", value);
        private static int AecbDbAnchorEntToCurve_setRotationAroundX(AecbDbAnchorEntToCurve* p, double value) => Of(p).Set("RotationAroundX", value);
        private static int AecbDbAnchorEntToCurve_setRotationAroundY(AecbDbAnchorEntToCurve* p, double value) => Of(p).Set("RotationAroundY", value);
    }

    unsafe partial class AnchorFittingToCurve
    {
        private static double AecbDbAnchorFittingToCurve_getCurveThickness(AecbDbAnchorFittingToCurve* p) => Of(p).Get<double>("CurveThickness");
        private static double AecbDbAnchorFittingToCurve_getCurveWidth(AecbDbAnchorFittingToCurve* p) => Of(p).Get<double>("CurveWidth");
        private static int AecbDbAnchorFittingToCurve_getFlipX(AecbDbAnchorFittingToCurve* p) => Of(p).Get<int>("FlipX");
        private static int AecbDbAnchorFittingToCurve_getFlipY(AecbDbAnchorFittingToCurve* p) => Of(p).Get<int>("FlipY");
        private static int AecbDbAnchorFittingToCurve_getFlipZ(AecbDbAnchorFittingToCurve* p) => Of(p).Get<int>("FlipZ");
        private static int AecbDbAnchorFittingToCurve_getForceUpdateToAnchorEntityToCurve(AecbDbAnchorFittingToCurve* p) => Of(p).Get<int>("ForceUpdateToAnchorEntityToCurve");
        private static int AecbDbAnchorFittingToCurve_getMeasureToFace(AecbDbAnchorFittingToCurve* p) => Of(p).Get<int>("MeasureToFace");
        private static int AecbDbAnchorFittingToCurve_getOffsetFrom(AecbDbAnchorFittingToCurve* p) => Of(p).Get<int>("OffsetFrom");
        private static double AecbDbAnchorFittingToCurve_getRotation(AecbDbAnchorFittingToCurve* p) => Of(p).Get<double>("Rotation");
        private static double AecbDbAnchorFittingToCurve_getRotationAroundX(AecbDbAnchorFittingToCurve* p) => Of(p).Get<double>("RotationAroundX");
        private static double AecbDbAnchorFittingToCurve_getRotationAroundY(AecbDbAnchorFittingToCurve* p) => Of(p).Get<double>("RotationAroundY");
        private static int AecbDbAnchorFittingToCurve_setFlipX(AecbDbAnchorFittingToCurve* p, bool value) => Of(p).Set("FlipX", value);
        private static int AecbDbAnchorFittingToCurve_setFlipY(AecbDbAnchorFittingToCurve* p, bool value) => Of(p).Set("FlipY", value);
        private static int AecbDbAnchorFittingToCurve_setFlipZ(AecbDbAnchorFittingToCurve* p, bool value) => Of(p).Set("FlipZ", value);
        private static int AecbDbAnchorFittingToCurve_setForceUpdateToAnchorEntityToCurve(AecbDbAnchorFittingToCurve* p, bool value) => Of(p).Set("ForceUpdateToAnchorEntityToCurve", value);
        private static int AecbDbAnchorFittingToCurve_setMeasureToFace(AecbDbAnchorFittingToCurve* p, AecbDbAnchorFittingToCurve.MeasureToFace value) => Of(p).Set("MeasureToFace", value);
        private static int AecbDbAnchorFittingToCurve_setOffsetFrom(AecbDbAnchorFittingToCurve* p, AecbDbAnchorFittingToCurve.OffsetFrom value) => Of(p).Set("OffsetFrom", value);
        private static int AecbDbAnchorFittingToCurve_setRotation(AecbDbAnchorFittingToCurve* p, double value) => Of(p).Set("Rotation", value);
        private static int AecbDbAnchorFittingToCurve_setRotationAroundX(AecbDbAnchorFittingToCurve* p, double value, bool update) => Of(p).Set("RotationAroundX", value);
        private static int AecbDbAnchorFittingToCurve_setRotationAroundY(AecbDbAnchorFittingToCurve* p, double value) => Of(p).Set("RotationAroundY", value);
    }

    unsafe partial class PartCatalogPreference
    {
        private static int AecbPartCatPref_getConnectionType1(AecbPartCatPref* p) => Of(p).Get<int>("ConnectionType1");
        private static int AecbPartCatPref_getConnectionType2(AecbPartCatPref* p) => Of(p).Get<int>("ConnectionType2");
        private static int AecbPartCatPref_getConnectionType3(AecbPartCatPref* p) => Of(p).Get<int>("ConnectionType3");
        private static int AecbPartCatPref_getConnectionType4(AecbPartCatPref* p) => Of(p).Get<int>("ConnectionType4");
        private static char* AecbPartCatPref_getPartGUID(AecbPartCatPref* p) => Of(p).Text("PartGUID");
        private static int AecbPartCatPref_getShape1(AecbPartCatPref* p) => Of(p).Get<int>("Shape1");
        private static int AecbPartCatPref_getShape2(AecbPartCatPref* p) => Of(p).Get<int>("Shape2");
        private static int AecbPartCatPref_getShape3(AecbPartCatPref* p) => Of(p).Get<int>("Shape3");
        private static int AecbPartCatPref_getShape4(AecbPartCatPref* p) => Of(p).Get<int>("Shape4");
        private static int AecbPartCatPref_getType(AecbPartCatPref* p) => Of(p).Get<int>("Type");
        private static int AecbPartCatPref_hasTransitionFitting(AecbPartCatPref* p) => Of(p).Get<int>("TransitionFitting");
        private static int AecbPartCatPref_isEccentric(AecbPartCatPref* p) => Of(p).Get<int>("Eccentric");
        private static int AecbPartCatPref_setConnectionType1(AecbPartCatPref* p, AecbEnums.ConnectionType value) => Of(p).Set("ConnectionType1", value);
        private static int AecbPartCatPref_setConnectionType2(AecbPartCatPref* p, AecbEnums.ConnectionType value) => Of(p).Set("ConnectionType2", value);
        private static int AecbPartCatPref_setConnectionType3(AecbPartCatPref* p, AecbEnums.ConnectionType value) => Of(p).Set("ConnectionType3", value);
        private static int AecbPartCatPref_setConnectionType4(AecbPartCatPref* p, AecbEnums.ConnectionType value) => Of(p).Set("ConnectionType4", value);
        private static int AecbPartCatPref_setEccentric(AecbPartCatPref* p, bool value) => Of(p).Set("Eccentric", value);
        private static int AecbPartCatPref_setShape1(AecbPartCatPref* p, AecbEnums.BuiltinShapes value) => Of(p).Set("Shape1", value);
        private static int AecbPartCatPref_setShape2(AecbPartCatPref* p, AecbEnums.BuiltinShapes value) => Of(p).Set("Shape2", value);
        private static int AecbPartCatPref_setShape3(AecbPartCatPref* p, AecbEnums.BuiltinShapes value) => Of(p).Set("Shape3", value);
        private static int AecbPartCatPref_setShape4(AecbPartCatPref* p, AecbEnums.BuiltinShapes value) => Of(p).Set("Shape4", value);
        private static int AecbPartCatPref_setTransitionFitting(AecbPartCatPref* p, bool value) => Of(p).Set("TransitionFitting", value);
        private static int AecbPartCatPref_setType(AecbPartCatPref* p, AecbEnums.Type value) => Of(p).Set("Type", value);
    }

    unsafe partial class SlopeFormat
    {
        /// <summary>Two formats are equal when their modes (the block's first int) are.</summary>
        private static bool AecbSlopeFormat_equalTo(AecbSlopeFormat* one, AecbSlopeFormat* other) => *(int*)one == *(int*)other;
        private static void AecbSlopeFormat_finalize(AecbSlopeFormat* p) => Of(p).Set("Finalized", true);
        /// <summary>The mode that the host last recorded for the domain.</summary>
        private static int AecbSlopeFormat_lastMode(AecbEnums.Domain domain) => NativeStore.Of(NativeStore.Host).Get<int>("LastMode" + (Domain)domain);
        private static void DeleteAecObject(AecbSlopeFormat* p) => NativeStore.Delete((IntPtr)p);
    }

    unsafe partial class PresetElevation
    {
        private static void DeleteElevation(AecbPresetElevation* p, uint flags) => NativeStore.Delete((IntPtr)p);
    }

    unsafe partial class MultiViewPartAnnotationBlock
    {
        private static int acdbMvPartAnnotationBlockGetAnnoScaleOn(IntPtr* p) => Of(p).Get<int>("AnnotationScaleOn");
        private static int acdbMvPartAnnotationBlockGetPlacementPointAnnoScaleBased(IntPtr* p) => Of(p).Get<int>("PlacementPointAnnotationScaleBased");
        private static double acdbMvPartAnnotationBlockGetPlacementRotation(IntPtr* p) => Of(p).Get<double>("PlacementRotation");
        private static int acdbMvPartAnnotationBlockGetTextRightReading(IntPtr* p) => Of(p).Get<int>("TextRightReading");
        private static int acdbMvPartAnnotationBlockGetTextRotationFixed(IntPtr* p) => Of(p).Get<int>("TextRotationFixed");
        private static double acdbMvPartAnnotationBlockGetUnitConversionFactor(IntPtr* p) => Of(p).Get<double>("UnitConversionFactor");
        private static int acdbMvPartAnnotationBlockGetUseMultiViewPartScale(IntPtr* p) => Of(p).Get<int>("UseMultiViewPartScale");
        private static int acdbMvPartAnnotationBlockGetViewable(IntPtr* p) => Of(p).Get<int>("Viewable");
        private static int acdbMvPartAnnotationBlockResetStates(IntPtr* p) => Of(p).Set("ResetStates", true);
        private static int acdbMvPartAnnotationBlockSetAnnoScaleOn(IntPtr* p, bool value) => Of(p).Set("AnnotationScaleOn", value);
        private static int acdbMvPartAnnotationBlockSetPlacementPointAnnoBased(IntPtr* p, bool value) => Of(p).Set("PlacementPointAnnotationScaleBased", value);
        private static int acdbMvPartAnnotationBlockSetTextRightReading(IntPtr* p, bool value) => Of(p).Set("TextRightReading", value);
        private static int acdbMvPartAnnotationBlockSetTextRotationFixed(IntPtr* p, bool value) => Of(p).Set("TextRotationFixed", value);
        private static int acdbMvPartAnnotationBlockSetUseMultiViewPartScale(IntPtr* p, bool value) => Of(p).Set("UseMultiViewPartScale", value);
        private static int acdbMvPartAnnotationBlockSetViewable(IntPtr* p, bool value) => Of(p).Set("Viewable", value);
    }

    unsafe partial class MultiViewPartConnector
    {
        private static IntPtr acdbMvPartConnectorGetDescription(IntPtr* p) => (IntPtr)Of(p).Text("Description");
        private static int acdbMvPartConnectorGetDomain(IntPtr* p) => Of(p).Get<int>("Domain");
        private static double acdbMvPartConnectorGetProfileRotation(IntPtr* p) => Of(p).Get<double>("ProfileRotation");
        private static int acdbMvPartConnectorGetSystemType(IntPtr* p) => Of(p).Get<int>("SystemType");
        private static int acdbMvPartConnectorSetDomain(IntPtr* p, AecbEnums.Domain value) => Of(p).Set("Domain", value);
        private static int acdbMvPartConnectorSetProfileRotation(IntPtr* p, double value) => Of(p).Set("ProfileRotation", value);
        private static int acdbMvPartConnectorSetSystemType(IntPtr* p, AecbEnums.SystemType value) => Of(p).Set("SystemType", value);
    }

    unsafe partial class MultiViewPart
    {
        /// <summary>Copies the source part's fields onto this part.</summary>
        private static int acdbMvPartConvertFrom(IntPtr* p, AecbDbMvPartBase* source) => Of(p).CopyFieldsFrom(Of(source));
    }

    unsafe partial class MultiViewPartStyle
    {
        private static int acdbMvPartStyleGetPartType(IntPtr* p) => Of(p).Get<int>("Type");
    }

    unsafe partial class MultiViewPartViewDefinition
    {
        private static int acdbMvPartViewDefGetAnnoBlockDef(IntPtr* p) => Of(p).Get<int>("AnnotationBlockDefinition");
        private static int acdbMvPartViewDefGetAnnoScaleOn(IntPtr* p) => Of(p).Get<int>("AnnotationScaleOn");
        private static IntPtr acdbMvPartViewDefGetBlockName(IntPtr* p) => (IntPtr)Of(p).Text("BlockName");
        private static double acdbMvPartViewDefGetCenterlineBlockScaleFactor(IntPtr* p) => Of(p).Get<double>("CenterLineBlockScaleFactor");
        private static int acdbMvPartViewDefGetDisplayRepOverride(IntPtr* p) => Of(p).Get<int>("DisplayRepresentationOverride");
        private static int acdbMvPartViewDefGetIsoModeOn(IntPtr* p) => Of(p).Get<object>("IsoMode") != null ? 1 : 0;
        private static int acdbMvPartViewDefGetRiseDropShape(IntPtr* p) => Of(p).Get<int>("RiseDropShape");
        private static int acdbMvPartViewDefGetScaleOverride(IntPtr* p) => Of(p).Get<int>("ScaleOverrideOn");
        private static int acdbMvPartViewDefGetTextRightReading(IntPtr* p) => Of(p).Get<int>("TextRightReading");
        private static int acdbMvPartViewDefGetTextRotationFixed(IntPtr* p) => Of(p).Get<int>("TextRotationFixed");
        private static double acdbMvPartViewDefGetUnitConversionFactor(IntPtr* p) => Of(p).Get<double>("UnitConversionFactor");
        private static int acdbMvPartViewDefIsViewOn(IntPtr* p, ViewDirection type) => Of(p).Get<int>("ViewOn" + type);
        /// <summary>Whether the given shape is the rise/drop shape set now.</summary>
        private static int acdbMvPartViewDefRiseDropShapeSet(IntPtr* p, AecbEnums.BuiltinShapes shape) => Of(p).Get<AecbEnums.BuiltinShapes>("RiseDropShape") == shape ? 1 : 0;
        /// <summary>Switches the view in each of the seven directions.</summary>
        private static int acdbMvPartViewDefSetAllViewsOn(IntPtr* p, bool isOn)
        {
            foreach (ViewDirection type in Enum.GetValues(typeof(ViewDirection)))
                Of(p).Set("ViewOn" + type, isOn);
            return 0;
        }
        private static int acdbMvPartViewDefSetAnnoBlockDef(IntPtr* p, bool value) => Of(p).Set("AnnotationBlockDefinition", value);
        private static int acdbMvPartViewDefSetAnnoScaleOn(IntPtr* p, bool value) => Of(p).Set("AnnotationScaleOn", value);
        private static int acdbMvPartViewDefSetDisplayRepOverride(IntPtr* p, bool value) => Of(p).Set("DisplayRepresentationOverride", value);
        private static int acdbMvPartViewDefSetIsoMode(IntPtr* p, AecbEnums.IsoMode value) => Of(p).Set("IsoMode", value);
        private static int acdbMvPartViewDefSetIsoModeOff(IntPtr* p) => Of(p).Set("IsoMode", null);
        private static int acdbMvPartViewDefSetRiseDropShape(IntPtr* p, AecbEnums.BuiltinShapes value) => Of(p).Set("RiseDropShape", value);
        private static int acdbMvPartViewDefSetScaleOverride(IntPtr* p, bool value) => Of(p).Set("ScaleOverrideOn", value);
        private static int acdbMvPartViewDefSetTextRightReading(IntPtr* p, bool value) => Of(p).Set("TextRightReading", value);
        private static int acdbMvPartViewDefSetTextRotationFixed(IntPtr* p, bool value) => Of(p).Set("TextRotationFixed", value);
        private static int acdbMvPartViewDefSetViewOn(IntPtr* p, ViewDirection type, bool isOn) => Of(p).Set("ViewOn" + type, isOn);
    }

    unsafe sealed partial class Utility
    {
        /// <summary>The catalog data type that the host keeps for the context.</summary>
        private static int acdbUtilityGetCatalogDataType(AecbEnums.Context context) => NativeStore.Of(NativeStore.Host).Get<int>("CatalogDataType" + (Context)context);
        private static AecRmCString* AecRmCString_new(char* text)
        {
            IntPtr str = Create("AecRmCString");
            Of(str).Set("Text", new string(text));
            return (AecRmCString*)str;
        }
        private static char* AecbMapTagToEnum_getDisplay(AecbMapTagToEnum* map, int value) => Module1.MapText(map, value, true);
        private static char* AecbMapTagToEnum_getTag(AecbMapTagToEnum* map, int value) => Module1.MapText(map, value, false);
    }

    unsafe sealed partial class LayerKeyOverrideCollection
    {
        private static int AecbDbSystemDef_addLayerKeyOverride(AecbDbSystemDef* p, char* szOverride, char* szValue)
        {
            Of(p).AddSlot(("Override", new string(szOverride)), ("Value", new string(szValue)));
            return 0;
        }
        private static int AecbDbSystemDef_getLayerKeyOverride(AecbDbSystemDef* p, int index, char** szOverride, char** szValue)
        {
            *szOverride = Of(p).Text("Override", index);
            *szValue = Of(p).Text("Value", index);
            return index >= 0 && index < Of(p).SlotCount ? 0 : (int)Acad.ErrorStatus.eInvalidIndex;
        }
    }

    unsafe sealed partial class ConnectionComponentMemberCollection
    {
        private static int AecbDbBuildingServiceMember_count(AecbDbBuildingServiceMember* p) => Of(p).List<IntPtr>("ConnectionComponentMembers").Count;
        private static AecbConnectionComponentMember* AecbDbBuildingServiceMember_item(AecbDbBuildingServiceMember* p, int index) => (AecbConnectionComponentMember*)Of(p).Item("ConnectionComponentMembers", index);
        private static int AecbDbBuildingServiceMember_add(AecbDbBuildingServiceMember* p, AecbConnectionComponentMember* item) => Of(p).Add("ConnectionComponentMembers", (IntPtr)item);
        private static int AecbDbBuildingServiceMember_remove(AecbDbBuildingServiceMember* p, AecbConnectionComponentMember* item) => Of(p).Remove("ConnectionComponentMembers", (IntPtr)item);
        private static int AecbDbBuildingServiceMember_clear(AecbDbBuildingServiceMember* p) => Of(p).Clear("ConnectionComponentMembers");
    }

    unsafe sealed partial class PartCatalogPreferenceCollection
    {
        private static int AecbDbPartCatPrefDef_count(AecbDbPartCatPrefDef* p) => Of(p).List<IntPtr>("PartCatalogPreferences").Count;
        private static AecbPartCatPref* AecbDbPartCatPrefDef_item(AecbDbPartCatPrefDef* p, int index) => (AecbPartCatPref*)Of(p).Item("PartCatalogPreferences", index);
        private static int AecbDbPartCatPrefDef_add(AecbDbPartCatPrefDef* p, AecbPartCatPref* item) => Of(p).Add("PartCatalogPreferences", (IntPtr)item);
        private static int AecbDbPartCatPrefDef_removeAt(AecbDbPartCatPrefDef* p, int index) => Of(p).RemoveAt("PartCatalogPreferences", index);
        private static int AecbDbPartCatPrefDef_clear(AecbDbPartCatPrefDef* p) => Of(p).Clear("PartCatalogPreferences");
    }
}
