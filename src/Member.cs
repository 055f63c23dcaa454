/*
 * Wraps native AecbDbBuildingServiceMember objects as the shared base for Fitting, MultiSegment
 * and Schematic. Its properties call Module1 functions on the pointer from GetImpObj, which those
 * subclasses narrow further. It also holds a lazily built ConnectionComponentMemberCollection that
 * is constructed with this wrapper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;

#pragma warning disable 1591
namespace Autodesk.Aec.Building.DatabaseServices {
[Wrapper("AecbDbBuildingServiceMember")]
public class Member : LayoutTool {
#pragma warning disable 1591
	unsafe internal AecbDbBuildingServiceMember *GetImpObj()
	{
		unsafe { AecbDbBuildingServiceMember *ret = (AecbDbBuildingServiceMember *)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return ret; }
	}
	/// <summary>
	/// Cache behind ConnectionComponentMembers, null until the first read. Being internal, other
	/// code in the assembly can also set it.
	/// </summary>
	internal ConnectionComponentMemberCollection m_pConnCompMembers;
	protected internal Member(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	// Methods:
	unsafe override public void SetDefaultLayer () {
		// Passes the object as an AcDbEntity, with null AecUniqueAddin and AecUniqueTool pointers.
		Module1.axm((AcDbEntity*)GetImpObj(), (AecUniqueAddin *)0, (AecUniqueTool *)0);
		GC.KeepAlive(this);
	}
	// Properties:
#pragma warning restore 1591

	/// <summary>
	/// ConnectionComponentMembers (read-only)
	/// </summary>
#pragma warning disable 1591
	[System.ComponentModel.Category("Connectors")]
	virtual public ConnectionComponentMemberCollection ConnectionComponentMembers {
		get {
			// Built on first access with this member as its argument and reused afterwards. Every
			// caller of the same wrapper shares one collection, while a different wrapper for the
			// same native object builds its own.
			if (m_pConnCompMembers == null)
			{
				m_pConnCompMembers = new ConnectionComponentMemberCollection(this);
			}
			return m_pConnCompMembers;
		}
	}

	/// <summary>
	/// SizeLocked (read / write)
	/// </summary>
	[System.ComponentModel.Category("General")]
	unsafe public bool SizeLocked {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool ret = Module1.axh(GetImpObj());
			GC.KeepAlive(this);
			return ret;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			Module1.axg(GetImpObj(), value);
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Domain (read-only)
	/// </summary>
	[System.ComponentModel.Category("General")]
	unsafe public Domain Domain {
		get {
			// Native enums become managed ones by a value cast, here and in PartType.
			AecbEnums.Domain ret = Module1.axf(GetImpObj());
			GC.KeepAlive(this);
			return (Domain)ret;
		}
	}

	/// <summary>
	/// PartType (read-only)
	/// </summary>
	[System.ComponentModel.Category("General")]
	unsafe public Type PartType {
		get {
			AecbEnums.Type ret = Module1.axe(GetImpObj());
			GC.KeepAlive(this);
			return (Type)ret;
		}
	}
#pragma warning restore 1591
}
}
