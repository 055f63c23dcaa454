using System;

namespace Autodesk.Aec.Building.DatabaseServices
{
	public sealed partial class Utility
	{
		/// <summary>
		/// The enum value's text from the native map of its type: the display text when local, the
		/// tag otherwise. A type without a map, or a value its enum lacks, gives null.
		/// </summary>
		internal static unsafe string GetEnumString(object mepEnum, bool local)
		{
			AecbMapTagToEnum* map = GetMap(mepEnum.GetType());
			if (map == null)
			{
				return null;
			}
			int value = Convert.ToInt32(mepEnum);
			char* text = local ? AecbMapTagToEnum_getDisplay(map, value) : AecbMapTagToEnum_getTag(map, value);
			return text == null ? null : new string(text);
		}

		/// <summary>
		/// The value whose display text (local) or tag (global) is the given text; text that the
		/// map does not hold, or a type without a map, gives the native default.
		/// </summary>
		internal static unsafe int GetEnumFromString(string mepEnumString, System.Type enumType, bool local)
		{
			fixed (char* sz = mepEnumString)
			{
				AecRmCString* str = AecRmCString_new(sz);
				try
				{
					if (enumType == typeof(PropertySetUsage))
						return local ? (int)Module1.PropSetUsageFromDisplay(str) : (int)Module1.PropSetUsageFromTag(str);
					if (enumType == typeof(DataSource))
						return local ? (int)Module1.DataSourceFromDisplay(str) : (int)Module1.DataSourceFromTag(str);
					if (enumType == typeof(CatalogDataType))
						return local ? (int)Module1.CatDataTypeFromDisplay(str) : (int)Module1.CatDataTypeFromTag(str);
					if (enumType == typeof(SystemType))
						return local ? (int)Module1.SystemTypeFromDisplay(str) : (int)Module1.SystemTypeFromTag(str);
					if (enumType == typeof(FlowType))
						return local ? (int)Module1.FlowTypeFromDisplay(str) : (int)Module1.FlowTypeFromTag(str);
					if (enumType == typeof(Masking))
						return local ? (int)Module1.MaskingFromDisplay(str) : (int)Module1.MaskingFromTag(str);
					if (enumType == typeof(Context))
						return local ? (int)Module1.ContextFromDisplay(str) : (int)Module1.ContextFromTag(str);
					if (enumType == typeof(BuiltInShape))
						return local ? (int)Module1.BuiltinShapesFromDisplay(str) : (int)Module1.BuiltinShapesFromTag(str);
					if (enumType == typeof(ConnectionType))
						return local ? (int)Module1.ConnectionTypeFromDisplay(str) : (int)Module1.ConnectionTypeFromTag(str);
					if (enumType == typeof(Type))
						return local ? (int)Module1.TypeFromDisplay(str) : (int)Module1.TypeFromTag(str);
					if (enumType == typeof(Domain))
						return local ? (int)Module1.DomainFromDisplay(str) : (int)Module1.DomainFromTag(str);
					return *Module1.afh;
				}
				finally
				{
					Module1.DestroyCString(str);
				}
			}
		}

		private static unsafe AecbMapTagToEnum* GetMap(System.Type enumType)
		{
			if (enumType == typeof(PropertySetUsage)) return Module1.aka();
			if (enumType == typeof(DataSource)) return Module1.akb();
			if (enumType == typeof(CatalogDataType)) return Module1.akc();
			if (enumType == typeof(SystemType)) return Module1.akd();
			if (enumType == typeof(FlowType)) return Module1.ake();
			if (enumType == typeof(Masking)) return Module1.akf();
			if (enumType == typeof(Context)) return Module1.akg();
			if (enumType == typeof(BuiltInShape)) return Module1.akh();
			if (enumType == typeof(ConnectionType)) return Module1.aki();
			if (enumType == typeof(Type)) return Module1.akj();
			if (enumType == typeof(Domain)) return Module1.akk();
			return null;
		}
	}
}
