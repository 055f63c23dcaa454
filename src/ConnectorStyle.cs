/*
 * Wraps a native AecbDbConnectorStyle as an Aec DictionaryRecord, exposing only typed access to
 * its native pointer and the wrapping constructor.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.PropertyData.DatabaseServices;

#pragma warning disable 1591
namespace Autodesk.Aec.Building.DatabaseServices {
[Wrapper("AecbDbConnectorStyle")]
public class ConnectorStyle : Autodesk.Aec.DatabaseServices.DictionaryRecord {
#pragma warning disable 1591
	unsafe internal AecbDbConnectorStyle *GetImpObj()
	{
		// Casts UnmanagedObject directly rather than going through a base accessor. The cast
		// itself does no type check.
		unsafe { AecbDbConnectorStyle *ret = (AecbDbConnectorStyle *)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return ret; }
	}
	protected internal ConnectorStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
#pragma warning restore 1591
}
}
