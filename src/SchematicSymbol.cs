/*
 * Wraps a native schematic symbol, a kind of multi-view part, and adds conversion from another
 * part plus control of its iso drawing mode. Iso mode is read through IsIsoMode and changed only
 * through SetIsoModeOn and SetIsoModeOff. IsoModeLocked is a separate read-write flag. Each call
 * goes straight to the native object.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Building.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecbDbSchematicSymbol")]
    public class SchematicSymbol : MultiViewPartBase
    {
        internal unsafe AecbDbSchematicSymbol* GetImpObj()
        {
            // Hides the base GetImpObj with a more specific pointer type over the same
            // UnmanagedObject. Members inherited from MultiViewPartBase still use the base
            // version.
            return (AecbDbSchematicSymbol*)(void*)base.UnmanagedObject;
        }

        protected internal SchematicSymbol(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Copies from the given part's native object; the source must be non-null.
        /// </summary>
        public unsafe void ConvertFrom(MultiViewPartBase multiviewPartBase)
        {
            AecbDbSchematicSymbol* impObj = GetImpObj();
            AecbDbMvPartBase* sourceImpObj = multiviewPartBase.GetImpObj();
            Interop.Check((int)Module1.bbc(impObj, sourceImpObj));
            // Both wrappers are kept alive, because the source's raw pointer is used as well as
            // this one's.
            GC.KeepAlive(multiviewPartBase);
            GC.KeepAlive(this);
        }

        [Category("Drawing Mode")]
        public unsafe bool IsIsoMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.bax(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe void SetIsoModeOn(IsoMode isoMode)
        {
            // The IsoMode value is cast by number to the native enum before the call, and the
            // returned status is checked.
            Interop.Check((int)Module1.bav(GetImpObj(), (AecbEnums.IsoMode)isoMode));
            GC.KeepAlive(this);
        }

        public unsafe void SetIsoModeOff()
        {
            Interop.Check((int)Module1.bau(GetImpObj()));
            GC.KeepAlive(this);
        }

        [Category("Drawing Mode")]
        public unsafe bool IsoModeLocked
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.bat(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Setting the lock flag returns a status that is checked, while IsIsoMode has no
                // setter at all.
                Interop.Check((int)Module1.bas(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    }
}
