// Stand-in for the CAD host: the managed host types that the wrappers derive from or call.
// Types that carry data the host fills in keep it in a native object of the store (NativeStore.cs).
using System;
using System.Collections.Generic;
using HostStandIn;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>Names the native class that a managed class (or enum) wraps.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
    public sealed class WrapperAttribute : Attribute
    {
        public WrapperAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    public enum UnitType { Unitless, Distance, Angle, Area }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class UnitTypeAttribute : Attribute
    {
        public UnitTypeAttribute(UnitType unitType) { UnitType = unitType; }
        public UnitType UnitType { get; }
    }

    /// <summary>A managed wrapper over a native object; an owning wrapper deletes it when disposed.</summary>
    public abstract class DisposableWrapper : IDisposable
    {
        protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
        {
            UnmanagedObject = unmanagedPointer;
            AutoDelete = autoDelete;
        }

        public IntPtr UnmanagedObject { get; private set; }

        public bool AutoDelete { get; internal set; }

        /// <summary>
        /// This stub has no finalizer, unlike AutoCAD's DisposableWrapper, which can also delete an
        /// owned native object when it is finalized. Here an owning wrapper that is never disposed
        /// never deletes its object.
        /// </summary>
        public void Dispose()
        {
            if (AutoDelete && UnmanagedObject != IntPtr.Zero)
                DeleteUnmanagedObject();
            UnmanagedObject = IntPtr.Zero;
        }

        protected virtual void DeleteUnmanagedObject() => NativeStore.Delete(UnmanagedObject);
    }

    /// <summary>Thrown by Interop.Check for a native status other than 0.</summary>
    public sealed class ErrorStatusException : System.Exception
    {
        public ErrorStatusException(int status) : base("Native call failed with status " + status) { Status = status; }
        public int Status { get; }
    }

    public static class Interop
    {
        public static void Check(int status)
        {
            if (status != 0)
                throw new ErrorStatusException(status);
        }

        public static void SetAutoDelete(DisposableWrapper wrapper, bool autoDelete)
        {
            if (wrapper != null)
                wrapper.AutoDelete = autoDelete;
        }
    }

    /// <summary>A runtime class; its native object's field "Name" holds the native class it describes.</summary>
    [Wrapper("AcRxClass")]
    public class RXClass : DisposableWrapper
    {
        protected internal RXClass(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>
    /// This stub has only the constructor and equality operators, while AutoCAD's ObjectId also has
    /// members such as IsNull and ObjectClass.
    /// </summary>
    public struct ObjectId
    {
        private readonly IntPtr m_object;

        public ObjectId(IntPtr unmanagedObject) { m_object = unmanagedObject; }

        public static bool operator ==(ObjectId a, ObjectId b) => a.m_object == b.m_object;
        public static bool operator !=(ObjectId a, ObjectId b) => a.m_object != b.m_object;
    }

    /// <summary>Ids the host fills in; its native object keeps them in the list "Items".</summary>
    public class ObjectIdCollection : Autodesk.AutoCAD.Runtime.DisposableWrapper
    {
        public ObjectIdCollection() : base(NativeStore.Create("AcDbObjectIdArray"), true) { }

        public int Count => NativeStore.Of(UnmanagedObject).List<IntPtr>("Items").Count;

        public ObjectId this[int index] => new ObjectId(NativeStore.Of(UnmanagedObject).List<IntPtr>("Items")[index]);
    }
}

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d
    {
        public Point3d(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    public struct Vector3d
    {
        public Vector3d(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    /// <summary>Points kept in the list "Items" of its native object.</summary>
    public class Point3dCollection : Autodesk.AutoCAD.Runtime.DisposableWrapper
    {
        public Point3dCollection() : base(NativeStore.Create("AcGePoint3dArray"), true) { }

        public int Add(Point3d point)
        {
            List<Point3d> items = NativeStore.Of(UnmanagedObject).List<Point3d>("Items");
            items.Add(point);
            return items.Count - 1;
        }

        public int Count => NativeStore.Of(UnmanagedObject).List<Point3d>("Items").Count;

        public Point3d this[int index] => NativeStore.Of(UnmanagedObject).List<Point3d>("Items")[index];
    }

    /// <summary>Extents the host fills in: its native object's field "Extents" holds the two corners.</summary>
    public class BoundBlock3d : Autodesk.AutoCAD.Runtime.DisposableWrapper
    {
        public BoundBlock3d() : base(NativeStore.Create("AcGeBoundBlock3d"), true) { }

        public Point3d MinPoint => Corner(0);

        public Point3d MaxPoint => Corner(1);

        private Point3d Corner(int index)
        {
            Point3d[] corners = NativeStore.Of(UnmanagedObject).Get<Point3d[]>("Extents");
            return corners == null ? default : corners[index];
        }
    }

    public class Curve3d : Autodesk.AutoCAD.Runtime.DisposableWrapper
    {
        protected Curve3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public static Curve3d Create(IntPtr unmanagedPointer, bool autoDelete) => new Curve3d(unmanagedPointer, autoDelete);
    }

    public class Curve3dCollection
    {
        private readonly List<Curve3d> m_curves = new List<Curve3d>();

        public int Add(Curve3d curve)
        {
            m_curves.Add(curve);
            return m_curves.Count - 1;
        }

        public int Count => m_curves.Count;

        public Curve3d this[int index] => m_curves[index];
    }
}

namespace Autodesk.Aec.Geometry
{
    public class Profile : Autodesk.AutoCAD.Runtime.DisposableWrapper
    {
        protected Profile(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public static Profile Create(IntPtr unmanagedPointer, bool autoDelete) => new Profile(unmanagedPointer, autoDelete);
    }
}

namespace Autodesk.Aec.DatabaseServices
{
    using Autodesk.AutoCAD.Runtime;

    public enum ViewDirection { Top, Front, Right, Back, Left, Bottom, ISO }

    public abstract class ImpObject : DisposableWrapper
    {
        protected ImpObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }

    public abstract class DictionaryRecord : DisposableWrapper
    {
        protected DictionaryRecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }

    public abstract class Dictionary : DisposableWrapper
    {
        protected Dictionary(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }

    public abstract class ProfileDefinition : DictionaryRecord
    {
        protected ProfileDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }

    public abstract class LayoutTool : DisposableWrapper
    {
        protected LayoutTool(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public virtual void SetDefaultLayer() { }
    }

    public abstract class AnchorToReference : DisposableWrapper
    {
        protected AnchorToReference(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }

    public abstract class ConnectionComponent : DisposableWrapper
    {
        protected ConnectionComponent(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }

    /// <summary>A node on a layout curve: its id and its position along the curve.</summary>
    public abstract class LayoutCurveNode : DisposableWrapper
    {
        protected LayoutCurveNode(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public uint NodeId => NativeStore.Of(UnmanagedObject).Get<uint>("NodeId");

        public double UPosition => NativeStore.Of(UnmanagedObject).Get<double>("UPosition");
    }
}

namespace Autodesk.Aec.ApplicationServices
{
    public abstract class DBVariables : Autodesk.AutoCAD.Runtime.DisposableWrapper
    {
        protected DBVariables(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }
}
