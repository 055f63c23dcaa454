/*
 * Wraps a native AecbDictProfileDef dictionary as an Aec Dictionary. Typed pointer access and the
 * wrapping constructor are its only members.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.Aec.DatabaseServices;

#pragma warning disable 1591
namespace Autodesk.Aec.Building.DatabaseServices {
[Wrapper("AecbDictProfileDef")]
public class DictionaryProfileDefinition : Autodesk.Aec.DatabaseServices.Dictionary {
#pragma warning disable 1591
	unsafe internal AecbDictProfileDef *GetImpObj()
	{
		unsafe { AecbDictProfileDef *ret = (AecbDictProfileDef *)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return ret; }
	}
	/// <summary>
	/// autoDelete is handed to the base unchanged, and the constructor does no other work.
	/// </summary>
	protected internal DictionaryProfileDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
#pragma warning restore 1591
}
}
