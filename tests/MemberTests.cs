/*
 * Checks the member, fitting, segment, anchor and label curve wrappers against the in-memory
 * native store. Seeded creates a wrapper and writes fields straight into its store block, so
 * getters without setters have a value to read. Helpers that take dynamic run one body against
 * several wrapper classes sharing member names, binding each call at run time. Methods that only
 * forward a command to the host, such as UpdateCutPlanesAndNodes, are checked by the store flag of
 * that name turning true. The layout curve node tests follow how the collection keeps nodes sorted
 * by U position and numbers them in the order they were added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autodesk.Aec.Building.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;
using Xunit;
using BsType = Autodesk.Aec.Building.DatabaseServices.Type;
using LayoutTool = Autodesk.Aec.DatabaseServices.LayoutTool;
using ViewDirection = Autodesk.Aec.DatabaseServices.ViewDirection;

public class MemberTests
{
    /// <summary>
    /// Each pair writes one store field under its name; values keep their boxed type, such as int
    /// for enums and uint for node ids.
    /// </summary>
    private static T Seeded<T>(string nativeClass, params (string Field, object Value)[] fields) where T : DisposableWrapper
    {
        T wrapper = Host.New<T>(nativeClass);
        foreach ((string field, object value) in fields)
            wrapper.Native().Set(field, value);
        return wrapper;
    }

    private static void AssertAnchorRoundTrips(dynamic anchor)
    {
        // The chained assignment sets three flags true while FlipY is set false, so a getter that
        // reads a neighbouring field would show.
        anchor.FlipX = anchor.FlipZ = anchor.ForceUpdateToAnchorEntityToCurve = true;
        anchor.FlipY = false;
        (anchor.Rotation, anchor.RotationAroundX, anchor.RotationAroundY) = (1.0, 2.0, 3.0);
        Assert.Equal((true, false, true, true), ((bool)anchor.FlipX, (bool)anchor.FlipY, (bool)anchor.FlipZ, (bool)anchor.ForceUpdateToAnchorEntityToCurve));
        // CurveThickness and CurveWidth are not set here; they come from the store, which the
        // caller seeded with 0.25 and 4.0.
        Assert.Equal((1.0, 2.0, 3.0, 0.25, 4.0), ((double)anchor.Rotation, (double)anchor.RotationAroundX, (double)anchor.RotationAroundY, (double)anchor.CurveThickness, (double)anchor.CurveWidth));
    }

    private static void AssertSegmentValuesRoundTrip(dynamic target)
    {
        // The start profile goes to slot 1 and the end profile to slot 0. The crossing means the
        // untouched slots must read null, and it needs a target with at least two slots.
        Profile start = NewProfile(), end = NewProfile();
        target.SetProfile(start, 1);
        target.SetProfileEnd(end, 0);
        // Handing a profile to the target takes its ownership, so the profile created as owner
        // stops owning its native object.
        Assert.False(end.AutoDelete);
        target.SetProfileRotation(0.1, 1);
        target.SetProfileOffset(0.2, 1);
        target.SetProfileRotationEnd(0.3, 1);
        target.SetProfileOffsetEnd(0.4, 1);
        Assert.Equal((start.UnmanagedObject, end.UnmanagedObject, false), ((IntPtr)target.Profile(1).UnmanagedObject, (IntPtr)target.ProfileEnd(0).UnmanagedObject, start.AutoDelete));
        // Slots never given a profile read as null rather than as a wrapper.
        Assert.Equal((null, null), ((Profile)target.Profile(0), (Profile)target.ProfileEnd(1)));
        Assert.Equal((0.1, 0.2, 0.3, 0.4), ((double)target.ProfileRotation(1), (double)target.ProfileOffset(1), (double)target.ProfileRotationEnd(1), (double)target.ProfileOffsetEnd(1)));
    }

    /// <summary>
    /// Each listed getter and setter must reject the index equal to the count (and ProfileEnd must
    /// reject -1) with ArgumentOutOfRangeException. The setters are given null profiles, so the
    /// index has to be checked before the argument.
    /// </summary>
    private static void AssertSegmentIndexChecked(dynamic target, int count)
    {
        foreach (Action call in new Action[]
        {
            () => target.Profile(count), () => target.ProfileEnd(-1), () => target.ProfileRotation(count), () => target.ProfileOffset(count),
            () => target.ProfileRotationEnd(count), () => target.ProfileOffsetEnd(count), () => target.SetProfile(null, count), () => target.SetProfileEnd(null, count),
            () => target.SetProfileRotation(0.0, count), () => target.SetProfileOffset(0.0, count), () => target.SetProfileRotationEnd(0.0, count), () => target.SetProfileOffsetEnd(0.0, count),
        })
            Assert.Throws<ArgumentOutOfRangeException>(call);
    }

    /// <summary>
    /// The tests read MaxPoint.X of the returned extents to see these corners come through, so x is
    /// the value that gets checked.
    /// </summary>
    private static Point3d[] Corners(double x) => new[] { new Point3d(0, 0, 0), new Point3d(x, 2, 3) };

    /// <summary>
    /// The profile is made as owner, so a test can see ownership move when it is handed over.
    /// </summary>
    private static Profile NewProfile() => Profile.Create(NativeStore.Create("AecGeProfile"), true);

    /// <summary>
    /// Nodes are added by U position only; the collection assigns their ids from 1, in the order
    /// they are added.
    /// </summary>
    private static LayoutCurveNodeCollection NewNodes(params double[] positions)
    {
        LayoutCurveNodeCollection nodes = Host.New<LabelCurve>("AecbDbLabelCurve").LayoutCurveNodes;
        foreach (double position in positions)
            nodes.AddLayoutCurveNode(position);
        return nodes;
    }

    /// <summary>
    /// Makes a node outside any collection, used for lookups by id and position.
    /// </summary>
    private static LayoutCurveNode Node(uint id, double position) =>
        Seeded<LayoutCurveNode>("AecbLayoutCurveNode", ("NodeId", id), ("UPosition", position));

    private static void AssertFlagsIndependent(object target)
    {
        // Only the writable bool properties declared on the wrapper's own class are checked.
        List<PropertyInfo> flags = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(p => p.PropertyType == typeof(bool) && p.CanWrite).ToList();
        for (int i = 0; i < flags.Count; i++)
        {
            flags[i].SetValue(target, true);
            // After flag i is set, exactly flags 0 to i must read true, which catches two
            // properties sharing one store field. For flags A, B and C, after B is set the true
            // ones must be A and B. Every flag must start false.
            Assert.Equal(flags.Take(i + 1).Select(f => f.Name), flags.Where(f => (bool)f.GetValue(target)).Select(f => f.Name));
        }
    }

    [Fact]
    public void AnchorsRoundTripFlipsRotationsAndOffsets()
    {
        // Seeded as DisposableWrapper, so the wrapper class comes from the native class name and
        // the dynamic helper reaches its members.
        foreach (string nativeClass in new[] { "AecbDbAnchorEntToCurve", "AecbDbAnchorEntToBSMember", "AecbDbAnchorFittingToCurve" })
            AssertAnchorRoundTrips(Seeded<DisposableWrapper>(nativeClass, ("CurveThickness", 0.25), ("CurveWidth", 4.0)));
        var fitting = Host.New<AnchorFittingToCurve>("AecbDbAnchorFittingToCurve");
        (fitting.OffsetFrom, fitting.MeasureToFace) = (OffsetFromType.FromLeft, MeasureToFaceType.Bottom);
        Assert.Equal((OffsetFromType.FromLeft, MeasureToFaceType.Bottom), (fitting.OffsetFrom, fitting.MeasureToFace));
    }

    [Fact]
    public void MemberAndFittingReadWhatTheHostHolds()
    {
        // Domain and PartType are seeded as plain ints, and the getters are expected to give them
        // back as the enums.
        var member = Seeded<Member>("AecbDbBuildingServiceMember", ("Domain", (int)Domain.PipeComponent), ("PartType", (int)BsType.Elbow));
        member.SizeLocked = true;
        ((LayoutTool)member).SetDefaultLayer();
        Assert.Equal((true, Domain.PipeComponent, BsType.Elbow), (member.SizeLocked, member.Domain, member.PartType));
        // The store flag SetDefaultLayer turning true shows that the call made through LayoutTool
        // reached the host.
        Assert.True(member.Native().Get<bool>("SetDefaultLayer"));
        var fitting = Seeded<Fitting>("AecbDbFitting", ("TakeoffConnectorCount", 3));
        fitting.UseReferencedGeometry = true;
        Assert.Equal((3, true), (fitting.TakeoffConnectorCount, fitting.UseReferencedGeometry));
    }

    [Fact]
    public void ConnectionComponentMembersAddReadRemoveAndClear()
    {
        ConnectionComponentMemberCollection members = Host.New<Member>("AecbDbBuildingServiceMember").ConnectionComponentMembers;
        // LinkedTo holds 9, so IsLinkedTo(9) is true and IsLinkedTo(8) false; one base curve is
        // added for BaseCurves to count.
        var first = Seeded<ConnectionComponentMember>("AecbConnectionComponentMember", ("Id", 7), ("NodeId", 3u), ("IsCurveConnector", true));
        first.Native().List<int>("LinkedTo").Add(9);
        first.Native().Add("BaseCurves", NativeStore.Create("AcGeCurve3d"));
        var second = Seeded<ConnectionComponentMember>("AecbConnectionComponentMember", ("Id", 8));
        Assert.Equal((0, 1), (members.Add(first), members.Add(second)));
        ConnectionComponentMember read = members[0];
        Assert.Equal((7, 3, true, true, false), (read.Id, read.NodeId, read.IsCurveConnector, read.IsLinkedTo(9), read.IsLinkedTo(8)));
        Assert.Equal(1, read.BaseCurves.Count);
        Assert.Equal(new[] { 7, 8 }, members.Cast<ConnectionComponentMember>().Select(m => m.Id));
        var copy = new ConnectionComponentMember[3];
        members.CopyTo(copy, 1);
        // CopyTo from index 1 leaves the first array element null.
        Assert.Equal((null, 7, 8), (copy[0], copy[1].Id, copy[2].Id));
        // Unlike the other collections, this one removes by item.
        members.Remove(first);
        Assert.Equal((1, 8), (members.Count, members[0].Id));
        members.Clear();
        Assert.Empty(members);
    }

    [Fact]
    public void FittingDefinitionRoundTripsSegmentValues()
    {
        // Rotation and LocalExtents are seeded because the wrapper only reads them; AddSlots(2)
        // makes the two segments that the round trip needs.
        var definition = Seeded<FittingDefinition>("AecbDbFittingDef", ("Rotation", 0.75), ("LocalExtents", Corners(4)));
        definition.Native().AddSlots(2);
        AssertSegmentValuesRoundTrip(definition);
        definition.HasConnectorGraphics = true;
        definition.UpdateCutPlanesAndNodes();
        Assert.Equal((2, 0.75, true, 4.0), (definition.SegmentCount, definition.Rotation, definition.HasConnectorGraphics, definition.LocalExtents.MaxPoint.X));
        // The lining offset is slot 1's profile offset of 0.2 plus the thickness of 0.25, giving
        // 0.45. The comparison stops at 12 decimals because 0.2 + 0.25 need not be exact in
        // floating point.
        Assert.Equal(0.45, definition.CalculateConnectorInsulationLiningOffset(1, 0.25), 12);
        Assert.True(definition.Native().Get<bool>("UpdateCutPlanesAndNodes"));
    }

    [Fact]
    public void SegmentAndSegmentStyleRoundTrip()
    {
        IntPtr curve = NativeStore.Create("AcGeCurve3d");
        // CutLength, Slope and the four fitting connector values are only read, so the store holds
        // them; the other values are written through the wrapper.
        var segment = Seeded<Segment>("AecbDbSegment", ("BaseCurveWithoutConnectors", curve), ("CutLength", 9.0), ("Slope", 0.02),
            ("FittingConnectorLength", 1.0), ("FittingConnectionThickness", 2.0), ("FittingEndConnectorLength", 3.0), ("FittingEndConnectionThickness", 4.0));
        Profile profile = NewProfile();
        segment.Profile = profile;
        segment.UseReferencedGeometry = segment.ParametersReversed = true;
        (segment.ProfileRotation, segment.Length, segment.Radius, segment.Angle) = (0.1, 10.0, 2.0, 0.3);
        (segment.HorizontalAlignment, segment.VerticalAlignment) = (HorizontalAlignment.Right, VerticalAlignment.Bottom);
        (segment.HorizontalOffset, segment.VerticalOffset) = (0.4, 0.6);
        // Setting Profile stores the profile's pointer and takes its ownership.
        Assert.Equal((profile.UnmanagedObject, false), (segment.Native().Get<IntPtr>("Profile"), profile.AutoDelete));
        Assert.Equal((curve, true, true), (segment.BaseCurveWithoutConnectors().UnmanagedObject, segment.UseReferencedGeometry, segment.ParametersReversed));
        Assert.Equal((0.1, 10.0, 9.0, 0.02, 2.0, 0.3), (segment.ProfileRotation, segment.Length, segment.CutLength, segment.Slope, segment.Radius, segment.Angle));
        Assert.Equal((1.0, 2.0, 3.0, 4.0), (segment.FittingConnectorLength(), segment.FittingConnectionThickness(), segment.FittingEndConnectorLength(), segment.FittingEndConnectionThickness()));
        Assert.Equal((HorizontalAlignment.Right, VerticalAlignment.Bottom, 0.4, 0.6), (segment.HorizontalAlignment, segment.VerticalAlignment, segment.HorizontalOffset, segment.VerticalOffset));
        var style = Seeded<SegmentStyle>("AecbDbSegmentStyle", ("Type", (int)BsType.Pipe));
        style.ProfileRotation = 1.25;
        Assert.Equal((BsType.Pipe, 1.25), (style.Type, style.ProfileRotation));
    }

    [Fact]
    public void LabelCurveAndItsNodesRoundTrip()
    {
        // DisableBreakCurve and NodeLocalExtents come from the store; LayoutMode and Spacing are
        // written through the wrapper.
        var curve = Seeded<LabelCurve>("AecbDbLabelCurve", ("DisableBreakCurve", true), ("NodeLocalExtents", Corners(5)));
        (curve.LayoutMode, curve.Spacing) = (LayoutModeType.SpaceOut, 2.5);
        curve.UpdateParameters();
        Assert.Equal((LayoutModeType.SpaceOut, 2.5, true, 5.0), (curve.LayoutMode, curve.Spacing, curve.DisableBreakCurve, curve.NodeLocalExtents.MaxPoint.X));
        Assert.True(curve.Native().Get<bool>("UpdateParameters"));
        LayoutCurveNodeCollection nodes = curve.LayoutCurveNodes;
        foreach (double position in new[] { 0.5, 0.1, 0.9 })
            nodes.AddLayoutCurveNode(position);
        // Added as 0.5, 0.1 and 0.9, the nodes come back sorted by U position; the node at 0.5 was
        // added first, so it has id 1 and sits at index 1.
        Assert.Equal(new[] { 0.1, 0.5, 0.9 }, nodes.Cast<LayoutCurveNode>().Select(n => n.UPosition));
        LayoutCurveNode middle = nodes[1];
        Assert.Equal((3, 1u, 1, true), (nodes.Count, middle.NodeId, nodes.IndexOf(middle), nodes.Contains(middle)));
        middle.SetRotationVectorFromCurve(0.7, ViewDirection.Top);
        // nodes[1] is a fresh wrapper over the same native node, so it sees the rotation set
        // through middle. Each view direction keeps its own rotation, and Front, never set, reads
        // 0.0.
        Assert.Equal((0.7, 0.0), (nodes[1].GetRotationFromCurve(ViewDirection.Top), nodes[1].GetRotationFromCurve(ViewDirection.Front)));
        middle.Native().Set("LayoutCurveNodeWorldExtents", Corners(6));
        Assert.Equal(6.0, nodes.GetLayoutCurveNodeWorldExtents(1).MaxPoint.X);
        // The node at 0.1 (id 2) moves to 0.95, so the order by position becomes 0.5, 0.9 and
        // 0.95, which is ids 1, 3 and 2.
        Assert.True(nodes.UpdateLayoutCurveNode(0.1, 0.95));
        Assert.Equal(new uint[] { 1, 3, 2 }, nodes.Cast<LayoutCurveNode>().Select(n => n.NodeId));
        nodes.Remove(middle);
        // Once middle is removed, ids 3 and 2 remain. The argument 2 is past their last index, yet
        // the node with id 2 is the one that goes, which leaves id 3 first.
        nodes.RemoveLayoutCurveNode(2);
        Assert.Equal(3u, nodes[0].NodeId);
        nodes.RemoveAt(0);
        Assert.Empty(nodes);
    }

    [Fact]
    public void LabelCurveStyleRoundTripsFlagsAndReadsStringsAndOffsets()
    {
        var style = Seeded<LabelCurveStyle>("AecbDbLabelCurveStyle", ("StringExtentsOffset", 0.5), ("OffsetFromEdgeToTextInsertPoint", 1.5), ("ExtentsForBlock", Corners(7)));
        AssertFlagsIndependent(style);
        // Each string property is seeded under its own name, and the check expects six of them.
        PropertyInfo[] strings = typeof(LabelCurveStyle).GetProperties().Where(p => p.PropertyType == typeof(string)).ToArray();
        foreach (PropertyInfo text in strings)
            style.Native().Set(text.Name, text.Name + "!");
        Assert.Equal(6, strings.Length);
        // The strings come from the store as character pointers and must read back as the same
        // text.
        Assert.All(strings, text => Assert.Equal(text.Name + "!", text.GetValue(style)));
        Assert.Equal((0.5, 1.5, 7.0), (style.StringExtentsOffset, style.OffsetFromEdgeToTextInsertPoint, style.GetExtentsForBlock().MaxPoint.X));
    }

    [Fact]
    public void MultiSegmentAndStyleRoundTrip()
    {
        var run = Seeded<MultiSegment>("AecbDbMultiSegment", ("BuiltInGraphicsPattern", (int)BuiltInPattern.OvalPattern), ("BuiltInGraphicsPattern2Line", (int)BuiltInPattern.CirclePattern));
        var points = new Point3dCollection();
        // The three points make two segments, of lengths 3 and 4, so Length is 7.
        foreach (Point3d point in new[] { new Point3d(0, 0, 0), new Point3d(3, 0, 0), new Point3d(3, 4, 0) })
            points.Add(point);
        run.Coordinates = points;
        Assert.Equal((2, 7.0), (run.SegmentCount, run.Length));
        AssertSegmentValuesRoundTrip(run);
        (run.PatternSpacing, run.PatternSpacing2Line) = (1.5, 2.5);
        Assert.Equal((BuiltInPattern.OvalPattern, BuiltInPattern.CirclePattern, 1.5, 2.5), (run.BuiltInGraphicsPattern, run.BuiltInGraphicsPattern2Line, run.PatternSpacing, run.PatternSpacing2Line));
        AssertFlagsIndependent(run);
        run.UpdateCutPlanesAndNodes();
        Assert.True(run.Native().Get<bool>("UpdateCutPlanesAndNodes"));
        run.RemoveSegmentAt(0);
        // The round trip set slot 1's rotation to 0.1, and removing segment 0 shifts it down to
        // index 0.
        Assert.Equal((1, 0.1), (run.SegmentCount, run.ProfileRotation(0)));
        run.RemoveAllSegments();
        Assert.Equal(0, run.SegmentCount);
        var style = Host.New<MultiSegmentStyle>("AecbDbMultiSegmentStyle", 2);
        style.SetProfileRotation(0.5, 1);
        style.SetProfileRotationEnd(1.5, 1);
        style.SetDimensionA(2.5, 1);
        Assert.Equal((0.5, 1.5, 2.5), (style.ProfileRotation(1), style.ProfileRotationEnd(1), style.DimensionA(1)));
    }

    [Fact]
    public void FittingDefinitionChecksTheIndexFirst()
    {
        // With one slot, index 1 is the first index out of range.
        var definition = Host.New<FittingDefinition>("AecbDbFittingDef", 1);
        AssertSegmentIndexChecked(definition, 1);
        // With a valid index, a null profile is rejected with ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => definition.SetProfile(null, 0));
        Assert.Throws<ArgumentNullException>(() => definition.SetProfileEnd(null, 0));
    }

    [Fact]
    public void MultiSegmentStyleSettersLeaveTheUpperBoundToTheHost()
    {
        var style = Host.New<MultiSegmentStyle>("AecbDbMultiSegmentStyle", 1);
        // Reads reject index 1, one past the single slot.
        foreach (Func<int, double> read in new Func<int, double>[] { style.ProfileRotation, style.ProfileRotationEnd, style.DimensionA })
            Assert.Throws<ArgumentOutOfRangeException>(() => read(1));
        foreach (Action<double, int> write in new Action<double, int>[] { style.SetProfileRotation, style.SetProfileRotationEnd, style.SetDimensionA })
        {
            // A write at index 1 reaches the host, whose failing status becomes
            // ErrorStatusException, while -1 is refused before that.
            Assert.Throws<ErrorStatusException>(() => write(1.0, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => write(1.0, -1));
        }
    }

    [Fact]
    public void MultiSegmentBoundsAndProfileEnd()
    {
        var run = Host.New<MultiSegment>("AecbDbMultiSegment", 2);
        AssertSegmentIndexChecked(run, 2);
        // Removing at index 2, past the two slots, is expected to fail with the host's
        // ErrorStatusException rather than with ArgumentOutOfRangeException.
        Assert.Throws<ErrorStatusException>(() => run.RemoveSegmentAt(2));
        IntPtr end = NativeStore.Create("AecGeProfile"), start = NativeStore.Create("AecGeProfile");
        // Pointers are placed straight into the store: slot 0 gets only an end profile and slot 1
        // only a start profile, so Profile(0) and ProfileEnd(1) must read null.
        run.Native().Set("ProfileEnd", 0, end);
        run.Native().Set("Profile", 1, start);
        Assert.Equal((end, null), (run.ProfileEnd(0).UnmanagedObject, run.Profile(0)));
        Assert.Null(run.ProfileEnd(1));
    }

    [Fact]
    public void SortSegmentsStartToEndChainsTheSegments()
    {
        var run = Host.New<MultiSegment>("AecbDbMultiSegment");
        Point3d a = new Point3d(0, 0, 0), b = new Point3d(1, 0, 0), c = new Point3d(1, 1, 0), d = new Point3d(2, 1, 0);
        // The slots are stored out of order, as c to d, a to b and b to c, and each rotation tags
        // its segment so the resulting order can be read back.
        run.Native().AddSlot(("Start", c), ("End", d), ("ProfileRotation", 3.0));
        run.Native().AddSlot(("Start", a), ("End", b), ("ProfileRotation", 1.0));
        run.Native().AddSlot(("Start", b), ("End", c), ("ProfileRotation", 2.0));
        // Sorting chains each segment's end to the next one's start, giving a to b, b to c and c
        // to d, and so rotations 1, 2 and 3.
        run.SortSegmentsStartToEnd();
        Assert.Equal(new[] { 1.0, 2.0, 3.0 }, Enumerable.Range(0, run.SegmentCount).Select(run.ProfileRotation));
    }

    [Fact]
    public void ConnectionComponentMemberListCallsRefuseAsTheTypedOnesDo()
    {
        // Used through IList to check that the untyped calls refuse what the typed ones refuse.
        IList members = Host.New<Member>("AecbDbBuildingServiceMember").ConnectionComponentMembers;
        var item = Host.New<ConnectionComponentMember>("AecbConnectionComponentMember", autoDelete: true);
        Assert.Equal(0, members.Add(item));
        Assert.False(item.AutoDelete);
        // With no base curves in the store, BaseCurves reads null rather than an empty collection.
        Assert.Null(item.BaseCurves);
        // Unlike the other collections here, RemoveAt is refused as well.
        foreach (Action call in new Action[]
        {
            () => members.Contains(item), () => members.IndexOf(item), () => members.Insert(0, item), () => members[0] = item,
            () => members.RemoveAt(0),
        })
            Assert.Throws<InvalidOperationException>(call);
        // One item does not fit a one-element array from index 1.
        Assert.Throws<ArgumentException>(() => members.CopyTo(new ConnectionComponentMember[1], 1));
        IEnumerator walk = members.GetEnumerator();
        // This enumerator refuses Current before MoveNext with InvalidOperationException, where
        // the other collections give ArgumentOutOfRangeException.
        Assert.Throws<InvalidOperationException>(() => walk.Current);
        members.Remove(item);
        Assert.Empty(members);
        Assert.Throws<ArgumentOutOfRangeException>(() => members[0]);
    }

    [Fact]
    public void LayoutCurveNodeLookupsMatchIdAndPositionWithinTolerance()
    {
        LayoutCurveNodeCollection nodes = NewNodes(0.25, 0.75);
        // The nodes are id 1 at 0.25 and id 2 at 0.75. A position 5e-9 off still matches while one
        // 1e-6 off does not, so the tolerance lies between the two.
        Assert.Equal(1, nodes.IndexOf(Node(2, 0.75 + 5e-9)));
        Assert.Equal(-1, nodes.IndexOf(Node(2, 0.75 + 1e-6)));
        // The id must match as well: id 1 at 0.75 is not contained.
        Assert.False(nodes.Contains(Node(1, 0.75)));
        // Removing a node that matches nothing throws instead of doing nothing.
        Assert.Throws<ArgumentOutOfRangeException>(() => nodes.Remove(Node(3, 0.25)));
        // No node sits at 0.5, so the update reports false and the positions stay as they were.
        Assert.False(nodes.UpdateLayoutCurveNode(0.5, 0.9));
        Assert.Equal(new[] { 0.25, 0.75 }, nodes.Cast<LayoutCurveNode>().Select(n => n.UPosition));
        nodes.Clear();
        Assert.Empty(nodes);
    }

    [Fact]
    public void LayoutCurveNodeEnumeratorAndIndexesStayInRange()
    {
        LayoutCurveNodeCollection nodes = NewNodes(0.25);
        IEnumerator walk = nodes.GetEnumerator();
        // Current is refused both before the first MoveNext and after the last one.
        Assert.Throws<ArgumentOutOfRangeException>(() => walk.Current);
        Assert.True(walk.MoveNext());
        Assert.Equal(0.25, ((LayoutCurveNode)walk.Current).UPosition);
        Assert.False(walk.MoveNext());
        Assert.Throws<ArgumentOutOfRangeException>(() => walk.Current);
        // Index 1 is past the single node for removal and extents, as is -1 for the indexer, and
        // none of these calls may change the count.
        foreach (Action call in new Action[] { () => nodes.RemoveAt(1), () => nodes.GetLayoutCurveNodeWorldExtents(1), () => nodes[-1].ToString() })
            Assert.Throws<ArgumentOutOfRangeException>(call);
        Assert.Single(nodes);
    }
}
