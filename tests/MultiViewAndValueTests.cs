/*
 * Checks the managed building-object wrappers against natively stored objects. Each test creates
 * wrappers through Host.New or NativeStore. It then either writes raw values on the native side
 * (through Native() setters or Marshal) and reads them through managed properties, or writes
 * through the managed side and reads the native store. FlagsRoundTrip and ListRoundTrip hold the
 * checks repeated across tests: one for boolean properties, one for wrapper-backed IList
 * collections, including the ownership handover seen through AutoDelete. The remaining tests cover
 * enum text maps, EnumStringFormatter, equality operators, BuildingException error codes and the
 * bounds and unsupported-operation rules of the collections.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Autodesk.Aec.Building.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;
using Xunit;
using PartType = Autodesk.Aec.Building.DatabaseServices.Type;

public class MultiViewAndValueTests
{
    /// <summary>
    /// Looks up each name by reflection as a public property of the target's runtime type, writes
    /// true and then false, and reads back after each write. A property stuck at one value, or
    /// wired to the wrong native field, fails on one of the two passes. A misspelt name gives a
    /// null PropertyInfo, so it fails with NullReferenceException rather than an assertion message.
    /// </summary>
    private static void FlagsRoundTrip(object target, params string[] flags)
    {
        foreach (string flag in flags)
        {
            var property = target.GetType().GetProperty(flag);
            foreach (bool value in new[] { true, false })
            {
                property.SetValue(target, value);
                Assert.Equal(value, (bool)property.GetValue(target));
            }
        }
    }

    private const string BlockClass = "AecbMvPartAnnotationBlock", ViewClass = "AecbMvPartViewDef";

    /// <summary>
    /// Unwraps every item to its native pointer so that lists compare by which native object they
    /// hold, not by wrapper reference; a non-DisposableWrapper item throws InvalidCastException
    /// during enumeration.
    /// </summary>
    private static IntPtr[] Pointers(IEnumerable items) =>
        items.Cast<DisposableWrapper>().Select(w => w.UnmanagedObject).ToArray();

    /// <summary>
    /// Drives a wrapper collection only through its non-generic IList surface. It adds three fresh
    /// native items, or inserts the third at the front, then checks indexing, enumeration, CopyTo,
    /// RemoveAt and Clear against the expected pointer order. With insert true that order is
    /// items[2], items[0], items[1]; with false it is creation order.
    /// </summary>
    private static void ListRoundTrip(IList list, string itemClass, bool insert)
    {
        // Every item is wrapped owning its native object (AutoDelete true), so the check after
        // adding can prove that the collection took ownership by clearing that flag.
        var items = Enumerable.Range(0, 3).Select(_ => NativeStore.Wrap(NativeStore.Create(itemClass), true)).ToArray();
        // IList.Add must return the zero-based position of the new element, here 0 and then 1.
        Assert.Equal(0, list.Add(items[0]));
        Assert.Equal(1, list.Add(items[1]));
        if (insert)
            list.Insert(0, items[2]);
        else
            list.Add(items[2]);
        // Adding or inserting passes native ownership to the owning object, so each wrapper must
        // report AutoDelete false; otherwise disposing a wrapper would free an object the list
        // still holds.
        Assert.All(items, i => Assert.False(i.AutoDelete));
        IntPtr[] expected = (insert ? new[] { items[2], items[0], items[1] } : items).Select(i => i.UnmanagedObject).ToArray();
        Assert.Equal(3, list.Count);
        // Reads through the indexer as well as through enumeration below. Index 1 is items[0]
        // after an insert and items[1] after a plain add.
        Assert.Equal(expected[1], ((DisposableWrapper)list[1]).UnmanagedObject);
        Assert.Equal(expected, Pointers(list));
        // The array has one spare slot, so copying at offset 1 must fill exactly slots 1 to 3;
        // slot 0 stays null and is skipped before comparing.
        var copy = new object[4];
        list.CopyTo(copy, 1);
        Assert.Equal(expected, Pointers(copy.Skip(1)));
        // Removing index 0 must shift the rest down, leaving expected[1] and expected[2] in that
        // order.
        list.RemoveAt(0);
        Assert.Equal(expected.Skip(1), Pointers(list));
        list.Clear();
        Assert.Empty(list);
    }

    [Fact]
    public void MultiViewPartJob()
    {
        var part = Host.New<MultiViewPart>("AecbDbMvPart");
        ListRoundTrip(part.MultiViewPartAnnotationBlocks, BlockClass, false);
        // Points go straight into the native list and come out through the managed accessor as a
        // Point3dCollection; the second point (4, 5, 6) must keep Y equal to 5.
        part.Native().List<Point3d>("AnnotationBlockPoints").AddRange(new[] { new Point3d(1, 2, 3), new Point3d(4, 5, 6) });
        Point3dCollection points = part.AnnotationBlockPoints();
        Assert.Equal(2, points.Count);
        Assert.Equal(5, points[1].Y);
        FlagsRoundTrip(part, "UseReferencedGeometry");
        part.InterferenceDetectionType = InterferenceDetection.BySpaceRequirement;
        Assert.Equal(InterferenceDetection.BySpaceRequirement, part.InterferenceDetectionType);
        // The call changes nothing visible on the wrapper, so the assertion reads a native flag of
        // the same name that the call must set.
        part.SetDefaultLayer();
        Assert.True(part.Native().Get<bool>("SetDefaultLayer"));

        var block = Host.New<MultiViewPartAnnotationBlock>(BlockClass);
        block.Native().Set("PlacementRotation", 0.75);
        block.Native().Set("UnitConversionFactor", 25.4);
        // Both doubles are set natively and compared as one tuple, so a getter reading the other
        // field fails.
        Assert.Equal((0.75, 25.4), (block.PlacementRotation, block.UnitConversionFactor));
        FlagsRoundTrip(block, "Viewable", "AnnotationScaleOn", "UseMultiViewPartScale", "TextRotationFixed",
            "TextRightReading", "PlacementPointAnnotationScaleBased");
        block.ResetStates();
        Assert.True(block.Native().Get<bool>("ResetStates"));

        // ConvertFrom must copy the base part's referenced-geometry flag and interference
        // detection type into the full part, so the target reports the values set on the source.
        var source = Host.New<MultiViewPartBase>("AecbDbMvPartBase");
        source.UseReferencedGeometry = true;
        source.InterferenceDetectionType = InterferenceDetection.ByBoundingBox;
        var target = Host.New<MultiViewPart>("AecbDbMvPart");
        target.ConvertFrom(source);
        Assert.True(target.UseReferencedGeometry);
        Assert.Equal(InterferenceDetection.ByBoundingBox, target.InterferenceDetectionType);
    }

    [Fact]
    public void MultiViewPartDefinitionJob()
    {
        var style = Host.New<MultiViewPartStyle>("AecbDbMvPartStyle");
        // Both style collections get their third item by Insert at index 0, so ordering after
        // insertion is checked as well as Add.
        ListRoundTrip(style.MultiViewPartViewDefinitions, ViewClass, true);
        ListRoundTrip(style.MultiViewPartConnectors, "AecbMvPartConnector", true);
        style.Masking = Masking.CircumscribedCircle;
        Assert.Equal(Masking.CircumscribedCircle, style.Masking);
        // Type is stored natively as an int and must come back as the PartType enum; PartType
        // aliases the building Type to keep it apart from System.Type.
        style.Native().Set("Type", (int)PartType.Pump);
        Assert.Equal(PartType.Pump, style.Type);

        var view = Host.New<MultiViewPartViewDefinition>(ViewClass);
        view.SetViewOn(ViewDirection.Left, true);
        // Switching one direction on must not switch on its opposite.
        Assert.True(view.IsViewOn(ViewDirection.Left) && !view.IsViewOn(ViewDirection.Right));
        view.AllViews = true;
        Assert.True(view.AllViews);
        // Clearing AllViews must also turn off directions that were switched on one by one, here
        // Left.
        view.AllViews = false;
        Assert.False(view.IsViewOn(ViewDirection.Left));
        // Setting IsoRight makes IsoModeOn true, and SetIsoModeOff must clear it again.
        view.IsoMode = IsoMode.IsoRight;
        Assert.True(view.IsoModeOn);
        view.SetIsoModeOff();
        Assert.False(view.IsoModeOn);
        view.RiseDropShape = BuiltInShape.Oval;
        Assert.Equal(BuiltInShape.Oval, view.RiseDropShape);
        // RiseDropsShapeSet matches only the shape currently set: Oval gives true, Tray false.
        Assert.True(view.RiseDropsShapeSet(BuiltInShape.Oval));
        Assert.False(view.RiseDropsShapeSet(BuiltInShape.Tray));
        FlagsRoundTrip(view, "DisplayRepresentationOverride", "AnnotationScaleOn", "TextRotationFixed",
            "TextRightReading", "AnnotationBlockDefinition", "ScaleOverrideOn");
        // BlockName, UnitConversionFactor and CenterLineBlockScaleFactor are written natively and
        // read back together, so a swapped getter fails.
        view.Native().Set("BlockName", "Valve_Top");
        view.Native().Set("UnitConversionFactor", 12.0);
        view.Native().Set("CenterLineBlockScaleFactor", 0.5);
        Assert.Equal(("Valve_Top", 12.0, 0.5), (view.BlockName, view.UnitConversionFactor, view.CenterLineBlockScaleFactor));

        var connector = Host.New<MultiViewPartConnector>("AecbMvPartConnector");
        connector.Native().Set("Description", "Inlet");
        Assert.Equal("Inlet", connector.Description);
        connector.ProfileRotation = 1.25;
        connector.Domain = Domain.PipeComponent;
        connector.SystemType = SystemType.Exhaust;
        Assert.Equal((1.25, Domain.PipeComponent, SystemType.Exhaust), (connector.ProfileRotation, connector.Domain, connector.SystemType));
    }

    [Fact]
    public void SchematicJob()
    {
        var schematic = Host.New<Schematic>("AecbDbSchematic", 2);
        // Iso mode is kept per index: turning it on at 1 must leave 0 off, and turning it off at 1
        // must clear that index.
        schematic.SetIsoModeOnAt(1, IsoMode.IsoTop);
        Assert.True(schematic.IsIsoModeAt(1));
        Assert.False(schematic.IsIsoModeAt(0));
        schematic.SetIsoModeOffAt(1);
        Assert.False(schematic.IsIsoModeAt(1));
        FlagsRoundTrip(schematic, "UseReferencedGeometry", "AnnotationBlockScale", "AnnotationBlockEndScale");
        // As with SetDefaultLayer, the only trace of UpdateNodes is a native flag of the same
        // name.
        schematic.UpdateNodes();
        Assert.True(schematic.Native().Get<bool>("UpdateNodes"));

        var style = Host.New<SchematicStyle>("AecbDbSchematicStyle");
        style.CrossingType = SchematicCrossingType.BreakExistingLine;
        style.CrossingSize = 0.125;
        style.CrossingPriority = 7;
        Assert.Equal((SchematicCrossingType.BreakExistingLine, 0.125, (short)7), (style.CrossingType, style.CrossingSize, style.CrossingPriority));
        // Two ids are pushed straight into the native list; DesignationIdCount reports its size
        // and RemoveAllDesignationIds must empty it.
        style.Native().List<IntPtr>("DesignationIds").AddRange(new[] { new IntPtr(1), new IntPtr(2) });
        Assert.Equal(2, style.DesignationIdCount);
        style.RemoveAllDesignationIds();
        Assert.Equal(0, style.DesignationIdCount);

        // A SchematicSymbol also converts from a MultiViewPart, carrying the referenced-geometry
        // flag across.
        var source = Host.New<MultiViewPart>("AecbDbMvPart");
        source.UseReferencedGeometry = true;
        var symbol = Host.New<SchematicSymbol>("AecbDbSchematicSymbol");
        symbol.ConvertFrom(source);
        Assert.True(symbol.UseReferencedGeometry);
        symbol.SetIsoModeOn(IsoMode.IsoLeft);
        Assert.True(symbol.IsIsoMode);
        symbol.SetIsoModeOff();
        Assert.False(symbol.IsIsoMode);
        FlagsRoundTrip(symbol, "IsoModeLocked");

        var symbolStyle = Host.New<SchematicSymbolStyle>("AecbDbSchematicSymbolStyle");
        symbolStyle.Type = PartType.Valve;
        Assert.Equal(PartType.Valve, symbolStyle.Type);
    }

    [Fact]
    public void SlopeFormatJob()
    {
        // The mode is written as the first 32-bit field of the raw native object before wrapping,
        // so Mode must read that field and its setter must write it back in place.
        IntPtr pointer = NativeStore.Create("AecbSlopeFormat");
        Marshal.WriteInt32(pointer, (int)SlopeFormatMode.ConstRise);
        // The wrapper is created owning the pointer (true), which is why Dispose at the end must
        // remove the native object.
        SlopeFormat format = SlopeFormat.Create(pointer, true);
        Assert.Equal(SlopeFormatMode.ConstRise, format.Mode);
        format.Mode = SlopeFormatMode.Percentage90;
        Assert.Equal((int)SlopeFormatMode.Percentage90, Marshal.ReadInt32(pointer));

        var same = Host.New<SlopeFormat>("AecbSlopeFormat");
        same.Mode = SlopeFormatMode.Percentage90;
        var other = Host.New<SlopeFormat>("AecbSlopeFormat");
        other.Mode = SlopeFormatMode.Angle;
        // Equality must hold between distinct native objects that share a mode and fail when the
        // modes differ.
        Assert.True(format == same);
        Assert.True(format != other);

        // LastMode reads a value on the host object under a key made from the domain name, here
        // LastModeEngineeringSpaceComponent.
        NativeStore.Of(NativeStore.Host).Set("LastModeEngineeringSpaceComponent", (int)SlopeFormatMode.ConstRunFractionRise);
        Assert.Equal(SlopeFormatMode.ConstRunFractionRise, SlopeFormat.LastMode(Domain.EngineeringSpaceComponent));

        format.Dispose();
        Assert.False(NativeStore.Exists(pointer));
    }

    [Fact]
    public void PresetElevationJob()
    {
        // Created with autoDelete so that Dispose frees the native object, which the last
        // assertion checks.
        var elevation = Host.New<PresetElevation>("AecbPresetElevation", autoDelete: true);
        IntPtr pointer = elevation.UnmanagedObject;
        // The elevation sits at the start of the native object as a raw 64-bit double. Writing and
        // reading its bits directly tests both the getter and the setter with no conversion in
        // between.
        Marshal.WriteInt64(pointer, BitConverter.DoubleToInt64Bits(7.25));
        Assert.Equal(7.25, elevation.Elevation);
        elevation.Elevation = -3.5;
        Assert.Equal(-3.5, BitConverter.Int64BitsToDouble(Marshal.ReadInt64(pointer)));
        elevation.Dispose();
        Assert.False(NativeStore.Exists(pointer));
    }

    [Fact]
    public void EnumStringJob()
    {
        // Local text is the spaced display form and global text the member name;
        // GetEnumFromLocalString returns the int value, not the enum.
        Assert.Equal("Cold Water", Utility.GetLocalString(SystemType.ColdWater));
        Assert.Equal("ColdWater", Utility.GetGlobalString(SystemType.ColdWater));
        Assert.Equal((int)SystemType.HotWater, Utility.GetEnumFromLocalString("Hot Water", typeof(SystemType)));

        // Catalog data types are read from the host under a key of CatalogDataType followed by the
        // Context member name.
        NativeStore.Of(NativeStore.Host).Set("CatalogDataTypeCircuitOriginalDrawingName", (int)CatalogDataType.String);
        Assert.Equal(CatalogDataType.String, Utility.GetCatalogDataType(Context.CircuitOriginalDrawingName));

        // The catl specifier gives local text and cat gives global text for the same argument.
        Assert.Equal("Pipe Component|PipeComponent",
            string.Format(new EnumStringFormatter(), "{0:catl}|{0:cat}", Domain.PipeComponent));
    }

    [Fact]
    public void ValueTypeJob()
    {
        // Instances compare on both the object id and the node index. same matches on both,
        // otherNode differs only in the index and otherObject only in the id, and == and != must
        // agree in every case.
        var info = new ReferenceNodeInformation(new ObjectId(new IntPtr(0x100)), 3);
        var same = new ReferenceNodeInformation(new ObjectId(new IntPtr(0x100)), 3);
        var otherNode = new ReferenceNodeInformation(info.RefObjectId, 4);
        var otherObject = new ReferenceNodeInformation(new ObjectId(new IntPtr(0x200)), 3);
        Assert.True(info == same && !(info != same));
        Assert.True(info != otherNode && !(info == otherNode));
        Assert.True(info != otherObject && !(info == otherObject));
    }

    [Fact]
    public void BuildingExceptionJob()
    {
        var inner = new InvalidOperationException();
        // Constructors without a code default ErrorCode to eOther; those taking a code keep it,
        // with or without an inner exception.
        Assert.Equal(ErrorCode.eOther, new BuildingException().ErrorCode);
        Assert.Equal(ErrorCode.eOther, new BuildingException("m").ErrorCode);
        Assert.Equal(ErrorCode.eOther, new BuildingException("m", inner).ErrorCode);
        Assert.Equal(ErrorCode.FlowMismatch, new BuildingException(ErrorCode.FlowMismatch, "m", inner).ErrorCode);
        Assert.Equal(ErrorCode.NoFittingFound, new BuildingException(ErrorCode.NoFittingFound, "m").ErrorCode);
    }

    [Fact]
    public void CollectionAddPassesOwnershipAndFailedInsertKeepsIt()
    {
        var definition = Host.New<MultiViewPartBaseDefinition>("AecbDbMvPartBaseDef");
        var added = Host.New<MultiViewPartViewDefinition>(ViewClass, autoDelete: true);
        IntPtr addedPointer = added.UnmanagedObject;
        // Add takes ownership, so disposing the wrapper afterwards must leave the native object
        // alive.
        definition.MultiViewPartViewDefinitions.Add(added);
        added.Dispose();
        Assert.True(NativeStore.Exists(addedPointer));

        var rejected = Host.New<MultiViewPartViewDefinition>(ViewClass, autoDelete: true);
        // Index 2 lies past the end of a one-element list, so Insert throws. After the failure the
        // wrapper must still own its object and the list must keep one element.
        Assert.Throws<ErrorStatusException>(() => definition.MultiViewPartViewDefinitions.Insert(2, rejected));
        Assert.True(rejected.AutoDelete);
        Assert.Single(definition.MultiViewPartViewDefinitions);
    }

    [Fact]
    public void CollectionBoundsAndCopyToChecks()
    {
        var part = Host.New<MultiViewPartBase>("AecbDbMvPartBase");
        MultiViewPartAnnotationBlockCollection blocks = part.MultiViewPartAnnotationBlocks;
        blocks.Add(Host.New<MultiViewPartAnnotationBlock>(BlockClass));
        blocks.Add(Host.New<MultiViewPartAnnotationBlock>(BlockClass));
        // With two elements the valid indexes are 0 and 1; -1 and 2 throw
        // ArgumentOutOfRangeException from both the indexer and RemoveAt.
        Assert.Throws<ArgumentOutOfRangeException>(() => blocks[-1]);
        Assert.Throws<ArgumentOutOfRangeException>(() => blocks[2]);
        Assert.Throws<ArgumentOutOfRangeException>(() => blocks.RemoveAt(2));
        Assert.Throws<ArgumentNullException>(() => blocks.CopyTo(null, 0));
        // CopyTo rejects a null array, then a negative index, then too little room: a two-slot
        // array starting at 1 or 2 cannot hold two elements and gives ArgumentException.
        Assert.Throws<ArgumentOutOfRangeException>(() => blocks.CopyTo(new MultiViewPartAnnotationBlock[2], -1));
        Assert.Throws<ArgumentException>(() => blocks.CopyTo(new MultiViewPartAnnotationBlock[2], 1));
        Assert.Throws<ArgumentException>(() => blocks.CopyTo(new MultiViewPartAnnotationBlock[2], 2));
        // None of the failed calls may change the collection.
        Assert.Equal(2, blocks.Count);
    }

    [Fact]
    public void CollectionItemOperationsAreUnsupported()
    {
        var part = Host.New<MultiViewPartBase>("AecbDbMvPartBase");
        MultiViewPartAnnotationBlockCollection blocks = part.MultiViewPartAnnotationBlocks;
        IList list = blocks;
        var block = Host.New<MultiViewPartAnnotationBlock>(BlockClass);
        blocks.Add(block);
        // This collection supports neither lookup nor positional insert or replace. Each such
        // call, through the typed API or the IList cast, throws InvalidOperationException, and the
        // one added block remains.
        Assert.Throws<InvalidOperationException>(() => blocks.Contains(block));
        Assert.Throws<InvalidOperationException>(() => list.Contains(block));
        Assert.Throws<InvalidOperationException>(() => blocks.IndexOf(block));
        Assert.Throws<InvalidOperationException>(() => list.IndexOf(block));
        Assert.Throws<InvalidOperationException>(() => blocks.Remove(block));
        Assert.Throws<InvalidOperationException>(() => blocks.Insert(0, block));
        Assert.Throws<InvalidOperationException>(() => list.Insert(0, block));
        Assert.Throws<InvalidOperationException>(() => blocks[0] = block);
        Assert.Throws<InvalidOperationException>(() => list[0] = block);
        Assert.Single(blocks);
    }

    [Fact]
    public void EnumTextRoundTripsThroughEachMap()
    {
        // One value from each mapped enum. Global text must equal the member name, and both local
        // and global text must convert back to the same int.
        Enum[] values =
        {
            PropertySetUsage.SinglePropertyFormula, DataSource.RuntimeCalculations, CatalogDataType.ObjectId,
            SystemType.FireProtection, FlowType.Out, Masking.InscribedCircle, Context.CatalogPartName,
            BuiltInShape.CustomShape, ConnectionType.FlangedWeldedNeck, PartType.TransitionOffset, Domain.CableTrayComponent,
        };
        foreach (Enum value in values)
        {
            string local = Utility.GetLocalString(value);
            Assert.Equal(value.ToString(), Utility.GetGlobalString(value));
            Assert.Equal(Convert.ToInt32(value), Utility.GetEnumFromLocalString(local, value.GetType()));
            Assert.Equal(Convert.ToInt32(value), Utility.GetEnumFromGlobalString(value.ToString(), value.GetType()));
        }
    }

    [Fact]
    public void EnumTextOutsideTheMapsGivesDefaults()
    {
        // Text from the wrong map gives 0 instead of throwing. IsoMode has no map, so its lookups
        // give 0 or null, and an undefined SystemType value has no global text.
        Assert.Equal(0, Utility.GetEnumFromLocalString("ColdWater", typeof(SystemType)));
        Assert.Equal(0, Utility.GetEnumFromGlobalString("Cold Water", typeof(SystemType)));
        Assert.Equal(0, Utility.GetEnumFromGlobalString("IsoTop", typeof(IsoMode)));
        Assert.Null(Utility.GetLocalString(IsoMode.IsoTop));
        Assert.Null(Utility.GetGlobalString((SystemType)999));
    }

    [Fact]
    public void EnumStringFormatterPrefixesAndFallbacks()
    {
        var formatter = new EnumStringFormatter();
        // GetFormat returns the formatter itself only for ICustomFormatter, which is what makes
        // string.Format route arguments through Format.
        Assert.Same(formatter, formatter.GetFormat(typeof(ICustomFormatter)));
        Assert.Null(formatter.GetFormat(typeof(System.Globalization.NumberFormatInfo)));
        // Specifiers are trimmed and matched without regard to case, and a null format falls back
        // to global text.
        Assert.Equal("Hot Water", formatter.Format(" CATL ", SystemType.HotWater, formatter));
        Assert.Equal("HotWater", formatter.Format(" Cat", SystemType.HotWater, formatter));
        Assert.Equal("HotWater", formatter.Format(null, SystemType.HotWater, formatter));
        var numbers = new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = "#" };
        // A non-enum IFormattable is formatted with its own format and the supplied provider, so
        // the custom decimal separator shows in the result.
        Assert.Equal("3#50", formatter.Format("F2", 3.5, numbers));
        // cat on a non-enum gives null, and an unknown specifier on a plain object falls back to
        // its ToString.
        Assert.Null(formatter.Format("cat", 5, formatter));
        Assert.Equal("text", formatter.Format("x", new StringBuilder("text"), formatter));
        // A null argument formats as empty text under both a plain and a cat specifier.
        Assert.Equal("|", string.Format(formatter, "{0:x}|{0:cat}", (object)null));
    }

    [Fact]
    public void SlopeFormatEqualityWithNulls()
    {
        var format = Host.New<SlopeFormat>("AecbSlopeFormat");
        SlopeFormat none = null;
        // The operators must accept null on either side, and comparing null with null must be
        // true.
        Assert.True(none == null);
        Assert.False(format == null);
        Assert.False(null == format);
        Assert.True(format != null);
    }

    [Fact]
    public void AllViewsNeedsEveryDirection()
    {
        var view = Host.New<MultiViewPartViewDefinition>(ViewClass);
        foreach (ViewDirection direction in Enum.GetValues(typeof(ViewDirection)))
        {
            // AllViews is set to true again before each direction is cleared, so each single
            // direction is shown to break AllViews on its own.
            view.AllViews = true;
            view.SetViewOn(direction, false);
            Assert.False(view.AllViews);
        }
    }

    [Fact]
    public void ViewDefinitionIdsFollowTheDirection()
    {
        var definition = Host.New<MultiViewPartBaseDefinition>("AecbDbMvPartBaseDef");
        var views = Enumerable.Range(0, 3).Select(_ => Host.New<MultiViewPartViewDefinition>(ViewClass)).ToArray();
        views[0].SetViewOn(ViewDirection.Top, true);
        views[1].SetViewOn(ViewDirection.Front, true);
        views[2].SetViewOn(ViewDirection.Top, true);
        foreach (var view in views)
            definition.MultiViewPartViewDefinitions.Add(view);
        // Ids are filtered by direction and kept in insertion order, each wrapping the view's
        // native pointer; the first and third views face Top.
        ObjectIdCollection top = definition.GetMultiViewPartViewDefinitionIds(ViewDirection.Top);
        Assert.Equal(2, top.Count);
        Assert.True(top[0] == new ObjectId(views[0].UnmanagedObject));
        Assert.True(top[1] == new ObjectId(views[2].UnmanagedObject));
        // No view faces ISO, so the result is empty rather than an error.
        Assert.Equal(0, definition.GetMultiViewPartViewDefinitionIds(ViewDirection.ISO).Count);
        ObjectIdCollection all = definition.GetAllMultiViewPartViewDefinitionIds();
        Assert.Equal(3, all.Count);
        Assert.True(all[1] == new ObjectId(views[1].UnmanagedObject));
    }

    [Fact]
    public void CrossingPriorityKeepsNegativeShort()
    {
        var style = Host.New<SchematicStyle>("AecbDbSchematicStyle");
        style.CrossingPriority = -2;
        // The priority is held natively as an unsigned 16-bit value: -2 is stored as the bit
        // pattern 65534 and must read back as -2, so the managed short getter reinterprets the
        // bits rather than range-checking them.
        Assert.Equal((ushort)65534, style.Native().Get<ushort>("CrossingPriority"));
        Assert.Equal(-2, style.CrossingPriority);
    }
}
