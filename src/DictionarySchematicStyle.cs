/*
 * Managed wrapper over a native dictionary object whose class is named in the WrapperAttribute.
 * Beyond the base Dictionary, it only adds a typed view of the native pointer for code in this
 * assembly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Building.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecbDictSchematicStyle")]
    public class DictionarySchematicStyle : Autodesk.Aec.DatabaseServices.Dictionary
    {
        internal unsafe AecbDictSchematicStyle* GetImpObj()
        {
            void* result = base.UnmanagedObject.ToPointer();
            // Keeps this wrapper reachable until the raw pointer has been taken, so the garbage
            // collector cannot treat it as unreachable partway through the call.
            GC.KeepAlive(this);
            return (AecbDictSchematicStyle*)result;
        }

        protected internal DictionarySchematicStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
