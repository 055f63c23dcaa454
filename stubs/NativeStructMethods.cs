// Stand-in for the CAD host: the native structs whose methods the wrappers call through a pointer
// (FittingDefinition, MultiSegmentStyle, LabelCurveStyle, LayoutCurveNode). Each method works on the
// store object at the struct's own address.
using System.Runtime.CompilerServices;
using Autodesk.Aec.DatabaseServices;
using HostStandIn;

internal unsafe struct AecbDbFittingDef
{
    private NativeObject O => NativeStore.Of(Unsafe.AsPointer(ref this));

    internal int SegmentCount_get() => O.SlotCount;
    internal AecGeProfile* Profile_get(int index) => (AecGeProfile*)O.Get<System.IntPtr>("Profile", index);
    internal int Profile_set(AecGeProfile* profile, int index) => O.Set("Profile", index, (System.IntPtr)profile);
    internal AecGeProfile* ProfileEnd_get(int index) => (AecGeProfile*)O.Get<System.IntPtr>("ProfileEnd", index);
    internal int ProfileEnd_set(AecGeProfile* profile, int index) => O.Set("ProfileEnd", index, (System.IntPtr)profile);
    internal double ProfileRotation_get(int index) => O.Get<double>("ProfileRotation", index);
    internal int ProfileRotation_set(double rotation, int index) => O.Set("ProfileRotation", index, rotation);
    internal double ProfileRotationEnd_get(int index) => O.Get<double>("ProfileRotationEnd", index);
    internal int ProfileRotationEnd_set(double rotation, int index) => O.Set("ProfileRotationEnd", index, rotation);
    internal double ProfileOffset_get(int index) => O.Get<double>("ProfileOffset", index);
    internal int ProfileOffset_set(double offset, int index) => O.Set("ProfileOffset", index, offset);
    internal double ProfileOffsetEnd_get(int index) => O.Get<double>("ProfileOffsetEnd", index);
    internal int ProfileOffsetEnd_set(double offset, int index) => O.Set("ProfileOffsetEnd", index, offset);
    internal double Rotation_get() => O.Get<double>("Rotation");
    internal bool HasConnectorGraphics_get() => O.Get<bool>("HasConnectorGraphics");
    internal int HasConnectorGraphics_set(bool value) => O.Set("HasConnectorGraphics", value);
    internal int LocalExtents_get(AcGeBoundBlock3d* block) => NativeStore.Extents(O, "LocalExtents", block);
    internal void UpdateCutPlanesAndNodes() => O.Set("UpdateCutPlanesAndNodes", true);

    /// <summary>The connector's lining sits the given thickness beyond the segment's profile offset.</summary>
    internal double CalculateConnectorInsulationLiningOffset(int segmentIndex, double thickness) =>
        O.Get<double>("ProfileOffset", segmentIndex) + thickness;
}

internal unsafe struct AecbDbMultiSegmentStyle
{
    private NativeObject O => NativeStore.Of(Unsafe.AsPointer(ref this));

    internal int Count_get() => O.SlotCount;
    internal double ProfileRotation_get(int index) => O.Get<double>("ProfileRotation", index);
    internal int ProfileRotation_set(double rotation, int index) => O.Set("ProfileRotation", index, rotation);
    internal double ProfileRotationEnd_get(int index) => O.Get<double>("ProfileRotationEnd", index);
    internal int ProfileRotationEnd_set(double rotation, int index) => O.Set("ProfileRotationEnd", index, rotation);
    internal double DimensionA_get(int index) => O.Get<double>("DimensionA", index);
    internal int DimensionA_set(double dimension, int index) => O.Set("DimensionA", index, dimension);
}

internal unsafe struct AecbDbLabelCurveStyle
{
    private NativeObject O => NativeStore.Of(Unsafe.AsPointer(ref this));

