/*
 * Wraps a native part catalog preference and exposes its fields as managed properties. It holds
 * four shape slots, four connection-type slots, a type, a part GUID and two flags. Enum properties
 * are converted to and from native enums by underlying value, and every setter passes the native
 * status to Interop.Check. The GUID can only be read.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Building.DatabaseServices
{
    [Wrapper("AecbPartCatPref")]
    public partial class PartCatalogPreference : ImpObject
    {
        /// <summary>
        /// Reinterprets the base UnmanagedObject pointer as the native preference type; every
        /// property calls it again rather than storing the result.
        /// </summary>
        internal unsafe AecbPartCatPref* GetImpObj() => (AecbPartCatPref*)base.UnmanagedObject.ToPointer();

        protected internal PartCatalogPreference(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete){}

        [Category("Miscellaneous")]
        public unsafe BuiltInShape Shape1 { get => (BuiltInShape)AecbPartCatPref_getShape1(GetImpObj()); set => Interop.Check(AecbPartCatPref_setShape1(GetImpObj(), (AecbEnums.BuiltinShapes)value)); }

        [Category("Miscellaneous")]
        public unsafe BuiltInShape Shape2 { get => (BuiltInShape)AecbPartCatPref_getShape2(GetImpObj()); set => Interop.Check(AecbPartCatPref_setShape2(GetImpObj(), (AecbEnums.BuiltinShapes)value)); }

        [Category("Miscellaneous")]
        public unsafe BuiltInShape Shape3 { get => (BuiltInShape)AecbPartCatPref_getShape3(GetImpObj()); set => Interop.Check(AecbPartCatPref_setShape3(GetImpObj(), (AecbEnums.BuiltinShapes)value)); }

        [Category("Miscellaneous")]
        public unsafe BuiltInShape Shape4 { get => (BuiltInShape)AecbPartCatPref_getShape4(GetImpObj()); set => Interop.Check(AecbPartCatPref_setShape4(GetImpObj(), (AecbEnums.BuiltinShapes)value)); }

        /// <summary>
        /// The connection-type slots are numbered like the shape slots, and each is converted
        /// through AecbEnums.ConnectionType by value.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe ConnectionType ConnectionType1 { get => (ConnectionType)AecbPartCatPref_getConnectionType1(GetImpObj()); set => Interop.Check(AecbPartCatPref_setConnectionType1(GetImpObj(), (AecbEnums.ConnectionType)value)); }

        [Category("Miscellaneous")]
        public unsafe ConnectionType ConnectionType2 { get => (ConnectionType)AecbPartCatPref_getConnectionType2(GetImpObj()); set => Interop.Check(AecbPartCatPref_setConnectionType2(GetImpObj(), (AecbEnums.ConnectionType)value)); }

        [Category("Miscellaneous")]
        public unsafe ConnectionType ConnectionType3 { get => (ConnectionType)AecbPartCatPref_getConnectionType3(GetImpObj()); set => Interop.Check(AecbPartCatPref_setConnectionType3(GetImpObj(), (AecbEnums.ConnectionType)value)); }

        [Category("Miscellaneous")]
        public unsafe ConnectionType ConnectionType4 { get => (ConnectionType)AecbPartCatPref_getConnectionType4(GetImpObj()); set => Interop.Check(AecbPartCatPref_setConnectionType4(GetImpObj(), (AecbEnums.ConnectionType)value)); }

        /// <summary>
        /// Converted to and from AecbEnums.Type by underlying value, like the other enum
        /// properties.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Type Type { get => (Type)AecbPartCatPref_getType(GetImpObj()); set => Interop.Check(AecbPartCatPref_setType(GetImpObj(), (AecbEnums.Type)value)); }

        /// <summary>
        /// The string(char*) constructor copies characters up to the first null terminator, so each
        /// read builds a new managed string from native memory.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe string PartGUID { get => new string(AecbPartCatPref_getPartGUID(GetImpObj())); }

        /// <summary>
        /// Reads through the native hasTransitionFitting call; a nonzero result counts as true.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool TransitionFitting { [return: MarshalAs(UnmanagedType.U1)] get => (AecbPartCatPref_hasTransitionFitting(GetImpObj()) != 0); [param: MarshalAs(UnmanagedType.U1)] set => Interop.Check(AecbPartCatPref_setTransitionFitting(GetImpObj(), value)); }

        /// <summary>
        /// Reads through the native isEccentric call; a nonzero result counts as true.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe bool Eccentric { [return: MarshalAs(UnmanagedType.U1)] get => (AecbPartCatPref_isEccentric(GetImpObj()) != 0); [param: MarshalAs(UnmanagedType.U1)] set => Interop.Check(AecbPartCatPref_setEccentric(GetImpObj(), value)); }
    }
}
