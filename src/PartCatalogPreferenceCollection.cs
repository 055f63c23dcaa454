/*
 * Presents the preferences held by one native part catalog preference definition as a non-generic
 * IList. Each member calls the native list functions with the definition's pointer and caches
 * nothing, so Count, the indexer and the enumerator see the native list as it is at each call.
 * Adding hands the native preference to the definition, and reading hands back new wrappers that
 * own nothing. Searching, inserting, removing by item and setting by index throw
 * InvalidOperationException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Building.DatabaseServices
{
	/// <summary>
	/// Live view of the part catalog preferences stored on the native definition.
	/// </summary>
	public sealed partial class PartCatalogPreferenceCollection : IList
	{
		private PartCatalogPreferenceDefinition m_pDefinition;

		internal PartCatalogPreferenceCollection(PartCatalogPreferenceDefinition pDefinition)
		{
			m_pDefinition = pDefinition;
		}

		/// <summary>
		/// Goes through the ICollection bounds checks. With 3 preferences and an array of length 5,
		/// start 2 fits (2 + 3 &lt;= 5), while start 3 throws ArgumentException.
		/// </summary>
		public void CopyTo(PartCatalogPreference[] array, int start)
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
		/// The definition takes ownership of the added preference, so its wrapper stops deleting
		/// it.
		/// </summary>
		public unsafe int Add(PartCatalogPreference item)
		{
			// Ownership moves only after the native add reports status 0. On any other status
			// Check throws, and the caller's wrapper still deletes the preference. Count - 1 is
			// the last index after the add.
			Interop.Check(AecbDbPartCatPrefDef_add(m_pDefinition.GetImpObj(), item.GetImpObj()));
			Interop.SetAutoDelete(item, false);
			// Keeps this collection, and through it the definition, reachable until the native
			// call has returned.
			GC.KeepAlive(this);
			return Count - 1;
		}

		int IList.Add(object value)
		{
			return Add((PartCatalogPreference)value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(PartCatalogPreference item)
		{
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			// The cast comes first, so an argument of another type throws InvalidCastException
			// rather than InvalidOperationException. The same holds in the other IList overloads
			// below.
			_ = (PartCatalogPreference)value;
			throw new InvalidOperationException();
		}

		public int IndexOf(PartCatalogPreference item)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(object value)
		{
			_ = (PartCatalogPreference)value;
			throw new InvalidOperationException();
		}

		public void Insert(int index, PartCatalogPreference item)
		{
			throw new InvalidOperationException();
		}

		void IList.Insert(int index, object value)
		{
			_ = (PartCatalogPreference)value;
			throw new InvalidOperationException();
		}

		public void Remove(PartCatalogPreference item)
		{
			throw new InvalidOperationException();
		}

		void IList.Remove(object value)
		{
			Remove((PartCatalogPreference)value);
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				_ = (PartCatalogPreference)value;
				throw new InvalidOperationException();
			}
		}

		public IEnumerator GetEnumerator()
		{
			return new PartCatalogPreferenceCollectionEnumerator(this);
		}

		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				int result = AecbDbPartCatPrefDef_count(m_pDefinition.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Each read gives a new wrapper that does not own the preference; a null native
		/// preference gives null.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe PartCatalogPreference this[int index]
		{
			get
			{
				// The range check reads Count natively, so each indexed read makes two native
				// calls. With 2 preferences, index 2 or -1 throws ArgumentOutOfRangeException.
				if (index >= 0 && index < Count)
				{
					AecbPartCatPref* ptr = AecbDbPartCatPrefDef_item(m_pDefinition.GetImpObj(), index);
					GC.KeepAlive(this);
					// Two reads of one index give two distinct wrappers of the same native
					// preference. Disposing either one leaves the preference to the definition.
					return ptr == null ? null : new PartCatalogPreference(new IntPtr(ptr), false);
				}
				throw new ArgumentOutOfRangeException("index");
			}
			set
			{
				throw new InvalidOperationException();
			}
		}

		public unsafe void RemoveAt(int index)
		{
			if (index >= 0 && index < Count)
			{
				Interop.Check(AecbDbPartCatPrefDef_removeAt(m_pDefinition.GetImpObj(), index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void Clear()
		{
			Interop.Check(AecbDbPartCatPrefDef_clear(m_pDefinition.GetImpObj()));
			GC.KeepAlive(this);
		}
	}
}

/// <summary>
/// Index-based enumerator that reads Count on every step, as its sibling enumerators do.
/// </summary>
internal class PartCatalogPreferenceCollectionEnumerator : IEnumerator
{
	private Autodesk.Aec.Building.DatabaseServices.PartCatalogPreferenceCollection m_col;

	private int m_i;

	object IEnumerator.Current
	{
		get
		{
			return Current;
		}
	}

	public PartCatalogPreferenceCollectionEnumerator(Autodesk.Aec.Building.DatabaseServices.PartCatalogPreferenceCollection col)
	{
		m_col = col;
		m_i = -1;
	}

	public Autodesk.Aec.Building.DatabaseServices.PartCatalogPreference Current
	{
		get
		{
			// Each read goes through the indexer, so it returns a new wrapper. Before the first
			// MoveNext (index -1) or past the end, it throws ArgumentOutOfRangeException.
			Autodesk.Aec.Building.DatabaseServices.PartCatalogPreference result = m_col[m_i];
			GC.KeepAlive(this);
			return result;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		m_i++;
		// Compares with the live Count and has no check for changes. With 2 preferences, m_i
		// becomes 0 and 1 (true), then 2 (false). Removing one mid-way shifts the later ones, so
		// one is skipped.
		return m_i < m_col.Count;
	}

	public virtual void Reset()
	{
		m_i = -1;
	}
}
