/*
 * Managed wrapper for the native dictionary class named in the WrapperAttribute. Apart from the
 * constructor chain to Dictionary, its only member is an internal, typed pointer accessor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Building.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecbDictSchematicSymbolStyle")]
    public class DictionarySchematicSymbolStyle : Autodesk.Aec.DatabaseServices.Dictionary
    {
        internal unsafe AecbDictSchematicSymbolStyle* GetImpObj()
        {
            void* result = base.UnmanagedObject.ToPointer();
            // The wrapper stays reachable up to this point, so collection cannot happen while its
            // underlying pointer is being read.
            GC.KeepAlive(this);
            return (AecbDictSchematicSymbolStyle*)result;
        }

        protected internal DictionarySchematicSymbolStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