    internal bool AnnotationScaleOn_get() => O.Get<bool>("AnnotationScaleOn");
    internal int AnnotationScaleOn_set(bool value) => O.Set("AnnotationScaleOn", value);
    internal char* GraphicString_get() => O.Text("GraphicString");
    internal double StringExtentsOffset_get() => O.Get<double>("StringExtentsOffset");
    internal bool UseDimension_get() => O.Get<bool>("UseDimension");
    internal int UseDimension_set(bool value) => O.Set("UseDimension", value);
    internal char* DimensionPrefix_get() => O.Text("DimensionPrefix");
    internal char* DimensionSeparator_get() => O.Text("DimensionSeparator");
    internal char* DimensionSuffix_get() => O.Text("DimensionSuffix");
    internal char* DimensionDiameterSuffix_get() => O.Text("DimensionDiameterSuffix");
    internal bool UseSystemName_get() => O.Get<bool>("UseSystemName");
    internal int UseSystemName_set(bool value) => O.Set("UseSystemName", value);
    internal bool UseStyleDescription_get() => O.Get<bool>("UseStyleDescription");
    internal int UseStyleDescription_set(bool value) => O.Set("UseStyleDescription", value);
    internal bool UseStyleName_get() => O.Get<bool>("UseStyleName");
    internal int UseStyleName_set(bool value) => O.Set("UseStyleName", value);
    internal bool UseObjectsBuiltInLabel_get() => O.Get<bool>("UseObjectsBuiltInLabel");
    internal int UseObjectsBuiltInLabel_set(bool value) => O.Set("UseObjectsBuiltInLabel", value);
    internal bool UsePropertyDefinition_get() => O.Get<bool>("UsePropertyDefinition");
    internal int UsePropertyDefinition_set(bool value) => O.Set("UsePropertyDefinition", value);
    internal char* PropertyDefinitionName_get() => O.Text("PropertyDefinitionName");
    internal bool UseFlowArrow_get() => O.Get<bool>("UseFlowArrow");
    internal int UseFlowArrow_set(bool value) => O.Set("UseFlowArrow", value);
    internal bool DisableBreakCurve_get() => O.Get<bool>("DisableBreakCurve");
    internal int DisableBreakCurve_set(bool value) => O.Set("DisableBreakCurve", value);
    internal bool UseSystemLayerOverride_get() => O.Get<bool>("UseSystemLayerOverride");
    internal int UseSystemLayerOverride_set(bool value) => O.Set("UseSystemLayerOverride", value);
    internal bool UseSystemLayerKey_get() => O.Get<bool>("UseSystemLayerKey");
    internal int UseSystemLayerKey_set(bool value) => O.Set("UseSystemLayerKey", value);
    internal bool ForcedHorizontal_get() => O.Get<bool>("ForcedHorizontal");
    internal int ForcedHorizontal_set(bool value) => O.Set("ForcedHorizontal", value);
    internal bool Align3dViewToCurve_get() => O.Get<bool>("Align3dViewToCurve");
    internal int Align3dViewToCurve_set(bool value) => O.Set("Align3dViewToCurve", value);
    internal bool AutoAdjustFor2LineNarrowCurve_get() => O.Get<bool>("AutoAdjustFor2LineNarrowCurve");
    internal int AutoAdjustFor2LineNarrowCurve_set(bool value) => O.Set("AutoAdjustFor2LineNarrowCurve", value);
    internal bool ForceOutsideCurveExtents_get() => O.Get<bool>("ForceOutsideCurveExtents");
    internal int ForceOutsideCurveExtents_set(bool value) => O.Set("ForceOutsideCurveExtents", value);
    internal bool AutoAdjustFor1Line_get() => O.Get<bool>("AutoAdjustFor1Line");
    internal int AutoAdjustFor1Line_set(bool value) => O.Set("AutoAdjustFor1Line", value);
    internal double OffsetFromEdgeToTextInsertPoint_get() => O.Get<double>("OffsetFromEdgeToTextInsertPoint");
    internal int GetExtentsForBlock(AcGeBoundBlock3d* block) => NativeStore.Extents(O, "ExtentsForBlock", block);
}

internal unsafe struct AecbLayoutCurveNode
{
    private NativeObject O => NativeStore.Of(Unsafe.AsPointer(ref this));

    internal double GetRotationFromCurve(ViewDirection type) => O.Get<double>("RotationFromCurve" + type);
    internal void SetRotationVectorFromCurve(double rotation, ViewDirection type) => O.Set("RotationFromCurve" + type, rotation);
}
