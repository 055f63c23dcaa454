/*
 * Wraps a native multi-view part view definition. Most members forward one-to-one to native
 * getters and setters guarded by GC.KeepAlive, with setter status passed to Interop.Check.
 * Per-direction visibility is queried and changed through IsViewOn and SetViewOn, while AllViews
 * combines seven of those queries on read but writes through a single native call. Iso mode is
 * split across a read-only flag, a write-only mode and an explicit off method.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

using Autodesk.Aec.DatabaseServices;
using AecbEnums;

using ImpObjType = System.IntPtr;

#pragma warning disable 1591

namespace Autodesk.Aec.Building.DatabaseServices
{
	[Wrapper("AecbMvPartViewDef")]
	public partial class MultiViewPartViewDefinition : ImpObject
	{
		internal unsafe ImpObjType*GetImpObj()
		{ void* result = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (ImpObjType*)result; }

		protected internal MultiViewPartViewDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{}

		/// <summary>
		/// Asks the native object whether the given direction is on; any nonzero result counts as
		/// true.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsViewOn(Autodesk.Aec.DatabaseServices.ViewDirection type)
		{ unsafe { bool ret_val = acdbMvPartViewDefIsViewOn(this.GetImpObj(), type) != 0; GC.KeepAlive(this); return ret_val; } }

		/// <summary>
		/// Passes the direction and the flag, marshaled as one byte, to native code; the returned
		/// status goes to Interop.Check.
		/// </summary>
		public unsafe void SetViewOn(Autodesk.Aec.DatabaseServices.ViewDirection type, [MarshalAs(UnmanagedType.U1)] bool isOn)
		{
			Interop.Check(acdbMvPartViewDefSetViewOn(this.GetImpObj(), type, isOn));
			GC.KeepAlive(this);
		}
		[Category("Miscellaneous")]
		public unsafe bool AllViews
		{
			// True only when Top, Front, Right, Back, Left, Bottom and ISO are all on; && stops at
			// the first direction that is off, so if Front is off the remaining five are never
			// queried. Each IsViewOn call keeps the wrapper alive itself.
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = 
				IsViewOn(Autodesk.Aec.DatabaseServices.ViewDirection.Top) && 
				IsViewOn(Autodesk.Aec.DatabaseServices.ViewDirection.Front) &&
				IsViewOn(Autodesk.Aec.DatabaseServices.ViewDirection.Right) &&
				IsViewOn(Autodesk.Aec.DatabaseServices.ViewDirection.Back) &&
				IsViewOn(Autodesk.Aec.DatabaseServices.ViewDirection.Left) && 
				IsViewOn(Autodesk.Aec.DatabaseServices.ViewDirection.Bottom) && 
				IsViewOn(Autodesk.Aec.DatabaseServices.ViewDirection.ISO); 
					return ret_val; 
				} }
			// Writing goes through one native call rather than seven SetViewOn calls, so whether a
			// later read returns true depends on which directions that native call turns on.
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartViewDefSetAllViewsOn(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("General")]
		public unsafe string BlockName
		{
			// The block name is copied from a native UTF-16 string and cannot be set from here.
			get { unsafe { string ret_val = Marshal.PtrToStringUni(acdbMvPartViewDefGetBlockName(this.GetImpObj())); GC.KeepAlive(this); return ret_val; } }
		}

		[Category("Views")]
		public unsafe bool DisplayRepresentationOverride
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartViewDefGetDisplayRepOverride(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartViewDefSetDisplayRepOverride(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("Scale")]
		public unsafe bool AnnotationScaleOn
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartViewDefGetAnnoScaleOn(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartViewDefSetAnnoScaleOn(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("Annotation")]
		public unsafe bool TextRotationFixed
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartViewDefGetTextRotationFixed(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartViewDefSetTextRotationFixed(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("Annotation")]
		public unsafe bool TextRightReading
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartViewDefGetTextRightReading(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartViewDefSetTextRightReading(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("Annotation")]
		public unsafe bool AnnotationBlockDefinition
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartViewDefGetAnnoBlockDef(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartViewDefSetAnnoBlockDef(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("Scale")]
		public unsafe bool ScaleOverrideOn
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartViewDefGetScaleOverride(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartViewDefSetScaleOverride(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[UnitType(UnitType.Unitless)]
		[Category("Annotation")]
		public unsafe double UnitConversionFactor
		{
			get { unsafe { double ret_val = acdbMvPartViewDefGetUnitConversionFactor(this.GetImpObj()); GC.KeepAlive(this); return ret_val; } }
		}

		[Category("Rise/Drop")]
		public unsafe BuiltInShape RiseDropShape
		{
			// Enum casts keep the numeric value, so BuiltInShape and AecbEnums.BuiltinShapes map
			// member to member by number, not by name.
			get { unsafe { BuiltInShape ret_val = (BuiltInShape)acdbMvPartViewDefGetRiseDropShape(this.GetImpObj()); GC.KeepAlive(this); return ret_val; } }
			set { unsafe { Interop.Check(acdbMvPartViewDefSetRiseDropShape(this.GetImpObj(), (global::AecbEnums.BuiltinShapes)value)); GC.KeepAlive(this); } }
		}

		/// <summary>
		/// Passes a shape to the native query and returns whether it answered nonzero; unlike the
		/// RiseDropShape setter, no status goes to Interop.Check.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe bool RiseDropsShapeSet(BuiltInShape shape)
		{ unsafe { bool ret_val = acdbMvPartViewDefRiseDropShapeSet(this.GetImpObj(), (global::AecbEnums.BuiltinShapes)shape) != 0; GC.KeepAlive(this); return ret_val; } }

		/// <summary>
		/// There is no getter for the mode itself, so this flag is the only way to learn whether
		/// iso mode is on.
		/// </summary>
		[Category("Views")]
		public unsafe bool IsoModeOn
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartViewDefGetIsoModeOn(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
		}

		/// <summary>
		/// Write-only: the mode is cast by numeric value to AecbEnums.IsoMode and sent to native
		/// code; SetIsoModeOff turns it off and IsoModeOn reads the state.
		/// </summary>
		[Category("Views")]
		public unsafe IsoMode IsoMode
		{
			set { unsafe { Interop.Check(acdbMvPartViewDefSetIsoMode(this.GetImpObj(), (global::AecbEnums.IsoMode)value)); GC.KeepAlive(this); } }
		}

		public unsafe void SetIsoModeOff()
		{
			Interop.Check(acdbMvPartViewDefSetIsoModeOff(this.GetImpObj()));
			GC.KeepAlive(this);
		}
		[Category("Miscellaneous")]
		public unsafe double CenterLineBlockScaleFactor
		{
			// Read-only scale factor taken directly from the native definition.
			get { unsafe { double ret_val = acdbMvPartViewDefGetCenterlineBlockScaleFactor(this.GetImpObj()); GC.KeepAlive(this); return ret_val; } }
		}
	}
}

/// <summary>
/// Index-based enumerator over MultiViewPartViewDefinitionCollection: starts at -1, rereads Count
/// on each MoveNext, and Current indexes the collection at the current position.
/// </summary>
internal class MultiViewPartViewDefinitionCollectionEnumerator : System.Collections.IEnumerator
{
    private Autodesk.Aec.Building.DatabaseServices.MultiViewPartViewDefinitionCollection m_col;
    private int m_i;

    object System.Collections.IEnumerator.Current
    {
        get { return Current; }
    }

    public MultiViewPartViewDefinitionCollectionEnumerator(Autodesk.Aec.Building.DatabaseServices.MultiViewPartViewDefinitionCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [System.ComponentModel.Category("Miscellaneous")]
    public Autodesk.Aec.Building.DatabaseServices.MultiViewPartViewDefinition Current
    {
        get { Autodesk.Aec.Building.DatabaseServices.MultiViewPartViewDefinition ret_val = m_col[m_i]; GC.KeepAlive(this); return ret_val; }
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
        m_i = m_i + 1;
        // For a collection of three, MoveNext returns true at positions 0, 1 and 2 and false at 3;
        // further calls keep raising the position and keep returning false.
        bool ret_val = m_i < m_col.Count;
        GC.KeepAlive(this);
        return ret_val;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }

}
