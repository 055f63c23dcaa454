/*
 * Exposes a native label curve style's settings as properties, grouped by Category for property
 * grids. Boolean flags are read and written as single bytes through native getter and setter
 * pairs, and each setter's native result is passed to Interop.Check. Text settings, distances and
 * extents are read-only here. Strings are copied out of native buffers on every read, and the
 * extents box is freshly allocated and filled by native.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Building.DatabaseServices
{
	[Wrapper("AecbDbLabelCurveStyle")]
	public sealed class LabelCurveStyle : DictionaryRecord
	{
		/// <summary>
		/// Every property below reaches native through this cast of the base record's pointer.
		/// </summary>
		internal unsafe AecbDbLabelCurveStyle* GetImpObj()
		{
			return (AecbDbLabelCurveStyle*)base.GetImpObj();
		}

		protected internal LabelCurveStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Annotation")]
		public unsafe bool AnnotationScaleOn
		{
			// The U1 marshalling on the return value and the parameter passes the flag as a single
			// byte, as in every boolean property of this class.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->AnnotationScaleOn_get();
				// KeepAlive comes after the native read so the wrapper stays reachable while the
				// call runs; every accessor repeats this pattern.
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// No managed copy of the flag exists; each get and set goes to the native object.
				Interop.Check(GetImpObj()->AnnotationScaleOn_set(value));
				GC.KeepAlive(this);
			}
		}

		[Category("Annotation")]
		public unsafe string GraphicString
		{
			get
			{
				// new string copies the native null-terminated text into a managed string, so the
				// result stays valid if the native buffer later changes; a null pointer gives an
				// empty string, not null.
				string result = new string(GetImpObj()->GraphicString_get());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Marked with UnitType.Distance; the getter returns the native double without conversion,
		/// and no setter exists.
		/// </summary>
		[UnitType(UnitType.Distance)]
		[Category("Annotation")]
		public unsafe double StringExtentsOffset
		{
			get
			{
				double result = GetImpObj()->StringExtentsOffset_get();
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Annotation")]
		public unsafe bool UseDimension
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->UseDimension_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->UseDimension_set(value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Each read returns a fresh copy, so two reads must be compared with string equality, not
		/// reference equality.
		/// </summary>
		[Category("Annotation")]
		public unsafe string DimensionPrefix
		{
			get
			{
				string result = new string(GetImpObj()->DimensionPrefix_get());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Annotation")]
		public unsafe string DimensionSeparator
		{
			get
			{
				string result = new string(GetImpObj()->DimensionSeparator_get());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Annotation")]
		public unsafe string DimensionSuffix
		{
			get
			{
				string result = new string(GetImpObj()->DimensionSuffix_get());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Annotation")]
		public unsafe string DimensionDiameterSuffix
		{
			get
			{
				string result = new string(GetImpObj()->DimensionDiameterSuffix_get());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Each Use* flag is an independent native bool; the managed side does not make them
		/// exclusive.
		/// </summary>
		[Category("Annotation")]
		public unsafe bool UseSystemName
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->UseSystemName_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->UseSystemName_set(value));
				GC.KeepAlive(this);
			}
		}

		[Category("Annotation")]
		public unsafe bool UseStyleDescription
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->UseStyleDescription_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->UseStyleDescription_set(value));
				GC.KeepAlive(this);
			}
		}

		[Category("Annotation")]
		public unsafe bool UseStyleName
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->UseStyleName_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->UseStyleName_set(value));
				GC.KeepAlive(this);
			}
		}

		[Category("Annotation")]
		public unsafe bool UseObjectsBuiltInLabel
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->UseObjectsBuiltInLabel_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->UseObjectsBuiltInLabel_set(value));
				GC.KeepAlive(this);
			}
		}

		[Category("Annotation")]
		public unsafe bool UsePropertyDefinition
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->UsePropertyDefinition_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->UsePropertyDefinition_set(value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Read-only through this wrapper, like the other strings.
		/// </summary>
		[Category("Annotation")]
		public unsafe string PropertyDefinitionName
		{
			get
			{
				string result = new string(GetImpObj()->PropertyDefinitionName_get());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Annotation")]
		public unsafe bool UseFlowArrow
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->UseFlowArrow_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->UseFlowArrow_set(value));
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool DisableBreakCurve
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->DisableBreakCurve_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->DisableBreakCurve_set(value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// The layer override and layer key flags are separate native values; this wrapper does not
		/// link them.
		/// </summary>
		[Category("Annotation")]
		public unsafe bool UseSystemLayerOverride
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->UseSystemLayerOverride_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->UseSystemLayerOverride_set(value));
				GC.KeepAlive(this);
			}
		}

		[Category("Annotation")]
		public unsafe bool UseSystemLayerKey
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->UseSystemLayerKey_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->UseSystemLayerKey_set(value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Each Offset-category flag below is stored separately; setting one changes none of the
		/// others on the managed side.
		/// </summary>
		[Category("Offset")]
		public unsafe bool ForcedHorizontal
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->ForcedHorizontal_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->ForcedHorizontal_set(value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Geometry-category flag with the same single-byte get and set pattern, including
		/// Interop.Check on the set.
		/// </summary>
		[Category("Geometry")]
		public unsafe bool Align3dViewToCurve
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->Align3dViewToCurve_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->Align3dViewToCurve_set(value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// The two-line and one-line auto-adjust flags are separate native bools; nothing here
		/// prevents enabling both.
		/// </summary>
		[Category("Offset")]
		public unsafe bool AutoAdjustFor2LineNarrowCurve
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->AutoAdjustFor2LineNarrowCurve_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->AutoAdjustFor2LineNarrowCurve_set(value));
				GC.KeepAlive(this);
			}
		}

		[Category("Offset")]
		public unsafe bool ForceOutsideCurveExtents
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->ForceOutsideCurveExtents_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->ForceOutsideCurveExtents_set(value));
				GC.KeepAlive(this);
			}
		}

		[Category("Offset")]
		public unsafe bool AutoAdjustFor1Line
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = GetImpObj()->AutoAdjustFor1Line_get();
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(GetImpObj()->AutoAdjustFor1Line_set(value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Distance value returned straight from native; it is read-only here.
		/// </summary>
		[Category("Offset")]
		[UnitType(UnitType.Distance)]
		public unsafe double OffsetFromEdgeToTextInsertPoint
		{
			get
			{
				double result = GetImpObj()->OffsetFromEdgeToTextInsertPoint_get();
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Allocates a new BoundBlock3d on each call and lets native write the block extents into
		/// it; the native status goes through Interop.Check before the box is returned.
		/// </summary>
		public unsafe BoundBlock3d GetExtentsForBlock()
		{
			BoundBlock3d boundBlock3d = new BoundBlock3d();
			Interop.Check(GetImpObj()->GetExtentsForBlock(boundBlock3d != null ? (AcGeBoundBlock3d*)boundBlock3d.UnmanagedObject.ToPointer() : null));
			GC.KeepAlive(this);
			return boundBlock3d;
		}
	}
}
