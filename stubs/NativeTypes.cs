// Stand-in for the CAD host: the native types that the wrappers and Module1 point at, with the
// members they use. A native object is a block of the store (NativeStore.cs); these structs only
// type the pointers to it.
#pragma warning disable 1591

namespace Acad
{
    /// <summary>
    /// Only three codes exist here; the host's Acad::ErrorStatus defines many more.
    /// </summary>
    internal enum ErrorStatus { eOk = 0, eInvalidInput = 1, eInvalidIndex = 2 }
}

/// <summary>The native enums; a managed enum is cast to and from them by number.</summary>
namespace AecbEnums
{
    /// <summary>
    /// These enums have no members here, unlike the host's, so a cast value keeps only its number.
    /// </summary>
    internal enum BuiltinPatterns { }
    internal enum BuiltinShapes { }
    internal enum CatDataType { }
    internal enum ConnectionType { }
    internal enum Context { }
    internal enum DataSource { }
    internal enum Domain { }
    internal enum FlowType { }
    internal enum HorizontalAlignment { }
    internal enum IsoMode { }
    internal enum Masking { }
    internal enum PropSetUsage { }
    internal enum SchematicCrossingType { }
    internal enum SystemType { }
    internal enum Type { }
    internal enum VerticalAlignment { }
}

/// <summary>
/// These structs have no fields here, unlike the host's classes of these names (AcGePoint3d, for
/// one, holds x, y and z), so they only type pointers into the store.
/// </summary>
internal struct AcDbEntity { }
internal struct AcGeBoundBlock3d { }
internal struct AcGeEntity3d { }
internal struct AcGePlane { }
internal struct AcGePoint3d { }
internal struct AcMgObjectFactoryBase { }
internal struct AcRxClass { }
internal struct AcRxObject { }
internal struct AecGeProfile { }
internal struct AecRmCString { }
internal struct AecRmCStringArray { }
internal struct AecRmCStringList { }
internal struct AecUniqueAddin { }
internal struct AecUniqueTool { }
internal struct AecbConnectionComponentMember { }
internal struct AecbDbAnchorEntToBSMember { }
internal struct AecbDbAnchorEntToCurve { }
internal struct AecbDbAnchorFittingToCurve
{
    internal enum OffsetFrom { }
    internal enum MeasureToFace { }
}
internal struct AecbDbBuildingServiceMember { }
internal struct AecbDbCollectionDef { }
internal struct AecbDbConnectorStyle { }
internal struct AecbDbDictRecord { }
internal struct AecbDbFitting { }
internal struct AecbDbFittingStyle { }
internal struct AecbDbLabelCurve
{
    internal enum LayoutMode { }
}
internal struct AecbDbMultiSegment { }
internal struct AecbDbMvPartBase
{
    internal enum InterferenceDetection { }
}
internal struct AecbDbMvPartBaseDef { }
internal struct AecbDbObjectIdArray { }
internal struct AecbDbPartCatPrefDef { }
internal struct AecbDbProfileDef { }
internal struct AecbDbSchematic { }
internal struct AecbDbSchematicStyle { }
internal struct AecbDbSchematicSymbol { }
internal struct AecbDbSchematicSymbolStyle { }
internal struct AecbDbSchematicSystemDef { }
internal struct AecbDbSegment { }
internal struct AecbDbSegmentStyle { }
internal struct AecbDbSystemDef { }
internal struct AecbDbTagsDef { }
internal struct AecbDbVarsAecbBldSrv { }
internal struct AecbDbVarsCommon { }
internal struct AecbDictCollectionDef { }
internal struct AecbDictConnectorStyle { }
internal struct AecbDictLabelCurveStyle { }
internal struct AecbDictProfileDef { }
internal struct AecbDictSchematicStyle { }
internal struct AecbDictSchematicSymbolStyle { }
internal struct AecbDictSchematicSystemDef { }
internal struct AecbErrorCode
{
    internal enum ErrorCode { }
}
internal struct AecbGeFPoint3dArr { }
internal struct AecbMapTagToEnum { }
internal struct AecbModelerBody
{
    internal struct AutoPointer { }
}
internal struct AecbMvPartAnnotationBlock { }
internal struct AecbMvPartConnector { }
internal struct AecbMvPartViewDef { }
internal struct AecbPartCatPref { }
internal struct AecbPresetElevation { }
internal struct AecbSlopeFormat { }
internal struct AecbTagReference { }
internal struct WritableAcDbObject { }
internal struct PostRawDllMain { }
internal struct ad { }
internal struct ae { }
internal struct au { }
internal struct az { }
internal struct bl { }
internal struct bm { }
internal struct ep { }

namespace std
{
    internal struct af { }
    internal struct av { }
    internal struct ay { }
}

namespace ATL
{
    internal struct ac { }
}
