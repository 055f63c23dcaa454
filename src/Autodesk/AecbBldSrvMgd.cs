/*
 * Defines named integer constants for building-services data: part domains and types, shapes,
 * connection kinds, flow directions, catalog and calculation contexts, error codes, and display,
 * layout and slope modes. Every member has an explicit value, so a stored or exchanged integer
 * keeps the same name if members are reordered or new ones are inserted. No enum declares an
 * underlying type, so each is int-backed. A zero-initialized field or default(T) takes whichever
 * member equals 0, and that is not always the Undefined member. One enum is tied to a native type
 * through the AutoCAD runtime Wrapper attribute.
 */
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
namespace Autodesk {
namespace Aec {
namespace Building {
namespace DatabaseServices {
/// <summary>
/// Members run 0 to 2, so a zero-initialized setting reads as AlwaysConnect.
/// </summary>
public enum
AutoConnectSetting
{AlwaysConnect=0, PromptToConnect=1, NeverConnect=2,
};
/// <summary>
/// Values are contiguous from 0 through 0xf (15) and are written in hex from 0xa on; for example
/// GraphicalConnector is 0xa, i.e. 10, directly after RectangularToRoundPolyline at 9.
/// </summary>
public enum
BodyType
{AllComponents=0, NoConnectors=1, OnlyConnectors=2, Collisions=3, AnnotationPatterns=4, Centerlines=5, Connector1Line=6, Body1Line=7, BlockDefinition=8, RectangularToRoundPolyline=9, GraphicalConnector=0xa, GraphicalBody=0xb, InteriorEdges=0xc, AnnotationPatterns1Line=0xd, BodyBySize1Line=0xe, Risedrops=0xf,
};
/// <summary>
/// UndefinedPattern is -1, so every non-negative value names a pattern; default(BuiltInPattern) is
/// therefore SingleLinePattern (0), and an unset state has to be assigned as -1 explicitly.
/// </summary>
public enum
BuiltInPattern
{UndefinedPattern= -1, SingleLinePattern=0, CirclePattern=1, OvalPattern=2, VFlexPattern=3, VFlexPattern2=4, CurvePattern=5, SingleLinePattern45=6,
};
/// <summary>
/// Three negative sentinels come before the shapes: -3 undefined, -2 invalid, -1 custom. A test of
/// value &gt;= 0 separates the four built-in shapes (0 to 3) from them, and default(BuiltInShape)
/// is Rectangular.
/// </summary>
public enum
BuiltInShape
{UndefinedShape= -3, InvalidShape= -2, CustomShape= -1, Rectangular=0, Circular=1, Oval=2, Tray=3,
};
/// <summary>
/// UndefinedDataType takes 0, so the default value is undefined; the five concrete kinds run 1 to
/// 5.
/// </summary>
public enum
CatalogDataType
{UndefinedDataType=0, Double=1, Int=2, Bool=3, String=4, ObjectId=5,
};
/// <summary>
/// Normal is 0, the four members whose names begin with Copy occupy 1 to 4, and Database is 5.
/// </summary>
public enum
CircuitType
{Normal=0, Copy=1, CopyProjectDatabaseMissing=2, CopyDeleted=3, CopyChanged=4, Database=5,
};
/// <summary>
/// Members run 0 to 2, so the default value is Ignore.
/// </summary>
public enum
CollisionBehavior
{Ignore=0, Alert=1, InsertDamper=2,
};
/// <summary>
/// Negative values mark invalid (-2) and custom (-1) types, and 0 is undefined. Named connections
/// run contiguously from NoConnector=1 to SameConnection=0x33 (51); for example Soldered=0xa is 10
/// and Glued=0x10 is 16.
/// </summary>
public enum
ConnectionType
{InvalidConnectionType= -2, CustomConnectionType= -1, UndefinedConnectionType=0, NoConnector=1, Flanged=2, FlangedSlipOn=3, FlangedWeldedNeck=4, FlangedBlind=5, FlangedThreaded=6, Grooved=7, Mechanical=8, Socket=9, Soldered=0xa, Slip=0xb, Threaded=0xc, WeldedButt=0xd, WeldedSocket=0xe, Brazed=0xf, Glued=0x10, Flared=0x11, Vanstone=0x12, Banded=0x13, Clipped=0x14, SetScrew=0x15, Compression=0x16, ElectricallyBonded=0x17, Clamped=0x18, RawEdge=0x19, SlipDrive=0x1a, OverCollar=0x1b, Mastic=0x1c, Crimped=0x1d, Capillary=0x1e, Fusion=0x1f, ConCoupling=0x20, FlatRingFlanged=0x21, IntegralFlanged=0x22, SlideOnFlanged=0x23, Bell=0x24, Hub=0x25, Hubless=0x26, HubNo=0x27, PlainEnd=0x28, PushOn=0x29, Sleeve=0x2a, ThreadedFPT=0x2b, ThreadedMPT=0x2c, WeldedSolvent=0x2d, MechanicalJoint=0x2e, Spigot=0x2f, LapJointFlange=0x30, RingJointFlange=0x31, SocketWeldedFlange=0x32, SameConnection=0x33,
};
/// <summary>
/// Male and Female are 1 and 2, and the default 0 is undefined.
/// </summary>
public enum
ConnectionTypeGender
{UndefinedConnectionTypeGender=0, Male=1, Female=2,
};
/// <summary>
/// 0 is undefined, and the four content kinds take 1 to 4.
/// </summary>
public enum
ContentType
{UndefinedContentType=0, DwgStyle=1, BlockBased=2, ParametricTom=3, ParametricCole=4,
};
/// <summary>
/// Values are sparse and grouped into bands by name prefix, most starting near a multiple of 100:
/// GeometryPath 0x64 (100) with GeometryPathConnector at 0x63 (99), AnchorToPart 0xc8 (200),
/// PartVanes 0x12c (300), ConnectionPortDomain 0x1f4 (500), PropertySet 0x384 (900), HeatLoad 0x44c
/// (1100). Declaration order does not always follow value order: CatalogIFCTC (0x32f) precedes
/// CatalogPartName (0x323), RoutingPreferenceId (0x5dc, 1500) sits among the 0x48x members, and
/// CircuitSlotNum (0x54b) follows 0x551. Position in the list therefore does not give the value.
/// </summary>
public enum
Context
{UndefinedContext=0, GeometryPathConnector=0x63, GeometryPath=0x64, GeometryPathAngle=0x65, GeometryBody=0x66, GeometryBodyDiameter=0x67, GeometryBodyOvalHeight=0x68, GeometryBodyOvalWidth=0x69, GeometryBodyOvalLinearWidth=0x6a, GeometryBodyExtrudedThickness=0x6b, GeometryBodyCutPlaneAngleStart=0x6c, GeometryBodyCutPlaneAngleEnd=0x6d, GeometryBodyProfileOffsetStart=0x6e, GeometryBodyProfileOffsetEnd=0x6f, GeometryBodySliceVectorAngleStart=0x70, GeometryBodySliceVectorAngleEnd=0x71, GeometryBodySegmentDiameter=0x72, GeometryBodyRectangularHeight=0x73, GeometryBodyRectangularWidth=0x74, GeometryCenterline=0x75, GeometryConstruction=0x76, GeometryDistance3d=0x77, GeometryDistance2d=0x78, GeometryWorkPlaneOffset=0x79, GeometryModelParameter=0x7a, GeometryModelAngleParameter=0x7b, GeometryModelDistanceParameter=0x7c, GeometryModelWidth=0x7d, GeometryModelHeight=0x7e, GeometryModelThickness=0x7f, GeometryArcSegmentCount=0xaf, GeometryCutLengthExtension=0xb4, AnchorToPart=0xc8, BreakIntoPart=0xc9, LayerKey=0xfa, PartVanes=0x12c, PartTransition=0x12d, PartEccentric=0x12e, PartEccentricSide=0x12f, PartEccentricTop=0x130, PartPlaceholder=0x131, PartAutoLayout=0x132, PartCustomSizing=0x133, PartCustomSize=0x134, PartOffset=0x135, ConditionalTest=0x15e, PartSizeValidationTest=0x15f, EccentricAngle=0x190, EccentricOffsetX=0x191, EccentricOffsetZ=0x192, EccentricOffsetFactorX=0x193, EccentricOffsetFactorZ=0x194, ConnectionPortDomain=0x1f4, ConnectionPortPhysicalType=0x1f5, ConnectionPortShape=0x1f6, ConnectionPortName=0x1f7, ConnectionPortPosition=0x1f8, ConnectionPortNormal=0x1f9, ConnectionPortRotation=0x1fa, ConnectionPortFlowDirection=0x1fb, ConnectionPortEngagementLength=0x1fc, ConnectionPortAngleOfDeflection=0x1fd, ConnectionSizeDiameter=0x258, ConnectionSizeNominalDiameter=0x259, ConnectionSizeInnerDiameter=0x25a, ConnectionSizeRectangularHeight=0x25b, ConnectionSizeRectangularWidth=0x25c, ConnectionSizeOvalHeight=0x25d, ConnectionSizeOvalWidth=0x25e, ConnectionSizeOvalLinearWidth=0x25f, ConnectionSizeDiameterDependency=0x260, ConnectionSizeHeightDependency=0x261, ConnectionSizeWidthDependency=0x262, ConnectionSizeFlangeExtension=0x263, ConnectionSizeFlangeThickness=0x264, ConnectionPropertySystemType=0x276, ConnectionPropertyFixtureUnits=0x280, ConnectionPropertyFlowMin=0x281, ConnectionPropertyPressureMin=0x282, ConnectionPropertyFlowCalc=0x283, ConnectionPropertyPressureCalc=0x284, ConnectionPropertyNoOfPoles=0x2a8, ConnectionPropertyVoltage=0x2a9, ConnectionPropertyLoad=0x2aa, ConnectionPropertyDemandFactor=0x2ab, ConnectionPropertyCircuit=0x2ac, ConnectionPropertyOvercurrent=0x2b9, ConnectionPropertyPowerFactor=0x2ba, DisplayListIndex=0x2bc, DisplayDescriptor=0x2bd, DisplayPattern=0x2ee, DisplayPatternPitch=0x2ef, DisplaySchematicViewBlock=0x2f0, DisplayViewBlockExtents=0x2f1, DisplaySymbolInPlanView=0x2f2, DisplayModelForHiddenLines=0x2f3, ContentType=0x31f, CatalogDomain=0x320, CatalogType=0x321, CatalogSubType=0x322, CatalogIFCTC=0x32f, CatalogPartName=0x323, CatalogPartSizeName=0x324, CatalogPartDescription=0x325, CatalogId=0x326, CatalogIdSource=0x327, CatalogPartId=0x329, CatalogBasicTableRowId=0x32a, CatalogPartClass=0x32b, CatalogPartUrlSource=0x32c, CatalogUrlSource=0x32d, CatalogPartHide=0x32e, ManufacturerName=0x33e, PropertySet=0x384, ThicknessGauge=0x385, Material=0x386, CustomData=0x387, PartDimension=0x388, EngineeringPartId=0x389, PressureClass=0x38a, WallThickness=0x38b, FixtureUnitTable=0x3a2, FixtureType=0x3a3, FixtureOccupancy=0x3a4, CircuitRating=0x3b6, PanelSlots=0x3b7, PanelPhases=0x3b8, PanelHandle=0x3b9, PanelVoltage=0x3ba, Flow=0x3bb, PanelRating=0x3bc, PanelElevation=0x3bd, SprinklerKFactor=0x3be, EngineeringError=0x3bf, FixedVelocity=0x3c0, Velocity=0x3c1, Friction=0x3c2, Density=0x3c3, Roughness=0x3c4, ESpaceSurfaceId=0x3ca, DataVersion=0x3de, StructuralDefinition=0x3e8, StructuralNonGeometryDefinition=0x3e9, HeatLoad=0x44c, CoolingLoad=0x44d, CO2=0x44e, SO2=0x44f, NOx=0x450, Energy=0x451, Power=0x452, Cost=0x453, EnergyCost=0x454, DesignFrictionLossRate=0x455, DryBulbTemperature=0x456, OnCriticalPath=0x457, SizingMethodology=0x458, DemandCost=0x459, CommodityCost=0x45a, TransportationCost=0x45b, WetBulbTemperature=0x45c, DewPointTemperature=0x45d, FootCandles=0x45e, Humidity=0x45f, MoistureContent=0x460, Capacity=0x461, StaticRegain=0x462, StaticPressureAtObject=0x463, VelocityPressureAtObject=0x464, TotalPressureAtObject=0x465, StaticPressureSection=0x466, VelocityPressureSection=0x467, TotalPressureSection=0x468, StaticPressureLossAtObject=0x469, VelocityPressureLossAtObject=0x46a, TotalPressureLossAtObject=0x46b, StaticPressureLossSection=0x46c, VelocityPressureLossSection=0x46d, TotalPressureLossSection=0x46e, StaticPressureLossCumulativeAtObject=0x46f, VelocityPressureLossCumulativeAtObject=0x470, TotalPressureLossCumulativeAtObject=0x471, StaticPressureLossCumulativeSection=0x472, VelocityPressureLossCumulativeSection=0x473, TotalPressureLossCumulativeSection=0x474, FittingStaticPressureLoss=0x475, FittingVelocityPressureLoss=0x476, FittingTotalPressureLoss=0x477, FittingStaticPressureLossCoefficient=0x478, FittingStaticPressureLossSection=0x479, FittingVelocityPressureLossSection=0x47a, FittingTotalPressureLossSection=0x47b, FittingStaticPressureLossCoefficientSection=0x47c, DamperOpeningAngle=0x47d, DamperOpeningHeight=0x47e, DamperOpeningPercent=0x47f, DamperNoOfBlades=0x480, RoutingPreferenceId=0x5dc, ForwardTemperature=0x481, ReturnTemperature=0x482, ExternalApplicationID=0x483, ExternalPartID=0x484, SpaceAirChangesPerHour=0x4b1, SpaceAirFlowPerPerson=0x4b2, SpaceAirFlowPerArea=0x4b3, SpaceOccupancyOverride=0x4ba, SpaceOccupancyFormula=0x4bb, SpaceOutsideAirFlowOverride=0x4bf, SpaceOutsideAirFlowFormula=0x4c0, SpaceAirFlowSupplyOverride=0x4c4, SpaceAirFlowSupplyFormula=0x4c5, SpaceAirFlowReturn=0x4c9, SpaceElecLoadEquipmentOverride=0x4ce, SpaceElecLoadEquipmentFormula=0x4cf, SpaceElecLoadLightingOverride=0x4d0, SpaceElecLoadLightingFormula=0x4d1, SpaceType=0x4d8, SpaceTypeFormula=0x4d9, SpaceConditionType=0x4dd, ZoneDesignTempHeating=0x4e3, ZoneDesignTempCooling=0x4e4, SpaceZoneCoolingLoad=0x500, SpaceZoneHeatingLoad=0x501, SpaceZoneHeatingCapacity=0x502, SpaceZoneSupplyAirflowCalcResult=0x503, BuildingType=0x513, DrawingName=0x514, TimeStamp=0x515, NumberOfDevices=0x516, TotalLoad=0x517, EstimatedLoad=0x518, LightingLoad=0x519, ReceptacleLoad=0x51a, OtherLoad=0x51b, DemandFactorValue=0x51c, DemandFactorUseMotor=0x51d, DemandFactorMotorValue=0x51e, DemandFactorLoadMinRange=0x51f, DemandFactorLoadMaxRange=0x520, DemandFactorQuantityMinRange=0x521, DemandFactorQuantityMaxRange=0x522, ConnectionPropertyElectricalConnetorType=0x523, LoadCategoryId=0x524, DrawingIndexForLoad=0x525, Phase1Load=0x526, Phase2Load=0x527, Phase3Load=0x528, Phase1MaxMotor=0x529, Phase2MaxMotor=0x52a, Phase3MaxMotor=0x52b, Phase1DeviceNumber=0x52c, Phase2DeviceNumber=0x52d, Phase3DeviceNumber=0x52e, SubLoadCategory1=0x52f, Phase1Sub1Load=0x530, Phase2Sub1Load=0x531, Phase3Sub1Load=0x532, Phase1Sub1MaxMotor=0x533, Phase2Sub1MaxMotor=0x534, Phase3Sub1MaxMotor=0x535, Phase1Sub1DeviceNumber=0x536, Phase2Sub1DeviceNumber=0x537, Phase3Sub1DeviceNumber=0x538, PanelName=0x539, DrawingIndexForPanel=0x53a, PanelStartPhase=0x53b, PanelWires=0x53c, PanelType=0x53d, PanelMainRating=0x53e, PanelDesignCapacity=0x53f, PanelEnclosure=0x540, PanelMounting=0x541, PanelAICRating=0x542, PanelNotes=0x543, PanelMainType=0x544, PanelFedFrom=0x545, PanelFedFromDescription=0x546, CircuitStartPhase=0x54c, CircuitPhaseClockwise=0x54d, PanelSystem=0x547, PanelConnectHandle=0x548, PanelConnectThroughTransformer=0x549, PanelConnectType=0x54a, CircuitRoomNum=0x54e, CircuitRoomName=0x54f, CircuitSpareDescription=0x550, CircuitSpaceDescription=0x551, CircuitSlotNum=0x54b, CircuitFeedThrough=0x552, CircuitOriginalDrawingName=0x553,
};
/// <summary>
/// SourceUndefined is -1, so default(DataSource) is BasicTable; the six sources are contiguous from
/// 0 to 5.
/// </summary>
public enum
DataSource
{SourceUndefined= -1, BasicTable=0, ConstantLists=1, Constants=2, Calculations=3, RuntimeConstants=4, RuntimeCalculations=5,
};
/// <summary>
/// Domains run contiguously from 1 to 9 after UndefinedDomain=0.
/// </summary>
public enum
Domain
{UndefinedDomain=0, DuctComponent=1, PipeComponent=2, ElectricalComponent=3, MultiViewPartComponent=4, CableTrayComponent=5, ConduitComponent=6, SchematicComponent=7, StructuralComponent=8, EngineeringSpaceComponent=9,
};
/// <summary>
/// Every code is negative, counting down contiguously from -1 to -69. Zero has no name, so an
/// ErrorCode cast from 0 or from any positive integer is not a defined member, and Enum.IsDefined
/// returns false for it. InvalidConnectionType is -2 both here and in ConnectionType, but the two
/// are distinct types, and converting between them needs an explicit cast.
/// </summary>
public enum
ErrorCode
{InvalidGeometry= -1, InvalidConnectionType= -2, DirectionsDoNotMatch= -3, ProfilesDoNotMatch= -4, SystemNotCompatible= -5, FlowMismatch= -6, DomainMismatch= -7, DirectionMismatch= -8, ObjectTypeMismatch= -9, NodeAlreadyBelongsToGraph= -10, WrongGraph= -11, ErrorInitializing= -12, QueryResultNull= -13, QueryFailed= -14, NoFittingFound= -15, UndoLastPoint= -16, UserRejectedFitting= -17, IgnoreAndContinue= -18, CustomSizeNotAllowed= -19, CustomSizeFailed= -20, MaterialMismatch= -21, GaugeMismatch= -22, FittingInsertNotEnoughSpace= -23, FittingInsertInvalidTwist= -24, PartCantCustomSize= -25, OkNoClose= -26, ParameterNotFound= -27, InvalidParameterDataType= -28, InvalidParameterValue= -29, InvalidParameterUsage= -30, NeedsUpdate= -31, CannotUnfix= -32, SameWorkPlane= -33, CorruptDataSet= -34, MissingDiameter= -35, MissingHeightAndWidth= -36, MissingHeight= -37, MissingWidth= -38, InvalidTableUsage= -39, EmptyTable= -40, InternalParameterError= -41, DiameterFound= -42, HeightAndWidthFound= -43, MultipleParameters= -44, NoVariablesInEquation= -45, MismatchParentheses= -46, IncorrectSyntax= -47, ParameterCalculationFailure= -48, ConnectorTableNotUsed= -49, ConnectorTableNotFound= -50, ConnectorSizeNotFound= -51, ResizeUnknownError= -52, ResizeCustomFittingFailed= -53, ResizeInsertTransitionFailed= -54, ResizeInterrupt= -55, ResizeEraseTransitionFailed= -56, ResizeBrokenLayout= -57, PartNotInCatalog= -58, PropertySetUsageInvalid= -59, PropertySetValueNotFound= -60, PropertySetValueNotSet= -61, QueryResultContainsMultipleSizes= -62, RuntimeCatalogNotEnabled= -63, InvalidCatalogId= -64, FittingExactMatch= -65, FittingMatchesWithAngleOfDeflection= -66, FittingMatchesWithJointAngleOfDeflection= -67, FittingDoesNotMatch= -68, NoJointNeeded= -69,
/// <summary>
/// eOther is the final value, -70, one below NoJointNeeded, and it is the only member here with a
/// lowercase prefix.
/// </summary>
eOther= -70,
};
/// <summary>
/// Bidirectional is 0, so a zero-initialized flow is bidirectional; In and Out are 1 and 2.
/// </summary>
public enum
FlowType
{Bidirectional=0, In=1, Out=2,
};
/// <summary>
/// Left, Center and Right take 0 to 2, the same positions that VerticalAlignment uses for Top,
/// Middle and Bottom.
/// </summary>
public enum
HorizontalAlignment
{Left=0, Center=1, Right=2,
};
/// <summary>
/// The three modes run 0 to 2, so the default is ByObject.
/// </summary>
public enum
InterferenceDetection
{ByObject=0, ByBoundingBox=1, BySpaceRequirement=2,
};
/// <summary>
/// IsoLeft is 0, so the default is the left view.
/// </summary>
public enum
IsoMode
{IsoLeft=0, IsoTop=1, IsoRight=2,
};
/// <summary>
/// Manual is 0, so a zero-initialized layout mode is Manual.
/// </summary>
public enum
LayoutModeType
{Manual=0, Repeat=1, SpaceOut=2,
};
/// <summary>
/// None is 0, so the default value means no masking; the other four modes run 1 to 4.
/// </summary>
public enum
Masking
{None=0, BoundingBox=1, InscribedCircle=2, CircumscribedCircle=3, Geometry=4,
};
/// <summary>
/// Numbering matches OffsetFromType (Center and FromCenter are 0, then Top, Bottom, Left and Right
/// are 1 to 4). An int value carries across unchanged, but a cast is still required.
/// </summary>
public enum
MeasureToFaceType
{Center=0, Top=1, Bottom=2, Left=3, Right=4,
};
/// <summary>
/// 0 is undefined; the public and private kinds are 1 and 2.
/// </summary>
public enum
Occupancy
{UndefinedOccupancy=0, PublicOccupancy=1, PrivateOccupancy=2,
};
/// <summary>
/// Shares MeasureToFaceType's numbering, member for member, from FromCenter=0 to FromRight=4.
/// </summary>
public enum
OffsetFromType
{FromCenter=0, FromTop=1, FromBottom=2, FromLeft=3, FromRight=4,
};
/// <summary>
/// Panel1Phase is 0, so a zero-initialized panel type is single-phase.
/// </summary>
public enum
PanelPhaseType
{Panel1Phase=0, Panel3Phase=1,
};
/// <summary>
/// UndefinedPropertySetUse is 0, and the six usages run contiguously from 1 to 6.
/// </summary>
public enum
PropertySetUsage
{UndefinedPropertySetUse=0, NoPropertySetUse=1, SingleProperty=2, SinglePropertyOnStyle=3, SinglePropertyFormula=4, ListFixedShared=5, ListEditableShared=6,
};
/// <summary>
/// Angle is 0, so the default mode is Angle.
/// </summary>
public enum
RiseRunMode
{Angle=0, Fraction=1,
};
/// <summary>
/// Line is 0, so the default routing mode is Line.
/// </summary>
public enum
RoutingMode
{Line=0, Arc=1, Spline=2,
};
/// <summary>
/// 0 is undefined; Circle and FilledCircle are 1 and 2.
/// </summary>
public enum
SchematicConnectionType
{UndefinedSchematicConnectionType=0, Circle=1, FilledCircle=2,
};
/// <summary>
/// Member names and values (0, 1, 2) are identical to WireCrossingType, yet the two stay separate
/// types.
/// </summary>
public enum
SchematicCrossingType
{UndefinedCrossingType=0, Overlap=1, BreakExistingLine=2,
};
public enum
SizingMethod
{Automatic=0, ByUser=1, NoSizing=2,
};
/// <summary>
/// The AutoCAD runtime Wrapper attribute associates this managed enum with the native type named in
/// its string; the seven modes run 0 to 6 in declaration order.
/// </summary>
[Wrapper("AecbSlopeFormat::Mode")]
public enum
SlopeFormatMode
{Angle=0, Percentage45=1, Percentage90=2, RiseRunFraction=3, ConstRise=4, ConstRun=5, ConstRunFractionRise=6,
};
/// <summary>
/// Besides UndefinedSystemType at 0, members fall in three bands: seven from 1 to 7, three from
/// 0x64 (100) to 0x66 (102), and four from 0xc8 (200) to 0xcb (203).
/// </summary>
public enum
SystemType
{UndefinedSystemType=0, ColdWater=1, HotWater=2, Waste=3, FireProtection=4, Gas=5, Vent=6, Drain=7, GeneralSystemType=0x64, OtherElectricalSystemType=0x65, PowerAndLightingSystemType=0x66, Exhaust=0xc8, Return=0xc9, Supply=0xca, Relief=0xcb,
};
/// <summary>
/// CustomType is -1 and UndefinedType 0. The rest sit in bands: 0x64-0x67 (100-103), 0xc8-0xc9
/// (200-201), from 0x12c (300), from 0x3e8 (1000), from 0x7d0 (2000), then 0x1f40, 0x1fa4 and
/// 0x2008 (8000, 8100, 8200). Order differs from value in places: TransitionOffset=0x13d (317) is
/// declared between 0x132 and 0x133, and Silencer=0x433 between 0x40a and 0x40b. Inside this
/// namespace an unqualified Type resolves to this enum rather than System.Type.
/// </summary>
public enum
Type
{CustomType= -1, UndefinedType=0, Duct=0x64, Pipe=0x65, CableTray=0x66, Conduit=0x67, DuctFlex=0xc8, PipeFlex=0xc9, Elbow=0x12c, Tee=0x12d, Wye=0x12e, Cross=0x12f, Takeoff=0x130, Offset=0x131, Transition=0x132, TransitionOffset=0x13d, Endcap=0x133, Coupling=0x134, ConduitBody=0x135, BoxConnector=0x136, Connector=0x137, Pants=0x138, Vee=0x139, PTrap=0x13a, Lateral=0x13b, AccessDoor=0x3e8, AirCooler=0x3e9, AirTerminal=0x3ea, AirHandlingUnit=0x3eb, Boiler=0x3ec, Chiller=0x3ed, Coil=0x3ee, Collector=0x3ef, Compressor=0x3f0, Condenser=0x3f1, Damper=0x3f2, Dehumidifier=0x3f3, DrainPlumbing=0x3f4, DrainRoof=0x3f5, Economizer=0x3f6, Fan=0x3f7, Filter=0x3f8, FountainDrinking=0x3f9, FountainWashing=0x3fa, FountainEyeWash=0x3fb, Faucet=0x3fc, Furnace=0x3fd, Gauge=0x3fe, Heater=0x3ff, HeatPump=0x400, HeatExchanger=0x401, Humidifier=0x402, JunctionBox=0x403, Louver=0x404, Motor=0x405, Pump=0x406, Tank=0x407, Radiator=0x408, Register=0x409, Sink=0x40a, Silencer=0x433, Shower=0x40b, ShowerEmergency=0x40c, SteamTrap=0x40d, Strainer=0x40e, UnitHeater=0x40f, Urinal=0x410, Valve=0x411, ValveCheck=0x412, ValveSafety=0x413, VariableAirVolumeBox=0x414, WaterCloset=0x415, WaterHeater=0x416, CoolingTower=0x417, MixingBox=0x418, MotorControlCenter=0x419, SwitchGear=0x41a, Transformer=0x41b, ServiceSection=0x41c, CircuitBreaker=0x41d, SwitchBoard=0x41e, PanelBoard=0x41f, Appliance=0x420, Tub=0x421, WaterSoftener=0x422, Generator=0x423, MotorStarter=0x424, TerminationBox=0x425, Ups=0x426, VariableFrequencyDrive=0x427, PressureRegulator=0x428, SuctionDiffuser=0x429, Trap=0x42a, Sprinkler=0x42b, Alarm=0x42c, FlowIndicator=0x42d, PressureSwitch=0x42e, HoseCabinet=0x42f, FireProtectionInlet=0x430, FanCoilUnit=0x431, FumeHood=0x432, Aerator=0x434, Blower=0x435, Centrifuge=0x436, Classifier=0x437, ControlPanel=0x438, Conveyor=0x439, Gate=0x43a, Mixer=0x43b, Screen=0x43c, Receptacles=0x7d0, Lighting=0x7d1, Switches=0x7d2, Communication=0x7d3, FireSafety=0x7d4, OtherPower=0x7d5, OneLine=0x7d6, Security=0x7d7, StructuralSteel=0x1f40, StructuralConcrete=0x1fa4, StructuralTimber=0x2008,
};
/// <summary>
/// Top is 0, so a zero-initialized vertical alignment is Top.
/// </summary>
public enum
VerticalAlignment
{Top=0, Middle=1, Bottom=2,
};
/// <summary>
/// Mirrors SchematicCrossingType exactly, with 0 undefined, Overlap 1 and BreakExistingLine 2.
/// </summary>
public enum
WireCrossingType
{UndefinedCrossingType=0, Overlap=1, BreakExistingLine=2,
};
}
}
}
}
