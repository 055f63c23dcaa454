/*
 * Exposes a native multi-view part annotation block as managed properties, each forwarding to one
 * native accessor, plus an index-based enumerator over its collection type. Every accessor fetches
 * the native pointer through GetImpObj, makes the call, then calls GC.KeepAlive so the wrapper
 * stays reachable until the native call returns. Setters and ResetStates pass the native status to
 * Interop.Check instead of returning it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

using Autodesk.Aec.DatabaseServices;

using ImpObjType = System.IntPtr;

#pragma warning disable 1591

namespace Autodesk.Aec.Building.DatabaseServices
{
	[Wrapper("AecbMvPartAnnotationBlock")]
	public partial class MultiViewPartAnnotationBlock : ImpObject
	{
		/// <summary>
		/// Reads the pointer held by the base ImpObject and casts it to the pointer type the native
		/// calls take; GC.KeepAlive keeps the wrapper from being collected before the read
		/// completes.
		/// </summary>
		internal unsafe ImpObjType*GetImpObj()
		{ void* result = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (ImpObjType*)result; }

		protected internal MultiViewPartAnnotationBlock(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{}

		[UnitType(UnitType.Angle)]
		[Category("Location")]
		public unsafe double PlacementRotation
		{
			// Read-only: the rotation comes straight from the native object and there is no
			// setter, so it cannot be changed through this wrapper.
			get { unsafe { double ret_val = acdbMvPartAnnotationBlockGetPlacementRotation(this.GetImpObj()); GC.KeepAlive(this); return ret_val; } }
		}

		[UnitType(UnitType.Unitless)]
		[Category("Annotation")]
		public unsafe double UnitConversionFactor
		{
			get { unsafe { double ret_val = acdbMvPartAnnotationBlockGetUnitConversionFactor(this.GetImpObj()); GC.KeepAlive(this); return ret_val; } }
		}

		public unsafe void ResetStates()
		{
			Interop.Check(acdbMvPartAnnotationBlockResetStates(this.GetImpObj()));
			GC.KeepAlive(this);
		}
		[Category("General")]
		public unsafe bool Viewable
		{
			// The native getter's result is compared with zero, so any nonzero value reads as
			// true; the U1 attribute marshals the result as a single byte.
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartAnnotationBlockGetViewable(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartAnnotationBlockSetViewable(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("Annotation")]
		public unsafe bool AnnotationScaleOn
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartAnnotationBlockGetAnnoScaleOn(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartAnnotationBlockSetAnnoScaleOn(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("Annotation")]
		public unsafe bool UseMultiViewPartScale
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartAnnotationBlockGetUseMultiViewPartScale(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartAnnotationBlockSetUseMultiViewPartScale(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("Annotation")]
		public unsafe bool TextRotationFixed
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartAnnotationBlockGetTextRotationFixed(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartAnnotationBlockSetTextRotationFixed(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("Annotation")]
		public unsafe bool TextRightReading
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartAnnotationBlockGetTextRightReading(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartAnnotationBlockSetTextRightReading(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}

		[Category("Location")]
		public unsafe bool PlacementPointAnnotationScaleBased
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { unsafe { bool ret_val = acdbMvPartAnnotationBlockGetPlacementPointAnnoScaleBased(this.GetImpObj()) != 0; GC.KeepAlive(this); return ret_val; } }
			// The setter calls acdbMvPartAnnotationBlockSetPlacementPointAnnoBased, whose name
			// differs from the getter's, so search for both names when tracing this property into
			// native code.
			[param:MarshalAs(UnmanagedType.U1)]
			set { unsafe { Interop.Check(acdbMvPartAnnotationBlockSetPlacementPointAnnoBased(this.GetImpObj(), value)); GC.KeepAlive(this); } }
		}
	}
}

/// <summary>
/// Walks a MultiViewPartAnnotationBlockCollection by position, reading the collection's indexer and
/// Count on every step instead of taking a snapshot.
/// </summary>
internal class MultiViewPartAnnotationBlockCollectionEnumerator : System.Collections.IEnumerator
{
    private Autodesk.Aec.Building.DatabaseServices.MultiViewPartAnnotationBlockCollection m_col;
    private int m_i;

    object System.Collections.IEnumerator.Current
    {
        get { return Current; }
    }

    public MultiViewPartAnnotationBlockCollectionEnumerator(Autodesk.Aec.Building.DatabaseServices.MultiViewPartAnnotationBlockCollection col)
    {
        m_col = col;
        // Starts before the first element so that the first MoveNext lands on index 0.
        m_i = -1;
    }

    [System.ComponentModel.Category("Miscellaneous")]
    public Autodesk.Aec.Building.DatabaseServices.MultiViewPartAnnotationBlock Current
    {
        // Reads the indexer at the current position on each access, so Current is only meaningful
        // after MoveNext has returned true.
        get { Autodesk.Aec.Building.DatabaseServices.MultiViewPartAnnotationBlock ret_val = m_col[m_i]; GC.KeepAlive(this); return ret_val; }
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
        m_i = m_i + 1;
        // Count is re-read on each call; with two blocks, successive calls move to 0 and 1
        // returning true, then to 2 returning false.
        bool ret_val = m_i < m_col.Count;
        GC.KeepAlive(this);
        return ret_val;
    }

    public virtual void Reset()
    {
        // Returns to the position before the first element, so the next MoveNext starts again at
        // index 0.
        m_i = -1;
    }

}
