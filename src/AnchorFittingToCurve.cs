/*
 * Exposes the placement settings of a native anchor that ties a fitting to a curve as managed
 * properties. It mirrors the entity-to-curve anchor, adding an offset origin and a measure-to-face
 * mode. Every property goes through GetImpObj to a native getter or setter, and each setter passes
 * the native status to Interop.Check.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Building.DatabaseServices
{
    [Wrapper("AecbDbAnchorFittingToCurve")]
    public partial class AnchorFittingToCurve : Autodesk.Aec.DatabaseServices.AnchorToReference
    {
        /// <summary>
        /// Casts the base UnmanagedObject pointer to the native fitting-anchor type afresh on each
        /// call; nothing is stored on the managed side.
        /// </summary>
        internal unsafe AecbDbAnchorFittingToCurve* GetImpObj() => (AecbDbAnchorFittingToCurve*)base.UnmanagedObject.ToPointer();

        protected internal AnchorFittingToCurve(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        [Category("Location")]
        public unsafe bool FlipX { [return: MarshalAs(UnmanagedType.U1)] get => (AecbDbAnchorFittingToCurve_getFlipX(GetImpObj()) != 0); [param: MarshalAs(UnmanagedType.U1)] set => Interop.Check(AecbDbAnchorFittingToCurve_setFlipX(GetImpObj(), value)); }

        [Category("Location")]
        public unsafe bool FlipY { [return: MarshalAs(UnmanagedType.U1)] get => (AecbDbAnchorFittingToCurve_getFlipY(GetImpObj()) != 0); [param: MarshalAs(UnmanagedType.U1)] set => Interop.Check(AecbDbAnchorFittingToCurve_setFlipY(GetImpObj(), value)); }

        [Category("Location")]
        public unsafe bool FlipZ { [return: MarshalAs(UnmanagedType.U1)] get => (AecbDbAnchorFittingToCurve_getFlipZ(GetImpObj()) != 0); [param: MarshalAs(UnmanagedType.U1)] set => Interop.Check(AecbDbAnchorFittingToCurve_setFlipZ(GetImpObj(), value)); }

        /// <summary>
        /// The managed and native enums are converted into each other by underlying value, so their
        /// members must keep matching numbers in both directions.
        /// </summary>
        [Category("Location")]
        public unsafe OffsetFromType OffsetFrom { get => (OffsetFromType)AecbDbAnchorFittingToCurve_getOffsetFrom(GetImpObj()); set => Interop.Check(AecbDbAnchorFittingToCurve_setOffsetFrom(GetImpObj(), (AecbDbAnchorFittingToCurve.OffsetFrom)value)); }

        /// <summary>
        /// Converted by underlying value in the same way as OffsetFrom, so the two enum definitions
        /// must stay aligned.
        /// </summary>
        [Category("Location")]
        public unsafe MeasureToFaceType MeasureToFace { get => (MeasureToFaceType)AecbDbAnchorFittingToCurve_getMeasureToFace(GetImpObj()); set => Interop.Check(AecbDbAnchorFittingToCurve_setMeasureToFace(GetImpObj(), (AecbDbAnchorFittingToCurve.MeasureToFace)value)); }

        [Category("Location"), UnitType(UnitType.Angle)]
        public unsafe double Rotation { get => AecbDbAnchorFittingToCurve_getRotation(GetImpObj()); set => Interop.Check(AecbDbAnchorFittingToCurve_setRotation(GetImpObj(), value)); }

        /// <summary>
        /// Unlike the other rotation setters, this one passes an extra true argument to the native
        /// call.
        /// </summary>
        [Category("Location"), UnitType(UnitType.Angle)]
        public unsafe double RotationAroundX { get => AecbDbAnchorFittingToCurve_getRotationAroundX(GetImpObj()); set => Interop.Check(AecbDbAnchorFittingToCurve_setRotationAroundX(GetImpObj(), value, true)); }

        [Category("Location"), UnitType(UnitType.Angle)]
        public unsafe double RotationAroundY { get => AecbDbAnchorFittingToCurve_getRotationAroundY(GetImpObj()); set => Interop.Check(AecbDbAnchorFittingToCurve_setRotationAroundY(GetImpObj(), value)); }

        /// <summary>
        /// Read-only, like CurveWidth; both are grouped under Dimensions, where the entity anchor
        /// lists them under Location.
        /// </summary>
        [Category("Dimensions"), UnitType(UnitType.Distance)]
        public unsafe double CurveThickness { get => AecbDbAnchorFittingToCurve_getCurveThickness(GetImpObj()); }

        [Category("Dimensions"), UnitType(UnitType.Distance)]
        public unsafe double CurveWidth { get => AecbDbAnchorFittingToCurve_getCurveWidth(GetImpObj()); }

        /// <summary>
        /// Nonzero reads as true; the setter's status is passed to Interop.Check.
        /// </summary>
        [Category("Location")]
        public unsafe bool ForceUpdateToAnchorEntityToCurve { [return: MarshalAs(UnmanagedType.U1)] get => (AecbDbAnchorFittingToCurve_getForceUpdateToAnchorEntityToCurve(GetImpObj()) != 0); [param: MarshalAs(UnmanagedType.U1)] set => Interop.Check(AecbDbAnchorFittingToCurve_setForceUpdateToAnchorEntityToCurve(GetImpObj(), value)); }
    }
}
