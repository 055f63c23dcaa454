/*
 * Adds a member-specific native pointer type to the entity-to-curve anchor and inherits all of its
 * location properties.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Building.DatabaseServices
{
    [Wrapper("AecbDbAnchorEntToBSMember")]
    public class AnchorEntityToMember : AnchorEntityToCurve
    {
        /// <summary>
        /// Hides the base accessor and narrows the pointer that the base already resolved, so both
        /// accessors refer to the same native object.
        /// </summary>
        internal new unsafe AecbDbAnchorEntToBSMember* GetImpObj() => (AecbDbAnchorEntToBSMember*)base.GetImpObj();

        protected internal AnchorEntityToMember(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }
    }
}
