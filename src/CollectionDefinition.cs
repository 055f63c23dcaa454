/*
 * Wraps a native AecbDbCollectionDef record as a DictionaryRecord subclass. It offers two
 * operations, each forwarding this record's native pointer to a Module1 function. Find builds a
 * new ObjectIdCollection and passes that collection's native pointer along to Module1.axn.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.Aec.DatabaseServices;

#pragma warning disable 1591
namespace Autodesk.Aec.Building.DatabaseServices {
[Wrapper("AecbDbCollectionDef")]
public class CollectionDefinition : DictionaryRecord {
#pragma warning disable 1591
	/// <summary>
	/// Hides the base accessor and reuses the pointer it returns, reinterpreted as
	/// AecbDbCollectionDef. The pointer cast performs no type check.
	/// </summary>
	unsafe new internal AecbDbCollectionDef *GetImpObj()
	{
		unsafe { AecbDbCollectionDef *ret = (AecbDbCollectionDef *)base.GetImpObj(); GC.KeepAlive(this); return ret; }
	}
	protected internal CollectionDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	// Methods:
	/// <summary>
	/// RemoveAll ()
	/// </summary>
	unsafe public void RemoveAll () {
		unsafe
		{
		Autodesk.AutoCAD.Runtime.Interop.Check(Module1.axo(GetImpObj()));
		}
		GC.KeepAlive(this);
	}
	/// <summary>
	/// Find ()
	/// </summary>
	unsafe public ObjectIdCollection Find (RXClass type) {
		// A fresh collection is made on every call, so the results of earlier calls are never
		// shared or appended to.
		ObjectIdCollection col = new ObjectIdCollection();
		unsafe
		{
		// A null type is sent as a null native pointer.
		Autodesk.AutoCAD.Runtime.Interop.Check(Module1.axn(GetImpObj(), (AcRxClass*)((type==null) ? IntPtr.Zero : type.UnmanagedObject).ToPointer(), (ad*)((col==null) ? IntPtr.Zero : col.UnmanagedObject).ToPointer()));
		}
		GC.KeepAlive(this);
		return col;
	}
#pragma warning restore 1591
}
}
