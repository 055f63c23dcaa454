/*
 * Wraps the native AecbDbVarsCommon object as a DBVariables subclass, adding only a typed pointer
 * accessor and the pointer-taking constructor.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Building.ApplicationServices
{
    [Wrapper("AecbDbVarsCommon")]
    public class BuildingCommonDBVariables : Autodesk.Aec.ApplicationServices.DBVariables
    {
        internal unsafe AecbDbVarsCommon* GetImpObj() => (AecbDbVarsCommon*)base.UnmanagedObject.ToPointer();

        /// <summary>
        /// Forwards the pointer and the autoDelete flag unchanged to the base wrapper.
        /// </summary>
        protected internal BuildingCommonDBVariables(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }
    }
}
