/*
 * Serves as the Building-level record base that CollectionDefinition derives from, reading three
 * read-only attributes from the native AecbDbDictRecord. Each getter calls its own Module1
 * function on the pointer from GetImpObj. GC.KeepAlive keeps the wrapper reachable until that call
 * has returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.DatabaseServices;

#pragma warning disable 1591
namespace Autodesk.Aec.Building.DatabaseServices {
[Wrapper("AecbDbDictRecord")]
public class DictionaryRecord : Autodesk.Aec.DatabaseServices.DictionaryRecord {
#pragma warning disable 1591
	unsafe internal AecbDbDictRecord *GetImpObj()
	{
		unsafe { AecbDbDictRecord *ret = (AecbDbDictRecord *)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return ret; }
	}
	protected internal DictionaryRecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	// Properties:

	/// <summary>
	/// Domain (read-only)
	/// </summary>
	[System.ComponentModel.Category("Miscellaneous")]
	virtual public Domain Domain {
		get {
			// The native enum is cast to the managed Domain by underlying value, so the two enums
			// must keep matching numbering.
			unsafe { AecbEnums.Domain ret = Module1.axz(GetImpObj()); GC.KeepAlive(this); return (Domain)ret; }
		}
	}

	/// <summary>
	/// IsCustomStyle (read-only)
	/// </summary>
	[System.ComponentModel.Category("General")]
	virtual public bool IsCustomStyle {
		// U1 marshals the bool as a single byte when the getter is reached through interop.
		// ExcludeFromShrinkWrap does the same.
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			unsafe { bool ret = Module1.axy(GetImpObj()); GC.KeepAlive(this); return ret; }
		}
	}

	/// <summary>
	/// ExcludeFromShrinkWrap (read-only)
	/// </summary>
	[System.ComponentModel.Category("Miscellaneous")]
	virtual public bool ExcludeFromShrinkWrap {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			unsafe { bool ret = Module1.axx(GetImpObj()); GC.KeepAlive(this); return ret; }
		}
	}
#pragma warning restore 1591
}
}
