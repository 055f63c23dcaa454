/*
 * Wraps a native multi-view part connector, exposing rotation, description, domain and system type
 * as properties over single native calls, using the same GetImpObj and GC.KeepAlive pattern as the
 * other wrappers. An index-based enumerator over its collection type follows the class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

using Autodesk.Aec.DatabaseServices;
using AecbEnums;

using ImpObjType = System.IntPtr;

#pragma warning disable 1591

namespace Autodesk.Aec.Building.DatabaseServices
{
	[Wrapper("AecbMvPartConnector")]
	public partial class MultiViewPartConnector : ImpObject
	{
		internal unsafe ImpObjType*GetImpObj()
		{ void* result = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (ImpObjType*)result; }

		protected internal MultiViewPartConnector(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{}

		[UnitType(UnitType.Angle)]
		[Category("General")]
		public unsafe double ProfileRotation
		{
			get { unsafe { double ret_val = acdbMvPartConnectorGetProfileRotation(this.GetImpObj()); GC.KeepAlive(this); return ret_val; } }
			set { unsafe { Interop.Check(acdbMvPartConnectorSetProfileRotation(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("General")]
		public unsafe string Description
		{
			// Copies the returned null-terminated UTF-16 native string into a managed string; a
			// null pointer yields null. The property is read-only.
			get { unsafe { string ret_val = Marshal.PtrToStringUni(acdbMvPartConnectorGetDescription(this.GetImpObj())); GC.KeepAlive(this); return ret_val; } }
		}

		[Category("General")]
		public unsafe Domain Domain
		{
			// Enum casts keep the underlying numeric value, so the property's Domain and
			// AecbEnums.Domain passed to native code map member to member by number, not by name.
			get { unsafe { Domain ret_val = (Domain)acdbMvPartConnectorGetDomain(this.GetImpObj()); GC.KeepAlive(this); return ret_val; } }
			set { unsafe { Interop.Check(acdbMvPartConnectorSetDomain(this.GetImpObj(), (global::AecbEnums.Domain)value)); GC.KeepAlive(this); } }
		}

		[Category("General")]
		public unsafe SystemType SystemType
		{
			// Same numeric-value conversion as Domain, here between the property's SystemType and
			// AecbEnums.SystemType.
			get { unsafe { SystemType ret_val = (SystemType)acdbMvPartConnectorGetSystemType(this.GetImpObj()); GC.KeepAlive(this); return ret_val; } }
			set { unsafe { Interop.Check(acdbMvPartConnectorSetSystemType(this.GetImpObj(), (global::AecbEnums.SystemType)value)); GC.KeepAlive(this); } }
		}
	}
}

/// <summary>
/// Steps through a MultiViewPartConnectorCollection by index from -1, checking Count afresh on each
/// MoveNext; Current reads the indexer at the current position.
/// </summary>
internal class MultiviewPartConnectorCollectionEnumerator : System.Collections.IEnumerator
{
    private Autodesk.Aec.Building.DatabaseServices.MultiViewPartConnectorCollection m_col;
    private int m_i;

    object System.Collections.IEnumerator.Current
    {
        get { return Current; }
    }

    public MultiviewPartConnectorCollectionEnumerator(Autodesk.Aec.Building.DatabaseServices.MultiViewPartConnectorCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [System.ComponentModel.Category("Miscellaneous")]
    public Autodesk.Aec.Building.DatabaseServices.MultiViewPartConnector Current
    {
        get { Autodesk.Aec.Building.DatabaseServices.MultiViewPartConnector ret_val = m_col[m_i]; GC.KeepAlive(this); return ret_val; }
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
        m_i = m_i + 1;
        // With an empty collection the first call moves to 0 and returns false at once.
        bool ret_val = m_i < m_col.Count;
        GC.KeepAlive(this);
        return ret_val;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }

}
