/*
 * Wraps native AecbDbMultiSegment members, whose per-segment start and end profiles, rotations and
 * offsets are read and written by index. Every indexed profile accessor first checks the index
 * against Module1.bol, the same count SegmentCount reports. An out-of-range index throws
 * ArgumentOutOfRangeException before the profile call is made. Profiles read out are wrapped with
 * autoDelete false, while profiles passed in lose auto-deletion once the native set succeeds. The
 * remaining members are flags, pattern settings and whole-object operations forwarded to Module1,
 * and every setter routes the native status through Interop.Check.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.PropertyData.DatabaseServices;

#pragma warning disable 1591
namespace Autodesk.Aec.Building.DatabaseServices {
[Wrapper("AecbDbMultiSegment")]
public class MultiSegment : Autodesk.Aec.Building.DatabaseServices.Member {
#pragma warning disable 1591
	unsafe new internal AecbDbMultiSegment *GetImpObj()
	{
		// Narrows Member's pointer to AecbDbMultiSegment. The cast makes no type check.
		unsafe { AecbDbMultiSegment *ret = (AecbDbMultiSegment *)base.GetImpObj(); GC.KeepAlive(this); return ret; }
	}
	protected internal MultiSegment(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	// Methods:
	/// <summary>
	/// UpdateCutPlanesAndNodes ()
	/// </summary>
	unsafe public void UpdateCutPlanesAndNodes () {
		// Passes only the native pointer and takes no arguments. Whatever it changes is decided
		// inside Module1.boh.
		Module1.boh(GetImpObj());
		GC.KeepAlive(this);
	}
	// Properties:

	/// <summary>
	/// Coordinates (write-only)
	/// </summary>
	[System.ComponentModel.Category("Vertex")]
	unsafe public Point3dCollection Coordinates {
		set {
			unsafe
			{
			// A null collection is sent as a null pointer. There is no getter, so the points
			// cannot be read back through this property.
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bof(GetImpObj(), (ae*)((value==null) ? IntPtr.Zero : value.UnmanagedObject).ToPointer()));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// GetProfile ()
	/// </summary>
	unsafe public Autodesk.Aec.Geometry.Profile Profile (int index) {
		// Module1.bol is re-read on every call. With 3 segments, indexes 0 to 2 pass, while -1 or
		// 3 fall through to the throw.
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			AecGeProfile* ptr = Module1.boc(GetImpObj(), index);
			// A null native profile yields null, and only a bad index throws.
			if(ptr != null)
			{
				IntPtr unmanagedPointer = new IntPtr(ptr);
				// With autoDelete false, disposing the returned Profile leaves the native profile
				// in place.
				Autodesk.Aec.Geometry.Profile result = Autodesk.Aec.Geometry.Profile.Create(unmanagedPointer, false);
				GC.KeepAlive(this);
				return result;
			}
			else
			{
				GC.KeepAlive(this);
				return null;
			}
			}
		}
		throw new System.ArgumentOutOfRangeException("index");
	}
	/// <summary>
	/// SetProfile ()
	/// </summary>
	unsafe public void SetProfile (Autodesk.Aec.Geometry.Profile profile, int index) {
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			// A null profile is sent as a null pointer. If Interop.Check throws, the next line is
			// skipped and the caller's Profile keeps its auto-deletion.
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bob(GetImpObj(), (AecGeProfile*)((profile==null) ? IntPtr.Zero : profile.UnmanagedObject).ToPointer(), index));
			// Once the set has succeeded, disposing the caller's Profile no longer deletes the
			// native profile passed in.
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(profile, false);
			}
			GC.KeepAlive(this);
		}
		else
		{
			throw new System.ArgumentOutOfRangeException("index");
		}
	}

	/// <summary>
	/// GetProfileRotation ()
	/// </summary>
	unsafe public double ProfileRotation (int index) {
		// Uses the same bounds rule as Profile. The rotation is returned as Module1.bnz gives it,
		// with no status check.
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			double ret = Module1.bnz(GetImpObj(), index);
			GC.KeepAlive(this);
			return ret;
			}
		}
		throw new System.ArgumentOutOfRangeException("index");
	}
	/// <summary>
	/// SetProfileRotation ()
	/// </summary>
	unsafe public void SetProfileRotation (double value, int index) {
		// The index is validated before the native call, so an out-of-range index never reaches
		// Module1.bny.
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bny(GetImpObj(), value, index));
			}
			GC.KeepAlive(this);
		}
		else
		{
			throw new System.ArgumentOutOfRangeException("index");
		}
	}

	/// <summary>
	/// GetProfileOffset ()
	/// </summary>
	unsafe public double ProfileOffset (int index) {
		// Offset reads follow the rotation pattern: a bounds check, then a direct value from
		// Module1.bnx.
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			double ret = Module1.bnx(GetImpObj(), index);
			GC.KeepAlive(this);
			return ret;
			}
		}
		throw new System.ArgumentOutOfRangeException("index");
	}
	/// <summary>
	/// SetProfileOffset ()
	/// </summary>
	unsafe public void SetProfileOffset (double value, int index) {
		// An out-of-range index throws before Module1.bnw is called. A failing status afterwards
		// is raised by Interop.Check.
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bnw(GetImpObj(), value, index));
			}
			GC.KeepAlive(this);
		}
		else
		{
			throw new System.ArgumentOutOfRangeException("index");
		}
	}

	/// <summary>
	/// GetProfileEnd ()
	/// </summary>
	unsafe public Autodesk.Aec.Geometry.Profile ProfileEnd (int index) {
		// Mirrors Profile for the end profile, using Module1.bnv where Profile uses Module1.boc.
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			// A segment without an end profile yields null instead of an exception.
			AecGeProfile* ptr = Module1.bnv(GetImpObj(), index);
			if(ptr != null)
			{
				IntPtr unmanagedPointer = new IntPtr(ptr);
				// As with Profile, autoDelete false leaves the native end profile alive when this
				// wrapper is disposed.
				Autodesk.Aec.Geometry.Profile result = Autodesk.Aec.Geometry.Profile.Create(unmanagedPointer, false);
				GC.KeepAlive(this);
				return result;
			}
			else
			{
				GC.KeepAlive(this);
				return null;
			}
			}
		}
		throw new System.ArgumentOutOfRangeException("index");
	}
	/// <summary>
	/// SetProfileEnd ()
	/// </summary>
	unsafe public void SetProfileEnd (Autodesk.Aec.Geometry.Profile profile, int index) {
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bnu(GetImpObj(), (AecGeProfile*)((profile==null) ? IntPtr.Zero : profile.UnmanagedObject).ToPointer(), index));
			// Ownership handling matches SetProfile: auto-deletion is switched off only after
			// Module1.bnu's status passes Interop.Check.
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(profile, false);
			}
			GC.KeepAlive(this);
		}
		else
		{
			throw new System.ArgumentOutOfRangeException("index");
		}
	}

	/// <summary>
	/// GetProfileRotationEnd ()
	/// </summary>
	unsafe public double ProfileRotationEnd (int index) {
		// Reads the end rotation, bounds-checked against Module1.bol like the start values.
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			double ret = Module1.bns(GetImpObj(), index);
			GC.KeepAlive(this);
			return ret;
			}
		}
		throw new System.ArgumentOutOfRangeException("index");
	}
	/// <summary>
	/// SetProfileRotationEnd ()
	/// </summary>
	unsafe public void SetProfileRotationEnd (double value, int index) {
		// The index is validated before Module1.bnr is called, and a failing status is raised by
		// Interop.Check.
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bnr(GetImpObj(), value, index));
			}
			GC.KeepAlive(this);
		}
		else
		{
			throw new System.ArgumentOutOfRangeException("index");
		}
	}

	/// <summary>
	/// GetProfileOffsetEnd ()
	/// </summary>
	unsafe public double ProfileOffsetEnd (int index) {
		// Reads the end offset under the same index bounds.
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			double ret = Module1.bnq(GetImpObj(), index);
			GC.KeepAlive(this);
			return ret;
			}
		}
		throw new System.ArgumentOutOfRangeException("index");
	}
	/// <summary>
	/// SetProfileOffsetEnd ()
	/// </summary>
	unsafe public void SetProfileOffsetEnd (double value, int index) {
		// Uses the same validation and status handling as SetProfileOffset, applied to the end
		// offset.
		if(index >= 0 && index < Module1.bol(GetImpObj()))
		{
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bnp(GetImpObj(), value, index));
			}
			GC.KeepAlive(this);
		}
		else
		{
			throw new System.ArgumentOutOfRangeException("index");
		}
	}

	/// <summary>
	/// BuiltInGraphicsPattern (read-only)
	/// </summary>
	[System.ComponentModel.Category("Graphics")]
	unsafe public BuiltInPattern BuiltInGraphicsPattern {
		get {
			unsafe
			{
			// Read-only, cast by underlying value from AecbEnums.BuiltinPatterns to
			// BuiltInPattern.
			AecbEnums.BuiltinPatterns ret = Module1.bno(GetImpObj());
			GC.KeepAlive(this);
			return (BuiltInPattern)ret;
			}
		}
	}

	/// <summary>
	/// PatternSpacing (read / write)
	/// </summary>
	[System.ComponentModel.Category("Graphics")]
	[UnitType (UnitType.Unitless)]
	unsafe public double PatternSpacing {
		get {
			unsafe
			{
			// Tagged UnitType.Unitless rather than as a distance. It is read from Module1.bnm and
			// written through Module1.bnl.
			double ret = Module1.bnm(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bnl(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}
	/// <summary>
	/// BuiltInGraphicsPattern2Line (read-only)
	/// </summary>
	[System.ComponentModel.Category("Graphics")]
	unsafe public BuiltInPattern BuiltInGraphicsPattern2Line {
		get {
			unsafe
			{
			// Read from Module1.bnk, with the same enum value cast as BuiltInGraphicsPattern.
			AecbEnums.BuiltinPatterns ret = Module1.bnk(GetImpObj());
			GC.KeepAlive(this);
			return (BuiltInPattern)ret;
			}
		}
	}

	/// <summary>
	/// PatternSpacing2Line (read / write)
	/// </summary>
	[System.ComponentModel.Category("Graphics")]
	[UnitType (UnitType.Unitless)]
	unsafe public double PatternSpacing2Line {
		get {
			unsafe
			{
			double ret = Module1.bni(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bnh(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// SegmentCount (read-only)
	/// </summary>
	[System.ComponentModel.Category("Geometry")]
	unsafe public int SegmentCount {
		get {
			unsafe
			{
			// The same Module1.bol value bounds every indexed profile accessor, so the valid range
			// is 0 to SegmentCount minus 1. A MultiSegment with zero segments rejects every index.
			int ret = Module1.bol(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
	}

	/// <summary>
	/// RemoveSegmentAt ()
	/// </summary>
	unsafe public void RemoveSegmentAt (int index) {
		unsafe
		{
		// Unlike the profile accessors, the index is not checked here. It goes straight to
		// Module1.bng, and only a failing status raises.
		Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bng(GetImpObj(), index));
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// RemoveAllSegments ()
	/// </summary>
	unsafe public void RemoveAllSegments () {
		unsafe
		{
		Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bnf(GetImpObj()));
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// SortSegmentsStartToEnd ()
	/// </summary>
	unsafe public void SortSegmentsStartToEnd () {
		unsafe
		{
		Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bne(GetImpObj()));
		}
		GC.KeepAlive(this);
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
			// Shares its name with the Fitting and Schematic properties but is backed by its own
			// Module1 pair, bnc and bnb.
			bool ret = Module1.bnc(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bnb(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// IsBodyBoolean (read / write)
	/// </summary>
	[System.ComponentModel.Category("Geometry")]
	unsafe public bool IsBodyBoolean {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			unsafe
			{
			// This flag and the three after it share one shape: the getter returns the native bool
			// directly, and the setter routes the native status through Interop.Check.
			bool ret = Module1.bmw(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bmv(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// IsSegmentsSplineControlPoints (read / write)
	/// </summary>
	[System.ComponentModel.Category("Geometry")]
	unsafe public bool IsSegmentsSplineControlPoints {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			unsafe
			{
			bool ret = Module1.bmu(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bmt(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// IsDirectionDisabled (read / write)
	/// </summary>
	[System.ComponentModel.Category("Miscellaneous")]
	unsafe public bool IsDirectionDisabled {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			unsafe
			{
			bool ret = Module1.bms(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bmr(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// DisableFullGraphicalDisplayUpdate (read / write)
	/// </summary>
	[System.ComponentModel.Category("Miscellaneous")]
	unsafe public bool DisableFullGraphicalDisplayUpdate {
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			unsafe
			{
			bool ret = Module1.bmq(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bmp(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Length (read-only)
	/// </summary>
	[System.ComponentModel.Category("Miscellaneous")]
	unsafe public double Length {
		get {
			unsafe
			{
			// Fetched from Module1.bmn on each access. Nothing is cached in the wrapper.
			double ret = Module1.bmn(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
	}
#pragma warning restore 1591
}
}
