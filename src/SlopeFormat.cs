/*
 * Wraps a native slope format whose mode is stored as an integer at the start of the native
 * object. Equality compares the native objects through a native call, and the last-used mode for a
 * domain can be queried without an instance. On deletion, the native object is finalized and then
 * deleted.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Building.DatabaseServices
{
    [Wrapper("AecbSlopeFormat")]
    public partial class SlopeFormat : DisposableWrapper
    {
        /// <summary>
        /// Reinterprets the base UnmanagedObject pointer as the native slope format type on each
        /// call.
        /// </summary>
        internal unsafe AecbSlopeFormat* GetImpObj() => (AecbSlopeFormat*)base.UnmanagedObject.ToPointer();

        protected internal SlopeFormat(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Create a new <see cref="SlopeFormat"/>, obtained from an unmanaged pointer.
        /// </summary>
        /// <param name="unmanagedPointer">Unmanaged pointer (should come from native code).</param>
        /// <param name="autoDelete">If <c>true</c>, the unmanaged
        /// object will be deleted when this wrapper is garbage collected.</param>
        public static SlopeFormat Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            return new SlopeFormat(unmanagedPointer, autoDelete);
        }

        [Category("Miscellaneous")]
        public unsafe SlopeFormatMode Mode {
            // Reads the leading int of the native object and casts it to the managed enum, so the
            // enum's numbers must match the native values.
            get { return (SlopeFormatMode)(*(int*)GetImpObj()); }
            set { *(int*)GetImpObj() = (int)value; }
        }

        public static unsafe bool operator ==(SlopeFormat oneSlopeFormat, SlopeFormat otherSlopeFormat)
        {
            // Two null references compare equal, and a null compared with a non-null compares
            // unequal; only two non-null wrappers reach the native comparison.
            if (object.ReferenceEquals(oneSlopeFormat, null)) return object.ReferenceEquals(otherSlopeFormat, null);
            if (object.ReferenceEquals(otherSlopeFormat, null)) return false;
            return AecbSlopeFormat_equalTo(oneSlopeFormat.GetImpObj(), otherSlopeFormat.GetImpObj()); 
        }

        /// <summary>
        /// Defined as the negation of ==, so the null rules are the same.
        /// </summary>
        public static bool operator !=(SlopeFormat oneSlopeFormat, SlopeFormat otherSlopeFormat)
        {
            return !(oneSlopeFormat == otherSlopeFormat);
        }

        /// <summary>
        /// Static and instance-free: the domain is converted to the native enum by value and the
        /// native result is cast back to SlopeFormatMode.
        /// </summary>
        public static SlopeFormatMode LastMode(Domain domain)
        {
            return (SlopeFormatMode)AecbSlopeFormat_lastMode((AecbEnums.Domain)domain);
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            // Finalization runs before deletion, and a null pointer skips both steps.
            AecbSlopeFormat * lo = GetImpObj();
            if (lo == null) return;
            AecbSlopeFormat_finalize(lo);
            DeleteAecObject(lo);
        }
    }
}
