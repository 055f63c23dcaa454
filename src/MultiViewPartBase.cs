/*
 * Wraps a native multi-view part entity, exposing its default layer, its annotation blocks and
 * their points, a referenced-geometry flag and an interference detection mode. Each member takes
 * the native pointer from GetImpObj, calls into Module1, and then keeps the wrapper alive. The
 * block list is a MultiViewPartAnnotationBlockCollection, created on first access and held in
 * m_pCollection.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Building.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecbDbMvPartBase")]
    public class MultiViewPartBase : Member
    {
        internal MultiViewPartAnnotationBlockCollection m_pCollection;

        internal unsafe AecbDbMvPartBase* GetImpObj()
        {
            // Unlike the dictionary wrappers, this accessor calls no GC.KeepAlive. Each caller in
            // this class calls it after its native call instead.
            return (AecbDbMvPartBase*)(void*)base.UnmanagedObject;
        }

        protected internal MultiViewPartBase(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public override unsafe void SetDefaultLayer()
        {
            AecbDbMvPartBase* impObj = GetImpObj();
            // The part pointer is passed as an AcDbEntity pointer for the layer call.
            Module1.bcb((AcDbEntity*)impObj);
            GC.KeepAlive(this);
        }

        [Category("General")]
        public MultiViewPartAnnotationBlockCollection MultiViewPartAnnotationBlocks
        {
            get
            {
                // The collection is created once per wrapper and then reused. It holds only a
                // back-reference, so each of its calls reads the current native list.
                if (m_pCollection == null)
                {
                    m_pCollection = new MultiViewPartAnnotationBlockCollection(this);
                }
                return m_pCollection;
            }
        }

        public unsafe Point3dCollection AnnotationBlockPoints()
        {
            Point3dCollection point3dCollection = new Point3dCollection();
            AecbDbMvPartBase* impObj = GetImpObj();
            // The native call writes into the new collection's own point array. That collection is
            // returned with whatever it holds once Interop.Check has run.
            AecbGeFPoint3dArr* pointArray = (AecbGeFPoint3dArr*)(void*)point3dCollection.UnmanagedObject;
            Interop.Check((int)Module1.bbz(impObj, pointArray));
            GC.KeepAlive(this);
            return point3dCollection;
        }

        [Category("Geometry")]
        public unsafe bool UseReferencedGeometry
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.bby(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Interop.Check((int)Module1.bbx(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category("Geometry")]
        public unsafe InterferenceDetection InterferenceDetectionType
        {
            get
            {
                AecbDbMvPartBase.InterferenceDetection interferenceDetection = Module1.bbs(GetImpObj());
                GC.KeepAlive(this);
                return (InterferenceDetection)interferenceDetection;
            }
            set
            {
                // The value is cast by its number, so the managed and native InterferenceDetection
                // enums must keep the same numbering. No status is returned here to check.
                Module1.bbr(GetImpObj(), (AecbDbMvPartBase.InterferenceDetection)value);
                GC.KeepAlive(this);
            }
        }
    }
}
