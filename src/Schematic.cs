/*
 * Wraps native AecbDbSchematic members, adding per-index iso-mode queries and switches, a node
 * refresh and three read/write flags. Unlike MultiSegment's indexed accessors, the index methods
 * here do no bounds checking of their own: the index goes straight to Module1. Only the setters
 * and the two switches pass a failing status to Interop.Check. GetImpObj narrows Member's pointer,
 * so Member's properties and these act on the same native object.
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
[Wrapper("AecbDbSchematic")]
public class Schematic : Autodesk.Aec.Building.DatabaseServices.Member {
#pragma warning disable 1591
	unsafe new internal AecbDbSchematic *GetImpObj()
	{
		// Narrows the pointer from Member.GetImpObj to AecbDbSchematic, without a type check.
		unsafe { AecbDbSchematic *ret = (AecbDbSchematic *)base.GetImpObj(); GC.KeepAlive(this); return ret; }
	}
	protected internal Schematic(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	// Methods:
	/// <summary>
	/// UpdateNodes ()
	/// </summary>
	unsafe public void UpdateNodes () {
		// Passes only the native pointer. Nothing is returned to the caller.
		Module1.azl(GetImpObj());
		GC.KeepAlive(this);
	}
	/// <summary>
	/// IsIsoModeAt ()
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	unsafe public bool IsIsoModeAt (int index) {
		unsafe
		{
		// The bool comes back directly. An index out of range is not caught here and is left to
		// Module1.azk.
		bool ret = Module1.azk(GetImpObj(), index);
		GC.KeepAlive(this);
		return ret;
		}
	}
	/// <summary>
	/// SetIsoModeOnAt ()
	/// </summary>
	unsafe public void SetIsoModeOnAt (int index, IsoMode isoMode) {
		unsafe
		{
		// The managed IsoMode is cast to AecbEnums.IsoMode by underlying value before the call.
		Autodesk.AutoCAD.Runtime.Interop.Check(Module1.azh(GetImpObj(), index, (AecbEnums.IsoMode)isoMode));
		}
		GC.KeepAlive(this);
	}
	/// <summary>
	/// SetIsoModeOffAt ()
	/// </summary>
	unsafe public void SetIsoModeOffAt (int index) {
		unsafe
		{
		// Turning the mode off takes only the index, with no mode argument.
		Autodesk.AutoCAD.Runtime.Interop.Check(Module1.azi(GetImpObj(), index));
		}
		GC.KeepAlive(this);
	}
	// Properties:

	/// <summary>
	/// UseReferencedGeometry (read / write)
	/// </summary>
	[System.ComponentModel.Category("Geometry")]
	unsafe public bool UseReferencedGeometry {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			unsafe
			{
			// Backed by Module1.azg and Module1.azf, separate from the Fitting and MultiSegment
			// properties of the same name.
			bool ret = Module1.azg(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.azf(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// AnnotationBlockScale (read / write)
	/// </summary>
	[System.ComponentModel.Category("Scale")]
	unsafe public bool AnnotationBlockScale {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			unsafe
			{
			// A bool flag, read from Module1.aza and written through Module1.ayz with its status
			// checked.
			bool ret = Module1.aza(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.ayz(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// AnnotationBlockEndScale (read / write)
	/// </summary>
	[System.ComponentModel.Category("Scale")]
	unsafe public bool AnnotationBlockEndScale {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			unsafe
			{
			// The end flag follows the same pattern, using Module1.ayy and Module1.ayx.
			bool ret = Module1.ayy(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.ayx(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}
#pragma warning restore 1591
}
}
