/*
 * Wraps a native schematic style record, exposing its crossing type, size and priority and its
 * designation ids. Every accessor reads or writes the native object through GetImpObj and then
 * keeps the wrapper alive. Only the priority setter and RemoveAllDesignationIds pass a status to
 * Interop.Check.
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
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecbDbSchematicStyle")]
    public sealed class SchematicStyle : DictionaryRecord
    {
        internal unsafe AecbDbSchematicStyle* GetImpObj()
        {
            return (AecbDbSchematicStyle*)(void*)base.UnmanagedObject;
        }

        protected internal SchematicStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Annotation")]
        public unsafe SchematicCrossingType CrossingType
        {
            get
            {
                AecbEnums.SchematicCrossingType schematicCrossingType = Module1.bah(GetImpObj());
                GC.KeepAlive(this);
                return (SchematicCrossingType)schematicCrossingType;
            }
            set
            {
                // The value is cast by number to the native enum, so both enums must share their
                // numbering.
                Module1.bag(GetImpObj(), (AecbEnums.SchematicCrossingType)value);
                GC.KeepAlive(this);
            }
        }

        [Category("Annotation")]
        [UnitType(UnitType.Distance)]
        public unsafe double CrossingSize
        {
            get
            {
                double result = Module1.baf(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.bae(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Annotation")]
        public unsafe short CrossingPriority
        {
            get
            {
                // The native result is narrowed to short here.
                short result = (short)Module1.bad(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The short is reinterpreted as ushort, so -1 is passed as 65535. The getter's
                // cast back to short turns such a value into -1 again.
                Interop.Check((int)Module1.bac(GetImpObj(), (ushort)value));
                GC.KeepAlive(this);
            }
        }

        public unsafe void RemoveAllDesignationIds()
        {
            // The returned status is checked here, unlike the crossing type and size setters.
            Interop.Check((int)Module1.azt(GetImpObj()));
            GC.KeepAlive(this);
        }

        [Category("Miscellaneous")]
        public unsafe int DesignationIdCount
        {
            get
            {
                // Read from the native record on every access, with no caching.
                int result = Module1.azs(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
