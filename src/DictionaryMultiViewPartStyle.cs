/*
 * Wraps a native dictionary of multi-view part styles as a managed Dictionary subclass; its only
 * additions are raw native pointer access and a constructor that passes the native pointer to the
 * base.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

using Autodesk.Aec.DatabaseServices;

using ImpObjType = System.IntPtr;

#pragma warning disable 1591

namespace Autodesk.Aec.Building.DatabaseServices
{
	[Wrapper("AecbDictMvPartStyle")]
	public class DictionaryMultiViewPartStyle : Autodesk.Aec.DatabaseServices.Dictionary
	{
		internal unsafe ImpObjType*GetImpObj()
		{ void* result = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (ImpObjType*)result; }

		protected internal DictionaryMultiViewPartStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{}
	}
}
