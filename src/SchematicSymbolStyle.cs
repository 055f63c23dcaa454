/*
 * Wraps a native schematic symbol style, a multi-view part definition with one extra design-rule
 * setting that is read and written on the native object.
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
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecbDbSchematicSymbolStyle")]
    public class SchematicSymbolStyle : MultiViewPartBaseDefinition
    {
        internal unsafe AecbDbSchematicSymbolStyle* GetImpObj()
        {
            return (AecbDbSchematicSymbolStyle*)(void*)base.UnmanagedObject;
        }

        protected internal SchematicSymbolStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Design Rules")]
        public unsafe Type Type
        {
            get
            {
                AecbEnums.Type type = Module1.bbf(GetImpObj());
                GC.KeepAlive(this);
                return (Type)type;
            }
            set
            {
                Module1.bbe(GetImpObj(), (AecbEnums.Type)value);
                GC.KeepAlive(this);
            }
        }
    }
}
