/*
 * Wraps a native multi-segment style with per-index rotation, end rotation and DimensionA values.
 * Getters accept only indexes from 0 to Count - 1. Setters reject only negative indexes and leave
 * any upper limit to the native call.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Building.DatabaseServices
{
	[Wrapper("AecbDbMultiSegmentStyle")]
	public class MultiSegmentStyle : DictionaryRecord
	{
		/// <summary>
		/// Every native call in this class goes through this cast of the base record's pointer.
		/// </summary>
		internal unsafe AecbDbMultiSegmentStyle* GetImpObj()
		{
			return (AecbDbMultiSegmentStyle*)base.GetImpObj();
		}

		protected internal MultiSegmentStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe double ProfileRotation(int index)
		{
			if (index >= 0 && index < GetImpObj()->Count_get())
			{
				double result = GetImpObj()->ProfileRotation_get(index);
				GC.KeepAlive(this);
				return result;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void SetProfileRotation(double rotation, int index)
		{
			// With Count at 2, ProfileRotation(2) throws here in managed code, but
			// SetProfileRotation(r, 2) reaches native and its outcome rests on Interop.Check.
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			Interop.Check(GetImpObj()->ProfileRotation_set(rotation, index));
			GC.KeepAlive(this);
		}

		public unsafe double ProfileRotationEnd(int index)
		{
			if (index >= 0 && index < GetImpObj()->Count_get())
			{
				double result = GetImpObj()->ProfileRotationEnd_get(index);
				GC.KeepAlive(this);
				return result;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void SetProfileRotationEnd(double rotation, int index)
		{
			// Same split as SetProfileRotation: only a negative index is rejected before the
			// native set.
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			Interop.Check(GetImpObj()->ProfileRotationEnd_set(rotation, index));
			GC.KeepAlive(this);
		}

		public unsafe double DimensionA(int index)
		{
			if (index >= 0 && index < GetImpObj()->Count_get())
			{
				double result = GetImpObj()->DimensionA_get(index);
				GC.KeepAlive(this);
				return result;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void SetDimensionA(double dimension, int index)
		{
			// Only negative indexes are refused here; reading the value back with DimensionA still
			// requires an index below Count.
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			Interop.Check(GetImpObj()->DimensionA_set(dimension, index));
			GC.KeepAlive(this);
		}
	}
}
