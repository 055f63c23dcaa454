/*
 * Extends the Aec ProfileDefinition for native AecbDbProfileDef objects with nominal width,
 * nominal height and a built-in shape. Each is read and written through a pair of Module1
 * functions. The setters route the native status through Interop.Check, so a rejected value raises
 * an exception instead of passing silently.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.DatabaseServices;

#pragma warning disable 1591
namespace Autodesk.Aec.Building.DatabaseServices {
[Wrapper("AecbDbProfileDef")]
public class ProfileDefinition : Autodesk.Aec.DatabaseServices.ProfileDefinition {
#pragma warning disable 1591
	unsafe internal AecbDbProfileDef *GetImpObj()
	{
		unsafe { AecbDbProfileDef *ret = (AecbDbProfileDef *)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return ret; }
	}
	protected internal ProfileDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
	// Properties:

	/// <summary>
	/// NominalWidth (read / write)
	/// </summary>
	[System.ComponentModel.Category("Dimensions")]
	[UnitType (UnitType.Distance)]
	unsafe public double NominalWidth {
		get {
			unsafe
			{
			// Tagged UnitType.Distance. No range check is made in the wrapper, so any limits on
			// the value belong to Module1.aye.
			double ret = Module1.ayf(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.aye(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// NominalHeight (read / write)
	/// </summary>
	[System.ComponentModel.Category("Dimensions")]
	[UnitType (UnitType.Distance)]
	unsafe public double NominalHeight {
		get {
			unsafe
			{
			// Height mirrors width, using Module1.ayd to read and Module1.ayc to write.
			double ret = Module1.ayd(GetImpObj());
			GC.KeepAlive(this);
			return ret;
			}
		}
		set {
			unsafe
			{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.ayc(GetImpObj(), value));
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// ProfileShape (read / write)
	/// </summary>
	[System.ComponentModel.Category("General")]
	unsafe new public BuiltInShape ProfileShape {
		get {
			unsafe
			{
			// Declared new, so this BuiltInShape property is reached only through a reference
			// typed as this class. A base-typed reference gets the base ProfileShape instead.
			AecbEnums.BuiltinShapes ret = Module1.ayb(GetImpObj());
			GC.KeepAlive(this);
			return (BuiltInShape)ret;
			}
		}
		set {
			unsafe
			{
			// The managed BuiltInShape is cast back to AecbEnums.BuiltinShapes by value, so the
			// two enums must share numbering.
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.aya(GetImpObj(), (AecbEnums.BuiltinShapes)value));
			}
			GC.KeepAlive(this);
		}
	}
#pragma warning restore 1591
}
}
