using System;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

/// <summary>The host's part: creates a native object in the stand-in and hands out its wrapper.</summary>
static class Host
{
    public static T New<T>(string nativeClass, int slots = 0, bool autoDelete = false) where T : DisposableWrapper =>
        (T)NativeStore.Wrap(NativeStore.Create(nativeClass, slots), autoDelete);

    public static NativeObject Native(this DisposableWrapper wrapper) => NativeStore.Of(wrapper.UnmanagedObject);
}
