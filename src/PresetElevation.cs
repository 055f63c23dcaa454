/*
 * Wraps a native preset elevation whose elevation value is read and written directly in native
 * memory. The wrapper can delete the native object when it is disposed.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Building.DatabaseServices
{
    [Wrapper("AecbPresetElevation")]
    public partial class PresetElevation : DisposableWrapper
    {
        internal unsafe AecbPresetElevation* GetImpObj() => (AecbPresetElevation*)base.UnmanagedObject.ToPointer();

        /// <summary>
        /// Wraps an existing pointer without checking it; ownership follows autoDelete.
        /// </summary>
        internal static PresetElevation Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            return new PresetElevation(unmanagedPointer, autoDelete);
        }

        protected internal PresetElevation(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        [Category("Miscellaneous")]
        public unsafe double Elevation
        {
            get
            {
                // Reads the first eight bytes of the native object as a double; the value is not
                // passed through a native getter.
                return *(double*)GetImpObj();
            }
            // Writes straight into native memory, so no status is returned or checked.
            set
            {
                *(double*)GetImpObj() = value;
            }
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            // Returns early when the pointer is null, so nothing is deleted twice from here.
            if (GetImpObj() == null)
                return;

            // Passes 1u to the native delete call together with the object pointer.
            DeleteElevation(GetImpObj(), 1u);
        }
    }
}
