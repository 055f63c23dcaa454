/*
 * Exposes the location settings of a native anchor that ties an entity to a curve as managed
 * properties. Each property re-reads the native pointer through GetImpObj and calls a matching
 * native getter or setter, so no value is cached on the managed side. Flip and rotation values can
 * be read and written, while the curve's thickness and width can only be read.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Building.DatabaseServices
{
    [Wrapper("AecbDbAnchorEntToCurve")]
    public partial class AnchorEntityToCurve : Autodesk.Aec.DatabaseServices.AnchorToReference
    {
        /// <summary>
        /// Reinterprets the base UnmanagedObject pointer as the native anchor type on every call,
        /// so each property sees the object's current native state.
        /// </summary>
        internal unsafe AecbDbAnchorEntToCurve* GetImpObj() => (AecbDbAnchorEntToCurve*)base.UnmanagedObject.ToPointer();

        protected internal AnchorEntityToCurve(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        [Category("Location")]
        public unsafe bool FlipX { [return: MarshalAs(UnmanagedType.U1)] get => (AecbDbAnchorEntToCurve_getFlipX(GetImpObj()) != 0); [param: MarshalAs(UnmanagedType.U1)] set => Interop.Check(AecbDbAnchorEntToCurve_setFlipX(GetImpObj(), value)); }

        [Category("Location")]
        public unsafe bool FlipY { [return: MarshalAs(UnmanagedType.U1)] get => (AecbDbAnchorEntToCurve_getFlipY(GetImpObj()) != 0); [param: MarshalAs(UnmanagedType.U1)] set => Interop.Check(AecbDbAnchorEntToCurve_setFlipY(GetImpObj(), value)); }

        [Category("Location")]
        public unsafe bool FlipZ { [return: MarshalAs(UnmanagedType.U1)] get => (AecbDbAnchorEntToCurve_getFlipZ(GetImpObj()) != 0); [param: MarshalAs(UnmanagedType.U1)] set => Interop.Check(AecbDbAnchorEntToCurve_setFlipZ(GetImpObj(), value)); }

        /// <summary>
        /// Rotation and the two axis rotations are separate native values; setting one does not
        /// change the others through this wrapper.
        /// </summary>
        [Category("Location"), UnitType(UnitType.Angle)]
        public unsafe double Rotation { get => AecbDbAnchorEntToCurve_getRotation(GetImpObj()); set => Interop.Check(AecbDbAnchorEntToCurve_setRotation(GetImpObj(), value)); }

        [Category("Location"), UnitType(UnitType.Angle)]
        public unsafe double RotationAroundX { get => AecbDbAnchorEntToCurve_getRotationAroundX(GetImpObj()); set => Interop.Check(AecbDbAnchorEntToCurve_setRotationAroundX(GetImpObj(), value)); }

        [Category("Location"), UnitType(UnitType.Angle)]
        public unsafe double RotationAroundY { get => AecbDbAnchorEntToCurve_getRotationAroundY(GetImpObj()); set => Interop.Check(AecbDbAnchorEntToCurve_setRotationAroundY(GetImpObj(), value)); }

        /// <summary>
        /// There is no setter, so the thickness and width of the curve can only be read here.
        /// </summary>
        [Category("Location"), UnitType(UnitType.Distance)]
        public unsafe double CurveThickness { get => AecbDbAnchorEntToCurve_getCurveThickness(GetImpObj()); }

        [Category("Location"), UnitType(UnitType.Distance)]
        public unsafe double CurveWidth { get => AecbDbAnchorEntToCurve_getCurveWidth(GetImpObj()); }

        /// <summary>
        /// This flag is read and written like the flip flags: nonzero reads as true, and the write
        /// status goes through Interop.Check.
        /// </summary>
        [Category("Location")]
        public unsafe bool ForceUpdateToAnchorEntityToCurve { [return: MarshalAs(UnmanagedType.U1)] get => (AecbDbAnchorEntToCurve_getForceUpdateToAnchorEntityToCurve(GetImpObj()) != 0); [param: MarshalAs(UnmanagedType.U1)] set => Interop.Check(AecbDbAnchorEntToCurve_setForceUpdateToAnchorEntityToCurve(GetImpObj(), value)); }
    }
}
