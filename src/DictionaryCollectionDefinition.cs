/*
 * Wraps a native AecbDictCollectionDef dictionary as an Aec Dictionary, adding only typed pointer
 * access and the wrapping constructor.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.Aec.DatabaseServices;

#pragma warning disable 1591
namespace Autodesk.Aec.Building.DatabaseServices {
[Wrapper("AecbDictCollectionDef")]
public class DictionaryCollectionDefinition : Autodesk.Aec.DatabaseServices.Dictionary {
#pragma warning disable 1591
	unsafe internal AecbDictCollectionDef *GetImpObj()
	{
		unsafe { AecbDictCollectionDef *ret = (AecbDictCollectionDef *)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return ret; }
	}
	/// <summary>
	/// Both arguments pass unchanged to the base. Being protected internal, it is reachable only
	/// from this assembly or from subclasses.
	/// </summary>
	protected internal DictionaryCollectionDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
#pragma warning restore 1591
}
}
