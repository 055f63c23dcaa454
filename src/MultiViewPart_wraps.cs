/*
 * Adds the concrete multi-view part and part style wrappers on top of their base classes, plus
 * static Utility helpers that convert enum values to and from local or global strings and look up
 * a catalog data type for a context.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

using Autodesk.Aec.DatabaseServices;
using AecbEnums;

using ImpObjType = System.IntPtr;

#pragma warning disable 1591

namespace Autodesk.Aec.Building.DatabaseServices
{
	[Wrapper("AecbDbMvPart")]
	public partial class MultiViewPart : MultiViewPartBase
	{
		/// <summary>
		/// Hides the base GetImpObj, returning the same base pointer recast to this file's pointer
		/// type; no separate pointer is stored.
		/// </summary>
		internal unsafe new ImpObjType*GetImpObj()
		{ return (ImpObjType*)base.GetImpObj(); }

		protected internal MultiViewPart(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{}

		public unsafe void ConvertFrom(MultiViewPartBase multiviewPartBase)
		{
			ImpObjType* impObjThis = this.GetImpObj();
			AecbDbMvPartBase* impObjMultiviewPartBase = multiviewPartBase.GetImpObj();
			// Both native pointers are fetched first, then both wrappers are kept alive until the
			// conversion call has returned, since the native call uses each of them.
			Interop.Check(acdbMvPartConvertFrom(impObjThis, impObjMultiviewPartBase));
			GC.KeepAlive(multiviewPartBase);
			GC.KeepAlive(this);
		}
	}
}

namespace Autodesk.Aec.Building.DatabaseServices
{
	[Wrapper("AecbDbMvPartStyle")]
	public partial class MultiViewPartStyle : MultiViewPartBaseDefinition
	{
		internal unsafe new ImpObjType*GetImpObj()
		{ return (ImpObjType*)base.GetImpObj(); }

		protected internal MultiViewPartStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{}

		[Category("Design Rules")]
		public unsafe Type Type
		{
			get { unsafe { Type ret_val = (Type)acdbMvPartStyleGetPartType(this.GetImpObj()); GC.KeepAlive(this); return ret_val; } }
		}
	}
}

namespace Autodesk.Aec.Building.DatabaseServices
{
	public sealed partial class Utility
	{
		/// <summary>
		/// The four string helpers differ only in the flag they pass on: true for the local form
		/// and false for the global form.
		/// </summary>
		public static string GetLocalString(object mepEnum)
		{
			return Utility.GetEnumString(mepEnum, true);
	
		}

		public static string GetGlobalString(object mepEnum)
		{
			return Utility.GetEnumString(mepEnum, false);
	
		}

		public static int GetEnumFromLocalString(string mepEnumString, System.Type enumType)
		{
			return Utility.GetEnumFromString(mepEnumString, enumType, true);
	
		}

		public static int GetEnumFromGlobalString(string mepEnumString, System.Type enumType)
		{
			return Utility.GetEnumFromString(mepEnumString, enumType, false);
	
		}

		/// <summary>
		/// Converts the context to its AecbEnums counterpart by numeric value and casts the native
		/// answer back to CatalogDataType.
		/// </summary>
		public static CatalogDataType GetCatalogDataType(Context context)
		{ unsafe { return (CatalogDataType)acdbUtilityGetCatalogDataType((AecbEnums.Context)context); } }
    }
}
