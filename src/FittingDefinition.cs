/*
 * Wraps a native fitting definition whose per-segment data comes in pairs: a profile, rotation and
 * offset, plus matching End values. Each indexed accessor first reads SegmentCount_get from
 * native, rejects indexes outside zero to count minus one, and then forwards to the matching
 * native getter or setter. Profile getters wrap the native profile without taking ownership, and
 * profile setters give ownership of the caller's profile to the definition. LayoutNodeInfomation
 * is a plain value carrier for a location, a profile definition id and two direction vectors.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.Geometry;

namespace Autodesk.Aec.Building.DatabaseServices
{
	/// <summary>
	/// Plain value bundle: the constructor stores its four arguments without checks, so zero-length
	/// vectors or a null ObjectId pass through unchanged.
	/// </summary>
	public struct LayoutNodeInfomation
	{
		public Point3d Location;

		public ObjectId ProfileDefinitionId;

		public Vector3d Direction;

		public Vector3d RotationDirection;

		public LayoutNodeInfomation(Point3d location, ObjectId profileDefinitionId, Vector3d direction, Vector3d rotationDirection)
		{
			Location = location;
			ProfileDefinitionId = profileDefinitionId;
			Direction = direction;
			RotationDirection = rotationDirection;
		}
	}

	[Wrapper("AecbDbFittingDef")]
	public class FittingDefinition : DictionaryRecord
	{
		/// <summary>
		/// Casts the base record's native pointer to the fitting-definition type; every native call
		/// in this class goes through it.
		/// </summary>
		internal unsafe AecbDbFittingDef* GetImpObj()
		{
			return (AecbDbFittingDef*)base.GetImpObj();
		}

		protected internal FittingDefinition(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Valid indexes run from 0 to SegmentCount - 1, so with three segments an index of 3 or -1
		/// throws ArgumentOutOfRangeException. A null native profile yields null. Otherwise the
		/// result is a wrapper created with autoDelete off, so the wrapper does not delete the
		/// native profile.
		/// </summary>
		public unsafe Profile Profile(int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				AecGeProfile* ptr = GetImpObj()->Profile_get(index);
				if (ptr != null)
				{
					IntPtr unmanagedPointer = new IntPtr(ptr);
					Profile result = Aec.Geometry.Profile.Create(unmanagedPointer, autoDelete: false);
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return null;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// The index is checked before the profile, so a bad index combined with a null profile
		/// reports ArgumentOutOfRangeException, not ArgumentNullException.
		/// </summary>
		public unsafe void SetProfile(Profile profile, int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				if (null == profile)
				{
					throw new ArgumentNullException("profile");
				}
				Interop.Check(GetImpObj()->Profile_set((AecGeProfile*)profile.UnmanagedObject.ToPointer(), index));
				// Auto-delete is cleared only after Interop.Check returns; if it throws, the
				// caller's profile keeps its previous auto-delete setting.
				Interop.SetAutoDelete(profile, autoDelete: false);
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe double ProfileRotation(int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				double result = GetImpObj()->ProfileRotation_get(index);
				GC.KeepAlive(this);
				return result;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Only existing segments can be written, because the range check prevents adding segments;
		/// the rotation value itself is passed through unvalidated.
		/// </summary>
		public unsafe void SetProfileRotation(double rotation, int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				Interop.Check(GetImpObj()->ProfileRotation_set(rotation, index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe double ProfileOffset(int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				double result = GetImpObj()->ProfileOffset_get(index);
				GC.KeepAlive(this);
				return result;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// As in SetProfileRotation, only indexes below SegmentCount reach native; the offset value
		/// itself is not checked.
		/// </summary>
		public unsafe void SetProfileOffset(double offset, int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				Interop.Check(GetImpObj()->ProfileOffset_set(offset, index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Same contract as Profile, applied to the End profile: null when native returns none,
		/// otherwise a non-owning wrapper.
		/// </summary>
		public unsafe Profile ProfileEnd(int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				AecGeProfile* ptr = GetImpObj()->ProfileEnd_get(index);
				if (ptr != null)
				{
					IntPtr unmanagedPointer = new IntPtr(ptr);
					Profile result = Aec.Geometry.Profile.Create(unmanagedPointer, autoDelete: false);
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return null;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// As in SetProfile, the native definition owns the profile after the set; auto-delete is turned off.
		/// </summary>
		public unsafe void SetProfileEnd(Profile profile, int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				if (null == profile)
				{
					throw new ArgumentNullException("profile");
				}
				Interop.Check(GetImpObj()->ProfileEnd_set((AecGeProfile*)profile.UnmanagedObject.ToPointer(), index));
				Interop.SetAutoDelete(profile, autoDelete: false);
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe double ProfileRotationEnd(int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				double result = GetImpObj()->ProfileRotationEnd_get(index);
				GC.KeepAlive(this);
				return result;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Uses the same 0 to SegmentCount - 1 rule as SetProfileRotation.
		/// </summary>
		public unsafe void SetProfileRotationEnd(double rotation, int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				Interop.Check(GetImpObj()->ProfileRotationEnd_set(rotation, index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe double ProfileOffsetEnd(int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				double result = GetImpObj()->ProfileOffsetEnd_get(index);
				GC.KeepAlive(this);
				return result;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void SetProfileOffsetEnd(double offset, int index)
		{
			if (index >= 0 && index < GetImpObj()->SegmentCount_get())
			{
				Interop.Check(GetImpObj()->ProfileOffsetEnd_set(offset, index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Forwards straight to the native UpdateCutPlanesAndNodes, with no managed checks and no
		/// status passed to Interop.Check.
		/// </summary>
		public unsafe void UpdateCutPlanesAndNodes()
		{
			GetImpObj()->UpdateCutPlanesAndNodes();
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe BoundBlock3d LocalExtents
		{
			get
			{
				// A fresh BoundBlock3d is allocated on every read and handed to native to fill, so
				// each caller gets its own box.
				BoundBlock3d boundBlock3d = new BoundBlock3d();
				Interop.Check(GetImpObj()->LocalExtents_get(boundBlock3d != null ? (AcGeBoundBlock3d*)boundBlock3d.UnmanagedObject.ToPointer() : null));
				GC.KeepAlive(this);
				return boundBlock3d;
			}
		}

		[Category("Miscellaneous")]
		public unsafe int SegmentCount
		{
			get
			{
				// Read from native on each access; the indexed accessors make this same call for
				// their range checks.
				int result = GetImpObj()->SegmentCount_get();
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe double Rotation
		{
			get
			{
				double result = GetImpObj()->Rotation_get();
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool HasConnectorGraphics
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->HasConnectorGraphics_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->HasConnectorGraphics_set(value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Unlike the indexed accessors, this method does not range-check segmentIndex in managed
		/// code; segmentIndex and thickness go straight to native.
		/// </summary>
		public unsafe double CalculateConnectorInsulationLiningOffset(int segmentIndex, double thickness)
		{
			double result = GetImpObj()->CalculateConnectorInsulationLiningOffset(segmentIndex, thickness);
			GC.KeepAlive(this);
			return result;
		}
	}
}
