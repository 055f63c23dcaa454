/*
 * Extends the base layout curve node with rotation accessors that take a ViewDirection, and adds
 * an index-based enumerator over LayoutCurveNodeCollection. The enumerator keeps a cursor that
 * starts before the first item. MoveNext advances the cursor and compares it with the collection's
 * current Count, and Current reads the item at the cursor through the collection indexer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Building.DatabaseServices
{
	[Wrapper("AecbLayoutCurveNode")]
	public class LayoutCurveNode : Autodesk.Aec.DatabaseServices.LayoutCurveNode
	{
		internal unsafe AecbLayoutCurveNode* GetImpObj()
		{
			void* pointer = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecbLayoutCurveNode*)pointer;
		}

		protected internal LayoutCurveNode(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe double GetRotationFromCurve(ViewDirection type)
		{
			double result = GetImpObj()->GetRotationFromCurve(type);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void SetRotationVectorFromCurve(double rotation, ViewDirection type)
		{
			GetImpObj()->SetRotationVectorFromCurve(rotation, type);
			GC.KeepAlive(this);
		}
	}
}

internal class LayoutCurveNodeCollectionEnumerator : System.Collections.IEnumerator
{
	private Autodesk.Aec.Building.DatabaseServices.LayoutCurveNodeCollection m_col;

	private int m_i;

	object System.Collections.IEnumerator.Current
	{
		get
		{
			return Current;
		}
	}

	public LayoutCurveNodeCollectionEnumerator(Autodesk.Aec.Building.DatabaseServices.LayoutCurveNodeCollection col)
	{
		m_col = col;
		// -1 means the cursor is before the first item; the first MoveNext moves it to index 0.
		m_i = -1;
	}

	[Category("Miscellaneous")]
	public Autodesk.Aec.Building.DatabaseServices.LayoutCurveNode Current
	{
		get
		{
			Autodesk.Aec.Building.DatabaseServices.LayoutCurveNode result = m_col[m_i];
			GC.KeepAlive(this);
			return result;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		m_i = m_i + 1;
		// Count is re-read on every step; with two nodes, successive calls return true at index 0,
		// true at index 1, then false at index 2.
		bool result = m_i < m_col.Count;
		GC.KeepAlive(this);
		return result;
	}

	public virtual void Reset()
	{
		m_i = -1;
	}
}
