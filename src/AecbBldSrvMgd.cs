/*
 * Managed wrappers over native building-design objects: fitting styles, system definitions and tag
 * definitions each hold a pointer to their native object. Every property or method passes that
 * pointer to a native accessor, turns a failing status into an exception through Interop.Check,
 * and then keeps the wrapper alive. System and tag definitions expose their native lists through
 * lazily created IList views that store nothing themselves; each count, read, add or removal goes
 * to the owning definition. Enumerators walk those views by index against the live Count. Small
 * plain classes carry a value with units, layer key override pairs and elevation text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Building.DatabaseServices
{
	/// <summary>
	/// Wraps a native fitting style; the attribute records the native class name this wrapper maps
	/// to.
	/// </summary>
	[WrapperAttribute("AecbDbFittingStyle")]
	public class FittingStyle : DictionaryRecord
	{
		/// <summary>
		/// Narrows the base pointer to the fitting style type, and every accessor below starts from
		/// it, so the cast relies on the wrapped object really being one.
		/// </summary>
		internal unsafe new global::AecbDbFittingStyle* GetImpObj()
		{
			return (global::AecbDbFittingStyle*)base.GetImpObj();
		}

		/// <summary>
		/// autoDelete tells the base wrapper whether it owns, and so may delete, the native object
		/// behind unmanagedPointer.
		/// </summary>
		protected internal FittingStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Design Rules")]
		public unsafe Autodesk.Aec.Building.DatabaseServices.Type Type
		{
			get
			{
				// The native enum is cast by numeric value, so the managed Type members must keep
				// the same underlying numbers as the native ones.
				global::AecbEnums.Type result = Module1.bso(GetImpObj());
				// Keeps the wrapper reachable until the native call has returned, so the garbage
				// collector cannot finalize it while its raw pointer is still in use.
				GC.KeepAlive(this);
				return (Autodesk.Aec.Building.DatabaseServices.Type)result;
			}
		}

		/// <summary>
		/// The index must lie in [0, count), with count read from Module1.bsn; with count 2,
		/// indexes 0 and 1 are read, while 2 or -1 throw ArgumentOutOfRangeException before any
		/// native read.
		/// </summary>
		public unsafe double ProfileRotation(int index)
		{
			if (index >= 0 && index < Module1.bsn(GetImpObj()))
			{
				double result = Module1.bsk(GetImpObj(), index);
				GC.KeepAlive(this);
				return result;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Only a negative index is rejected here; any other index goes to the native setter, and
		/// an error status it returns surfaces as an exception through Interop.Check.
		/// </summary>
		public unsafe void SetProfileRotation(double rot, int index)
		{
			if (index >= 0)
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bsj(GetImpObj(), rot, index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Uses the same bounds rule and the same bsn count as ProfileRotation, but a different
		/// native reader.
		/// </summary>
		public unsafe double ProfileRotationEnd(int index)
		{
			if (index >= 0 && index < Module1.bsn(GetImpObj()))
			{
				double result = Module1.bsg(GetImpObj(), index);
				GC.KeepAlive(this);
				return result;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void SetProfileRotationEnd(double rot, int index)
		{
			if (index >= 0)
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bsf(GetImpObj(), rot, index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Uses the same bounds rule as the profile rotation readers, against the same count.
		/// </summary>
		public unsafe double DimensionA(int index)
		{
			if (index >= 0 && index < Module1.bsn(GetImpObj()))
			{
				double result = Module1.bse(GetImpObj(), index);
				GC.KeepAlive(this);
				return result;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void SetDimensionA(double dimension, int index)
		{
			if (index >= 0)
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bsd(GetImpObj(), dimension, index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		[Category("Miscellaneous")]
		public unsafe double TrimLengthA
		{
			get
			{
				double result = Module1.bsc(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// Interop.Check runs on the native status, so a rejected value throws instead of
				// being ignored silently.
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bsb(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double TrimLengthB
		{
			get
			{
				double result = Module1.bsa(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.brz(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double TrimLengthC
		{
			get
			{
				double result = Module1.bry(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.brx(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double TrimLengthD
		{
			get
			{
				double result = Module1.brw(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.brv(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Tagged as an angle, but the value passes through unconverted in both directions.
		/// </summary>
		[Category("Dimensions")]
		[UnitType(UnitType.Angle)]
		public unsafe double IncludedAngle
		{
			get
			{
				double result = Module1.bru(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.brt(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
	}
	/// <summary>
	/// Pairs a number with a unit label; both fields are public and can be changed after
	/// construction.
	/// </summary>
	public sealed class EngineeringParameter
	{
		public double Value;

		public string Units;

		public EngineeringParameter(double v, string sz)
		{
			Value = v;
			Units = sz;
		}

		/// <summary>
		/// Builds the label by copying the characters the native string exposes through Module1.aww
		/// into a new managed string, so the label does not depend on the native string afterwards.
		/// </summary>
		internal unsafe EngineeringParameter(double v, global::AecRmCString* sz)
		{
			Value = v;
			char* s = Module1.aww(sz);
			Units = new string(s);
		}
	}
	[WrapperAttribute("AecbDbSystemDef")]
	public class SystemDefinition : CollectionDefinition
	{
		/// <summary>
		/// Caches the view created on first access of LayerKeyOverrides; it holds only a
		/// back-reference to this definition, so no item data is cached.
		/// </summary>
		internal LayerKeyOverrideCollection m_pOverrides;

		internal unsafe new global::AecbDbSystemDef* GetImpObj()
		{
			return (global::AecbDbSystemDef*)base.GetImpObj();
		}

		protected internal SystemDefinition(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public unsafe SystemType SystemType
		{
			get
			{
				global::AecbEnums.SystemType result = Module1.btf(GetImpObj());
				GC.KeepAlive(this);
				return (SystemType)result;
			}
			set
			{
				// The setter casts by numeric value, the mirror of the getter, so both enums must
				// keep matching numbers.
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.btg(GetImpObj(), (global::AecbEnums.SystemType)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Design Rules")]
		public LayerKeyOverrideCollection LayerKeyOverrides
		{
			get
			{
				// Repeated reads return the same view object for this wrapper instance.
				if (m_pOverrides == null)
				{
					m_pOverrides = new LayerKeyOverrideCollection(this);
				}
				return m_pOverrides;
			}
		}

		[Category("Size Displays")]
		public unsafe bool Enable1LineDisplay
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.bta(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Unlike the double-valued setters, this one passes no status through
				// Interop.Check.
				Module1.bsz(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("Size Displays")]
		public unsafe bool EnableGraphic1LineDisplay
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.bsy(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.bsx(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Size Displays")]
		public unsafe double Size1LineDisplay
		{
			get
			{
				double result = Module1.bsw(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bsv(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Size Displays")]
		[UnitType(UnitType.Unitless)]
		public unsafe double SizeGraphic1LineDisplay
		{
			get
			{
				double result = Module1.bsu(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bst(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Size Displays")]
		public unsafe double LengthSymbolPlot
		{
			get
			{
				double result = Module1.bss(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bsr(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
	}
	/// <summary>
	/// Adds only a narrower pointer type; all properties and the override list come from
	/// SystemDefinition.
	/// </summary>
	[WrapperAttribute("AecbDbSchematicSystemDef")]
	public class SchematicSystemDefinition : SystemDefinition
	{
		internal unsafe new global::AecbDbSchematicSystemDef* GetImpObj()
		{
			return (global::AecbDbSchematicSystemDef*)base.GetImpObj();
		}

		protected internal SchematicSystemDefinition(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
	/// <summary>
	/// Holds a detached, mutable pair of strings; editing an instance changes no definition until
	/// it is passed to Add.
	/// </summary>
	public class LayerKeyOverride
	{
		private string m_override;

		private string m_value;

		public LayerKeyOverride(string szOverride, string szValue)
		{
			m_override = szOverride;
			m_value = szValue;
		}

		[Category("Miscellaneous")]
		public string Override
		{
			get
			{
				return m_override;
			}
			set
			{
				m_override = value;
			}
		}

		[Category("Miscellaneous")]
		public string Value
		{
			get
			{
				return m_value;
			}
			set
			{
				m_value = value;
			}
		}
	}
	public sealed partial class LayerKeyOverrideCollection : IList
	{
		/// <summary>
		/// Points to the definition whose native list this view reads and edits; the collection has
		/// no storage of its own.
		/// </summary>
		private SystemDefinition m_pTable;

		internal LayerKeyOverrideCollection(SystemDefinition pTable)
		{
			m_pTable = pTable;
		}

		/// <summary>
		/// Goes through the non-generic CopyTo, which hands this collection to CollectionCopy.
		/// </summary>
		public void CopyTo(LayerKeyOverride[] array, int start)
		{
			((ICollection)this).CopyTo(array, start);
		}

		void ICollection.CopyTo(Array array, int index)
		{
			CollectionCopy.CopyTo(this, array, index);
		}

		/// <summary>
		/// No sync object is offered, and IsSynchronized reports false to match.
		/// </summary>
		object ICollection.SyncRoot
		{
			get
			{
				return null;
			}
		}

		bool ICollection.IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		bool IList.IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		bool IList.IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The definition keeps its own copy of both strings, so later changes to the item are not
		/// written back.
		/// </summary>
		public unsafe int Add(LayerKeyOverride item)
		{
			// fixed pins both strings so their characters stay in place for the native call; a
			// null string yields a null pointer.
			fixed (char* szOverride = item.Override, szValue = item.Value)
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(AecbDbSystemDef_addLayerKeyOverride(m_pTable.GetImpObj(), szOverride, szValue));
			}
			GC.KeepAlive(this);
			// Count is read again after the native add: if the list grows from 3 to 4 entries, 3
			// is returned.
			return Count - 1;
		}

		/// <summary>
		/// A value of the wrong type throws InvalidCastException from the cast.
		/// </summary>
		int IList.Add(object value)
		{
			return Add((LayerKeyOverride)value);
		}

		/// <summary>
		/// Search and positional insert are not supported: Contains, IndexOf, Insert and Remove all
		/// throw InvalidOperationException, so callers use the indexer, Add, RemoveAt or Clear.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(LayerKeyOverride item)
		{
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			// The cast runs first, so a value of the wrong type throws InvalidCastException rather
			// than InvalidOperationException.
			_ = (LayerKeyOverride)value;
			throw new InvalidOperationException();
		}

		public int IndexOf(LayerKeyOverride item)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(object value)
		{
			_ = (LayerKeyOverride)value;
			throw new InvalidOperationException();
		}

		public void Insert(int index, LayerKeyOverride item)
		{
			throw new InvalidOperationException();
		}

		void IList.Insert(int index, object value)
		{
			_ = (LayerKeyOverride)value;
			throw new InvalidOperationException();
		}

		public void Remove(LayerKeyOverride item)
		{
			throw new InvalidOperationException();
		}

		void IList.Remove(object value)
		{
			_ = (LayerKeyOverride)value;
			throw new InvalidOperationException();
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				_ = (LayerKeyOverride)value;
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Each call returns a new enumerator positioned before the first item.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new LayerKeyOverrideCollectionEnumerator(this);
		}

		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				// Read from the native definition on every call, so it reflects changes made
				// through any path.
				int result = Module1.btu(m_pTable.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe LayerKeyOverride this[int index]
		{
			get
			{
				// Each read builds a new detached pair from the native strings.
				if (index >= 0 && index < Count)
				{
					char* szOverride;
					char* szValue;
					// The native call fills both pointers; new string copies their characters at
					// once, so the returned pair stays valid after the native strings change.
					Autodesk.AutoCAD.Runtime.Interop.Check(AecbDbSystemDef_getLayerKeyOverride(m_pTable.GetImpObj(), index, &szOverride, &szValue));
					LayerKeyOverride result = new LayerKeyOverride(new string(szOverride), new string(szValue));
					GC.KeepAlive(this);
					return result;
				}
				throw new ArgumentOutOfRangeException("index");
			}
			set
			{
				// Entries cannot be replaced in place; only RemoveAt and Add change the list.
				throw new InvalidOperationException();
			}
		}

		public unsafe void RemoveAt(int index)
		{
			// Count is read once for the bounds check; with 3 entries, index 2 is the last
			// accepted.
			int count = Count;
			if (index >= 0 && index < count)
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.btr(m_pTable.GetImpObj(), index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void Clear()
		{
			// Empties the native list with a single call instead of removing entries one by one.
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.btq(m_pTable.GetImpObj()));
			GC.KeepAlive(this);
		}
	}
	/// <summary>
	/// Takes its pointer straight from UnmanagedObject and adds only that typed accessor to
	/// Dictionary.
	/// </summary>
	[WrapperAttribute("AecbDictSchematicSystemDef")]
	public class DictionarySchematicSystemDefinition : Autodesk.Aec.DatabaseServices.Dictionary
	{
		internal unsafe global::AecbDictSchematicSystemDef* GetImpObj()
		{
			void* result = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (global::AecbDictSchematicSystemDef*)result;
		}

		protected internal DictionarySchematicSystemDefinition(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
/// <summary>
/// Walks a LayerKeyOverrideCollection by position.
/// </summary>
internal class LayerKeyOverrideCollectionEnumerator : IEnumerator
{
	private Autodesk.Aec.Building.DatabaseServices.LayerKeyOverrideCollection m_col;

	private int m_i;

	object IEnumerator.Current
	{
		get
		{
			return Current;
		}
	}

	public LayerKeyOverrideCollectionEnumerator(Autodesk.Aec.Building.DatabaseServices.LayerKeyOverrideCollection col)
	{
		m_col = col;
		// Starts before the first item, so the first MoveNext lands on index 0.
		m_i = -1;
	}

	[Category("Miscellaneous")]
	public Autodesk.Aec.Building.DatabaseServices.LayerKeyOverride Current
	{
		get
		{
			// The indexer throws ArgumentOutOfRangeException when this runs before the first
			// MoveNext or after the last, and each read builds a new pair.
			Autodesk.Aec.Building.DatabaseServices.LayerKeyOverride result = m_col[m_i];
			GC.KeepAlive(this);
			return result;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		// Compares against the live Count: with 2 entries, the calls give 0 true, 1 true, then 2
		// false; a removal during the walk shortens it.
		m_i++;
		bool result = m_i < m_col.Count;
		GC.KeepAlive(this);
		return result;
	}

	public virtual void Reset()
	{
		// Sets the position back to before the first item, so the next MoveNext starts again at
		// index 0.
		m_i = -1;
	}
}
namespace Autodesk.Aec.Building.DatabaseServices
{
	[WrapperAttribute("AecbDbTagsDef")]
	public class TagsDefinition : Autodesk.Aec.DatabaseServices.DictionaryRecord
	{
		/// <summary>
		/// Caches the view created on first access of TagReferences; it holds only a back-reference
		/// to this definition.
		/// </summary>
		internal TagReferenceCollection m_pReferences;

		internal unsafe new global::AecbDbTagsDef* GetImpObj()
		{
			// Reads the pointer straight from UnmanagedObject instead of going through the base
			// GetImpObj.
			void* result = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (global::AecbDbTagsDef*)result;
		}

		protected internal TagsDefinition(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public TagReferenceCollection TagReferences
		{
			get
			{
				if (m_pReferences == null)
				{
					m_pReferences = new TagReferenceCollection(this);
				}
				return m_pReferences;
			}
		}
	}
	public sealed partial class TagReferenceCollection : IList
	{
		private TagsDefinition m_pDefinition;

		internal TagReferenceCollection(TagsDefinition pDefinition)
		{
			m_pDefinition = pDefinition;
		}

		public void CopyTo(TagReference[] array, int start)
		{
			((ICollection)this).CopyTo(array, start);
		}

		void ICollection.CopyTo(Array array, int index)
		{
			CollectionCopy.CopyTo(this, array, index);
		}

		object ICollection.SyncRoot
		{
			get
			{
				return null;
			}
		}

		bool ICollection.IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		bool IList.IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		bool IList.IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Passes the item's native object to the definition. If Check throws, ownership is left
		/// unchanged. On success, SetAutoDelete(false) stops the item's wrapper from deleting the
		/// object the definition now holds.
		/// </summary>
		public unsafe int Add(TagReference item)
		{
			global::AecbDbTagsDef* impObj = m_pDefinition.GetImpObj();
			global::AecbTagReference* itemImpObj = item.GetImpObj();
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.but(impObj, itemImpObj));
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
			GC.KeepAlive(this);
			return Count - 1;
		}

		int IList.Add(object value)
		{
			return Add((TagReference)value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(TagReference item)
		{
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			_ = (TagReference)value;
			throw new InvalidOperationException();
		}

		public int IndexOf(TagReference item)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(object value)
		{
			_ = (TagReference)value;
			throw new InvalidOperationException();
		}

		public void Insert(int index, TagReference item)
		{
			throw new InvalidOperationException();
		}

		void IList.Insert(int index, object value)
		{
			_ = (TagReference)value;
			throw new InvalidOperationException();
		}

		public void Remove(TagReference item)
		{
			throw new InvalidOperationException();
		}

		void IList.Remove(object value)
		{
			// Casts the value and then forwards to Remove, which throws InvalidOperationException.
			Remove((TagReference)value);
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				_ = (TagReference)value;
				throw new InvalidOperationException();
			}
		}

		public IEnumerator GetEnumerator()
		{
			return new TagReferenceCollectionEnumerator(this);
		}

		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				int result = Module1.buv(m_pDefinition.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe TagReference this[int index]
		{
			get
			{
				// Count is read once; with 3 entries, only indexes 0 to 2 reach the native lookup.
				int count = Count;
				if (index >= 0 && index < count)
				{
					global::AecbTagReference* ptr = Module1.buu(m_pDefinition.GetImpObj(), index);
					// A null native slot comes back as null, not as an exception.
					if (ptr == null)
					{
						GC.KeepAlive(this);
						return null;
					}
					// The wrapper is created without ownership, so disposing it leaves the
					// definition's entry in place; each read makes a new wrapper.
					TagReference result = new TagReference(new IntPtr(ptr), false);
					GC.KeepAlive(this);
					return result;
				}
				throw new ArgumentOutOfRangeException();
			}
			set
			{
				throw new InvalidOperationException();
			}
		}

		public unsafe void RemoveAt(int index)
		{
			int count = Count;
			if (index >= 0 && index < count)
			{
				Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bus(m_pDefinition.GetImpObj(), index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void Clear()
		{
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.bur(m_pDefinition.GetImpObj()));
			GC.KeepAlive(this);
		}
	}
	/// <summary>
	/// Wraps one native tag reference: its strings are read-only and its flags can be set.
	/// </summary>
	[WrapperAttribute("AecbTagReference")]
	public class TagReference : ImpObject
	{
		internal unsafe global::AecbTagReference* GetImpObj()
		{
			void* result = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (global::AecbTagReference*)result;
		}

		protected internal TagReference(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public unsafe string PropertySetDrawing
		{
			get
			{
				// new string copies up to the terminating null, so the returned text stays valid
				// after the native string changes.
				string result = new string(Module1.bup(GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Tag")]
		public unsafe string TagDrawing
		{
			get
			{
				string result = new string(Module1.bun(GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Tag")]
		public unsafe string TagName
		{
			get
			{
				string result = new string(Module1.bul(GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("General")]
		public unsafe string LayerKey
		{
			get
			{
				string result = new string(Module1.buj(GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Annotation")]
		public unsafe bool UseAnnotationScale
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.buh(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// The flag setters here pass no status through Interop.Check.
				Module1.bug(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("Scale")]
		public unsafe bool UseScaleOverride
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.buf(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.bue(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("Text")]
		public unsafe bool PlaceHorizontal
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.bub(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.bua(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[Category("Tag")]
		public unsafe bool UseOffset
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.btz(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.bty(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}
	}
}
/// <summary>
/// Walks a TagReferenceCollection by position and follows the same rules as the layer key override
/// enumerator.
/// </summary>
internal class TagReferenceCollectionEnumerator : IEnumerator
{
	private Autodesk.Aec.Building.DatabaseServices.TagReferenceCollection m_col;

	private int m_i;

	object IEnumerator.Current
	{
		get
		{
			return Current;
		}
	}

	public TagReferenceCollectionEnumerator(Autodesk.Aec.Building.DatabaseServices.TagReferenceCollection col)
	{
		m_col = col;
		m_i = -1;
	}

	[Category("Miscellaneous")]
	public Autodesk.Aec.Building.DatabaseServices.TagReference Current
	{
		get
		{
			// Can return null when the native slot at this position is empty, since the indexer
			// maps a null pointer to null.
			Autodesk.Aec.Building.DatabaseServices.TagReference result = m_col[m_i];
			GC.KeepAlive(this);
			return result;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		m_i++;
		bool result = m_i < m_col.Count;
		GC.KeepAlive(this);
		return result;
	}

	public virtual void Reset()
	{
		m_i = -1;
	}
}
namespace Autodesk.Aec.Building.ApplicationServices
{
	/// <summary>
	/// Holds three display strings that cannot change after construction; null values are kept as
	/// given.
	/// </summary>
	public sealed class ElevationInformation
	{
		private string m_elevation;

		private string m_name;

		private string m_description;

		public ElevationInformation(string elevation, string name, string description)
		{
			m_elevation = elevation;
			m_name = name;
			m_description = description;
		}

		[Category("Miscellaneous")]
		public string Elevation
		{
			get
			{
				return m_elevation;
			}
		}

		[Category("Miscellaneous")]
		public string Name
		{
			get
			{
				return m_name;
			}
		}

		[Category("Miscellaneous")]
		public string Description
		{
			get
			{
				return m_description;
			}
		}
	}
}
