/*
 * Extends Member for native AecbDbFitting objects with one read-only count and one read/write
 * flag, each forwarded to a Module1 function.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.Aec.DatabaseServices;

#pragma warning disable 1591
namespace Autodesk.Aec.Building.DatabaseServices {
[Wrapper("AecbDbFitting")]
public class Fitting : Autodesk.Aec.Building.DatabaseServices.Member {
#pragma warning disable 1591
	unsafe new internal AecbDbFitting *GetImpObj()
	{
		// Narrows the pointer Member.GetImpObj returns to AecbDbFitting. Being declared new, it is
		// chosen only where the static type is Fitting.
		unsafe { AecbDbFitting *ret = (AecbDbFitting *)base.GetImpObj(); GC.KeepAlive(this); return ret; }
	}
	protected internal Fitting(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	// Properties:

	/// <summary>
	/// TakeoffConnectorCount (read-only)
	/// </summary>
	[System.ComponentModel.Category("Connectors")]
	unsafe public int TakeoffConnectorCount {
		get {
			unsafe
			{
			// The count comes straight from Module1.boz, with no status check and no caching.
			int ret = Module1.boz(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
	}

	/// <summary>
	/// UseReferencedGeometry (read / write)
	/// </summary>
	[System.ComponentModel.Category("Geometry")]
	unsafe public bool UseReferencedGeometry {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			unsafe
			{
			bool ret = Module1.bph(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			unsafe
			{
			// Interop.Check turns a failing status from Module1.bpg into an exception.
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bpg(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}
#pragma warning restore 1591
}
}
