/*
 * Wraps native building objects as managed classes: pipe-like segments, their styles, label
 * curves, and the nodes along a label curve. Each member turns the wrapper's UnmanagedObject
 * pointer into the matching native type through GetImpObj and calls a Module1 function. Any status
 * that comes back goes through Interop.Check, and a finally block calls GC.KeepAlive. LabelCurve
 * hands out its nodes through a LayoutCurveNodeCollection made on first use. That collection keeps
 * no nodes of its own: each count, lookup and removal reads the label curve's native object at the
 * time of the call.
 */
using System;
using System.Collections;
using System.ComponentModel;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;

using Autodesk.Aec;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Runtime;

namespace Autodesk.Aec.Building.DatabaseServices
{
	/// <summary>
	/// Exposes geometry, dimension, alignment and fitting values of a native segment, all read and
	/// written straight through on the native object with no managed caching.
	/// </summary>
	[Wrapper("AecbDbSegment")]
	public unsafe class Segment : Autodesk.Aec.Building.DatabaseServices.Member
	{

		#region Constructors

		/// <summary>
		/// Internal constructor to wrap a unmanaged object wiith a .NET object
		/// </summary>

		protected internal Segment(IntPtr unmanagedPointer, bool autoDelete) 
			: base(unmanagedPointer, autoDelete)
		{
		}

		#endregion


		/// <summary>
		/// Reinterprets the base class's raw pointer as the native segment type; every member below
		/// depends on this cast being valid for the wrapped object.
		/// </summary>
		internal unsafe global::AecbDbSegment* GetImpObj()
		{
			return (global::AecbDbSegment*)UnmanagedObject.ToPointer();
		}


		#region Properties

