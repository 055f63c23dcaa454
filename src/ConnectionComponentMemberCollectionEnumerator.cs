/*
 * Walks a ConnectionComponentMemberCollection by position through the non-generic IEnumerator
 * protocol. It keeps only the collection reference and a cursor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Building.DatabaseServices;

#pragma warning disable 1591
internal class ConnectionComponentMemberCollectionEnumerator : IEnumerator {
	private ConnectionComponentMemberCollection m_col;
	private int m_i;
	object IEnumerator.Current { get { return Current; } }
	public ConnectionComponentMemberCollectionEnumerator(ConnectionComponentMemberCollection col) {
		m_col = col;
		// -1 means the cursor sits before the first element, so the first MoveNext lands on index
		// 0.
		m_i = -1;
	}

	/// <summary>
	/// Current (read-only)
	/// </summary>
	[System.ComponentModel.Category("Miscellaneous")]
	public Autodesk.Aec.Building.DatabaseServices.ConnectionComponentMember Current {
		get {
			if(m_i >= 0)
			{
				int index = m_i;
				// Count is re-read on each access. If the collection shrinks after MoveNext, the
				// cursor can fall outside it and Current throws.
				if(index < m_col.Count)
				{
					Autodesk.Aec.Building.DatabaseServices.ConnectionComponentMember ret = m_col[index];
					GC.KeepAlive(this);
					return ret;
				}
			}
			// Reached before the first MoveNext, after Reset, or once the cursor is at or past
			// Count.
			throw new System.InvalidOperationException();
		}
	}

	/// <summary>
	/// MoveNext ()
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext() {
		m_i = m_i+1;
		// With Count 2, successive calls give true (0), true (1) and false (2). Later calls keep
		// advancing m_i and keep returning false.
		bool ret = m_i < m_col.Count;
		GC.KeepAlive(this);
		return ret;
	}

	/// <summary>
	/// Reset ()
	/// </summary>
	public virtual void Reset() {
		m_i = -1;
	}
} // End collection enumerator
#pragma warning restore 1591
