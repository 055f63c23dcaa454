// The host's part in one short program: it creates native objects in the stand-in as a drawing would
// hold them, gets their wrappers through the host's wrapping call and uses a few jobs through them.
using System;
using Autodesk.Aec.Building.DatabaseServices;
using HostStandIn;

class Program
{
    static void Main()
    {
        // A fitting style with two profiles.
        var style = (FittingStyle)NativeStore.Wrap(NativeStore.Create("AecbDbFittingStyle", 2));
        style.TrimLengthA = 1.5;
        style.SetProfileRotation(90.0, 1);
        Console.WriteLine($"Fitting style: trim length A {style.TrimLengthA}, profile 1 rotation {style.ProfileRotation(1)}");

        // A tags definition with two tag references.
        var tags = (TagsDefinition)NativeStore.Wrap(NativeStore.Create("AecbDbTagsDef"));
        foreach (string name in new[] { "RoomTag", "DoorTag" })
        {
            IntPtr reference = NativeStore.Create("AecbTagReference");
            NativeStore.Of(reference).Set("TagName", name);
            tags.TagReferences.Add((TagReference)NativeStore.Wrap(reference, true));
        }
        foreach (TagReference reference in tags.TagReferences)
            Console.WriteLine($"Tag reference: {reference.TagName}");

        // A label curve with three nodes, one of them moved.
        var curve = (LabelCurve)NativeStore.Wrap(NativeStore.Create("AecbDbLabelCurve"));
        foreach (double position in new[] { 0.5, 0.1, 0.9 })
            curve.LayoutCurveNodes.AddLayoutCurveNode(position);
        Console.WriteLine($"Moved the node at 0.5: {curve.LayoutCurveNodes.UpdateLayoutCurveNode(0.5, 0.95)}");
        foreach (LayoutCurveNode node in curve.LayoutCurveNodes)
            Console.WriteLine($"Layout curve node {node.NodeId} at {node.UPosition}");

        // A system type as local and global text.
        var formatter = new EnumStringFormatter();
        Console.WriteLine(string.Format(formatter, "System type: {0:catl} ({0:cat})", SystemType.ColdWater));
    }
}