		[Category("Geometry")]
		public bool UseReferencedGeometry 
		{
			get
			{
try
				{
return global::Module1.biu(GetImpObj());
				}
				finally
				{
					// Keeps the wrapper reachable until the native call returns, so a finalizer
					// cannot release the unmanaged object while its pointer is still in use.
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
// Interop.Check raises a managed exception when the native setter reports a status other than OK,
// so a rejected value surfaces as an exception rather than being ignored.
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bit(GetImpObj(), value));
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		#endregion

		#region Methods

		public Curve3d BaseCurveWithoutConnectors() 
		{
try
				{
// The false argument is the autoDelete flag, so the returned Curve3d wrapper does not free the
// native curve it points at.
return Autodesk.AutoCAD.Geometry.Curve3d.Create(new IntPtr(global::Module1.bin(GetImpObj())), false);
				}
				finally
				{
					GC.KeepAlive(this);
				}
		}

		#endregion

		#region Properties

		[Category("General")]
		public Autodesk.Aec.Geometry.Profile Profile 
		{
			set
			{
try
				{
// A null Profile is passed to native code as a zero pointer; otherwise the profile's own unmanaged
// pointer is handed over.
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bil(GetImpObj(), value == null ? (global::AecGeProfile*)0 :  (global::AecGeProfile*)value.UnmanagedObject.ToPointer()));
// Turns off auto-delete on the profile wrapper after handing it to the segment, so disposing that
// wrapper later does not delete the native profile.
Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value,false);
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("General"), UnitType(UnitType.Angle)]
		public double ProfileRotation 
		{
			get
			{
try
				{
return global::Module1.bij(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bii(GetImpObj(), value));
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Dimensions"), UnitType(UnitType.Distance)]
		public double Length 
		{
			get
			{
try
				{
return global::Module1.big(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bhy(GetImpObj(), value));
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Dimensions"), UnitType(UnitType.Distance)]
		public double CutLength 
		{
			get
			{
try
				{
return global::Module1.bif(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Dimensions"), UnitType(UnitType.Distance)]
		public double Slope 
		{
			get
			{
try
				{
return global::Module1.bie(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Dimensions"), UnitType(UnitType.Distance)]
		public double Radius 
		{
			get
			{
try
				{
return global::Module1.bht(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bhs(GetImpObj(), value));
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Dimensions"), UnitType(UnitType.Angle)]
		public double Angle 
		{
			get
			{
try
				{
return global::Module1.bhr(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bhq(GetImpObj(), value));
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Miscellaneous")]
		public bool ParametersReversed 
		{
			get
			{
try
				{
return global::Module1.bhp(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bho(GetImpObj(), value));
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		#endregion

		#region Methods

		public double FittingConnectorLength()
		{
try
				{
return global::Module1.bhl(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
		}

		public double FittingConnectionThickness()
		{
try
				{
return global::Module1.bhk(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
		}

		public double FittingEndConnectorLength()
		{
try
				{
return global::Module1.bhh(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
		}

		public double FittingEndConnectionThickness()
		{
try
				{
return global::Module1.bhg(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
		}

		#endregion

		#region Properties

		[Category("Miscellaneous")]
		public HorizontalAlignment HorizontalAlignment 
		{
			get
			{
try
				{
// The native enum value is cast numerically to the managed enum, so both enums must keep the same
// underlying numbers.
return (HorizontalAlignment)global::Module1.bha(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
global::Module1.bgz(GetImpObj(), (global::AecbEnums.HorizontalAlignment)value);
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Miscellaneous")]
		public VerticalAlignment VerticalAlignment 
		{
			get
			{
try
				{
return (VerticalAlignment)global::Module1.bgy(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
global::Module1.bgx(GetImpObj(), (global::AecbEnums.VerticalAlignment)value);
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Miscellaneous")]
		public double HorizontalOffset 
		{
			get
			{
try
				{
return global::Module1.bgw(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
global::Module1.bgv(GetImpObj(), value);
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Miscellaneous")]
		public double VerticalOffset 
		{
			get
			{
try
				{
return global::Module1.bgu(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
global::Module1.bgt(GetImpObj(), value);
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Wraps a native segment style record and exposes its type and default profile rotation.
	/// </summary>
	[Wrapper("AecbDbSegmentStyle")]
	public unsafe class SegmentStyle : Autodesk.Aec.DatabaseServices.DictionaryRecord
	{

		#region Constructors

		/// <summary>
		/// Internal constructor to wrap a unmanaged object wiith a .NET object
		/// </summary>

		protected internal SegmentStyle(IntPtr unmanagedPointer, bool autoDelete) 
			: base(unmanagedPointer, autoDelete)
		{
		}

		#endregion


		internal unsafe global::AecbDbSegmentStyle* GetImpObj()
		{
			return (global::AecbDbSegmentStyle*)UnmanagedObject.ToPointer();
		}


		#region Properties

		[Category("Design Rules")]
		public Type Type 
		{
			get
			{
try
				{
// The native design-rule type is cast by value to the managed Type enum used here.
return (Type)global::Module1.bix(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("General"), UnitType(UnitType.Angle)]
		public double ProfileRotation 
		{
			get
			{
try
				{
return global::Module1.biw(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.biv(GetImpObj(), value));
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Wraps a native label curve: layout mode, spacing, local node extents, and the nodes placed
	/// along it.
	/// </summary>
	[Wrapper("AecbDbLabelCurve")]
	public unsafe class LabelCurve : Autodesk.Aec.DatabaseServices.LayoutTool
	{

		#region Constructors

		/// <summary>
		/// Internal constructor to wrap a unmanaged object wiith a .NET object
		/// </summary>

		protected internal LabelCurve(IntPtr unmanagedPointer, bool autoDelete) 
			: base(unmanagedPointer, autoDelete)
		{
		}

		#endregion


		internal unsafe global::AecbDbLabelCurve* GetImpObj()
		{
			return (global::AecbDbLabelCurve*)UnmanagedObject.ToPointer();
		}


		#region Fields

		/// <summary>
		/// Cached node collection, created on first read of LayoutCurveNodes and reused after that.
		/// </summary>
		internal LayoutCurveNodeCollection m_pCollection;

		#endregion

		#region Properties

		[Category("Dimensions")]
		public LayoutCurveNodeCollection LayoutCurveNodes 
		{
			get
			{
				// The collection is built only once per wrapper; since it reads through to the
				// native object, reusing it still shows current node data.
				if (m_pCollection == null)
				{
					m_pCollection = new LayoutCurveNodeCollection (this);
				}
				return m_pCollection;
			}
		}

		[Category("Geometry")]
		public Autodesk.AutoCAD.Geometry.BoundBlock3d NodeLocalExtents 
		{
			get
			{
try
				{
// A fresh bound block is allocated so native code can fill it in place through its pointer; a
// failing status throws before the block is returned.
Autodesk.AutoCAD.Geometry.BoundBlock3d result = new Autodesk.AutoCAD.Geometry.BoundBlock3d ();

// The native call writes the extents directly into result's unmanaged storage.
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bjh(GetImpObj(), (global::AcGeBoundBlock3d*)result.UnmanagedObject.ToPointer()));
return result;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Dimensions")]
		public LayoutModeType LayoutMode 
		{
			get
			{
try
				{
return (LayoutModeType)global::Module1.bje(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
// The managed LayoutModeType is cast by number to the native label-curve layout mode enum.
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bjd(GetImpObj(), (global::AecbDbLabelCurve.LayoutMode)value));
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		[Category("Dimensions"), UnitType(UnitType.Unitless)]
		public double Spacing 
		{
			get
			{
try
				{
return global::Module1.bjc(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
try
				{
Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bjb(GetImpObj(), value));
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		#endregion

		#region Methods

		public void UpdateParameters()
		{
try
				{
global::Module1.bja(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
		}

		#endregion

		#region Properties

		[Category("General")]
		public bool DisableBreakCurve 
		{
			get
			{
try
				{
return global::Module1.biz(GetImpObj());
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		#endregion
	}

	public sealed unsafe partial class LayoutCurveNodeCollection : IList
	{

		#region Fields

		/// <summary>
		/// The owning label curve; every count, lookup and removal goes through its native object.
		/// </summary>
		private LabelCurve m_pDefinition;

		#endregion

		#region Constructors

		internal LayoutCurveNodeCollection(LabelCurve pDefinition)
		{
			m_pDefinition = pDefinition;
		}

		#endregion

		#region Methods

		public void CopyTo (LayoutCurveNode[] array, int start)
		{
			((ICollection)this).CopyTo (array, start);
		}

		void ICollection.CopyTo (Array array, int index)
		{
			// The Array overload defers to the shared CollectionCopy helper, which walks this
			// collection as an IList.
			CollectionCopy.CopyTo (this, array, index);
		}

		#endregion

		#region Properties

		object ICollection.SyncRoot 
		{
			get
			{
				return null;
			}
		}

		bool ICollection.IsSynchronized 
		{
			get
			{
				return false;
			}
		}

		bool IList.IsFixedSize 
		{
			get
			{
				return false;
			}
		}

		bool IList.IsReadOnly 
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region Methods

		public int Add(LayoutCurveNode item)
		{
			throw new System.InvalidOperationException();
		}

		int IList.Add(Object value)
		{
			LayoutCurveNode item = (LayoutCurveNode)value;
			throw new System.InvalidOperationException();
		}

		public bool Contains(LayoutCurveNode item)
		{
			// Membership follows IndexOf's rule: same node id and a U position within the
			// tolerance, not reference identity.
			return IndexOf (item) != -1;
		}

		bool IList.Contains(Object value)
		{
			LayoutCurveNode item = (LayoutCurveNode)value;

			return IndexOf (item) != -1;
		}

		public int IndexOf(LayoutCurveNode item)
		{
			// Count is read once before the loop, while each this[index] call below also reads the
			// count and builds a new wrapper, so the search is linear in the number of nodes.
			int numItems = Count;
			for (int index = 0 ; index < numItems; index ++)
			{
				LayoutCurveNode testItem = this[index];
				// Two nodes match when their NodeId is equal and their UPosition values differ by
				// at most 1e-8. For example, 0.25 and 0.250000005 match, but 0.25 and 0.2500001 do
				// not. Matching by value is needed because each lookup returns a new wrapper
				// object.
				if (testItem.NodeId == item.NodeId && Math.Abs (testItem.UPosition -  item.UPosition) <= 0.00000001)
				{
					return index;
				}
			}
			return -1;
		}

		int IList.IndexOf(Object value)
		{
			return this.IndexOf((LayoutCurveNode)value);
		}

		public void Insert(int index, LayoutCurveNode item)
		{
			throw new System.InvalidOperationException();
		}

		void IList.Insert(int index, Object value)
		{
			LayoutCurveNode item = (LayoutCurveNode)value;
			throw new System.InvalidOperationException();
		}

		public void Remove(LayoutCurveNode item)
		{
			// The item is first resolved to a position by IndexOf; if no match is found, an
			// ArgumentOutOfRangeException naming "index" is thrown.
			int index = IndexOf(item);
			if (index == -1)
				throw new System.ArgumentOutOfRangeException("index");

			// Removal is addressed by index on the native label curve, using the same native call
			// as RemoveAt and Clear.
			Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bmk(m_pDefinition.GetImpObj(), index));
		}

		void IList.Remove(Object value)
		{
			Remove((LayoutCurveNode)value);
		}

		#endregion

		#region Properties

		Object IList.this[int index]
		{

			get
			{
				return this[index];
			}

			set
			{
				LayoutCurveNode item = (LayoutCurveNode)value;
				throw new System.InvalidOperationException();
			}
		}

		#endregion

		#region IEnumerable Members

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new LayoutCurveNodeCollectionEnumerator(this);
		}

		#endregion

		#region Properties

		[Category("Miscellaneous")]
		public int Count
		{
			get
			{
				// The count is asked of native code on every read, so it reflects nodes added or
				// removed through any path.
				return  global::Module1.bmm(m_pDefinition.GetImpObj());
			}
		}

		#endregion

		#region Properties

		[Category("Miscellaneous")]
		public LayoutCurveNode this[int index]
		{
			get
			{
				global::AecbLayoutCurveNode* impObj;	// pointer to get imp object				
				int _numItems = Count;
				// Indexes outside 0 to Count-1 throw ArgumentOutOfRangeException; for example,
				// with 3 nodes, index 3 throws.
				if (index >= 0 && index < _numItems)
				{
					 impObj = global::Module1.bml(m_pDefinition.GetImpObj(), index);
					// If native code returns a null node pointer for an in-range index, the
					// indexer returns null instead of a wrapper.
					if (impObj != null)
					{
						// The node wrapper is created with autoDelete false, so it does not own
						// the native node, which stays part of the label curve.
						return new LayoutCurveNode(new IntPtr(impObj), false);
					}
					else
						return null;
				}
				else
					throw new System.ArgumentOutOfRangeException("index");
			}

			set
			{
				// set not supported with a collection		
				throw new System.InvalidOperationException();
			}

		}

		#endregion

		#region Methods

		/// <summary>
		/// Remove a item at a specified index
		/// </summary>

		public void RemoveAt(int index)
		{
			// Bounds are checked against the live count first; for example, with 2 nodes,
			// RemoveAt(2) throws without touching the native object.
			int _numItems = Count;
			if (index >= 0 && index < _numItems)
			{
				Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bmk(m_pDefinition.GetImpObj(), index));
			}
			else
				throw new System.ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Remove all objects in the collection
		/// </summary>

		public void Clear()
		{
			// Indexes run from Count - 1 down to 0. If each call drops one node, every index
			// passed is still below the shrinking count, which would not hold if the loop went
			// upward.
			for (int index = Count - 1; index >= 0; index --)
			{
				Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bmk(m_pDefinition.GetImpObj(), index));
			}
		}

		public void RemoveLayoutCurveNode (uint id)
		{
			Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bmj(m_pDefinition.GetImpObj(), id));
		}

		public void AddLayoutCurveNode (double position)
		{
			// The node is added by its position along the curve; the return value carries no
			// index, and a failing status throws.
			Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bmg(m_pDefinition.GetImpObj(), position));
		}

		public bool UpdateLayoutCurveNode (double oldPosition, double newPosition)
		{
			global::Acad.ErrorStatus st;
			bool res = false;
			st = global::Module1.bmf(m_pDefinition.GetImpObj(), oldPosition, newPosition);
			// eOk maps to true and eInvalidInput maps to false without throwing; any other status
			// goes to Interop.Check, which throws. For example, an oldPosition that matches no
			// node might return false, while a different native failure would raise an exception.
			if (st == global::Acad.ErrorStatus.eOk)
				res = true;
			else if (st == global::Acad.ErrorStatus.eInvalidInput)
				res = false;
			else 
				Autodesk.AutoCAD.Runtime.Interop.Check((int)st);
			return res;
		}

		public Autodesk.AutoCAD.Geometry.BoundBlock3d GetLayoutCurveNodeWorldExtents (int index) 
		{
			// The index is checked against the native count read directly here; out-of-range
			// indexes throw before any extents are allocated.
			if (index >= 0 && index < global::Module1.bmm(m_pDefinition.GetImpObj()))
			{
				Autodesk.AutoCAD.Geometry.BoundBlock3d result = new Autodesk.AutoCAD.Geometry.BoundBlock3d ();

				Autodesk.AutoCAD.Runtime.Interop.Check((int)global::Module1.bme(m_pDefinition.GetImpObj(), index, (global::AcGeBoundBlock3d*)result.UnmanagedObject.ToPointer()));
				return result;
			}
			else
				throw new System.ArgumentOutOfRangeException("index");
		}

		#endregion

	}
}
