/*
 * Turns CLR and SQL types and control property values into TypeScript text: type names, default
 * values and literal expressions. Default values come from a type-mapping table read over the
 * connection handed to Initialize; each query runs lazily on the first ToTSDefs call that needs
 * it, so Initialize must come first and the connection must still work then. ToTSExpr picks one
 * converter per property type after unwrapping Nullable.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Tornenix.Sme.Web
{
	public static partial class TypeManager
	{
		/// <summary>
		/// Passed through to GetType and GetEnum, whose results do not vary with it.
		/// </summary>
		public enum TypeMode
		{
			AsInterfaceWithFields = 0,
			AsInterfaceWithProperties = 1,
			AsClassWithFields = 2,
			AsClassWithProperties = 3,
		}

		#region db2TSEmptyVal, cs2TSEmptyVal

		private static Lazy<Dictionary<string, string>> db2TSEmptyValLz;
		private static Lazy<Dictionary<string, string>> cs2TSEmptyValLz;
		private static Dictionary<string, string> db2TSEmptyVal { get { return db2TSEmptyValLz.Value; } }
		private static Dictionary<string, string> cs2TSEmptyVal { get { return cs2TSEmptyValLz.Value; } }

		#endregion
		public static void Initialize(System.Data.SqlClient.SqlConnection cn)
		{
			// Only the first call installs a loader, so its connection is the one used; later
			// calls change nothing.
			if (db2TSEmptyValLz == null)
			{
				db2TSEmptyValLz = new Lazy<Dictionary<string, string>>
				(
					() =>
					{
						return
							cn
							.ExecuteDictionary<string, string>("Select SqlName, TsEmptyVal From ADB_System.asa.ORMTypeMappingBase");
					}
				);
			}
			if (cs2TSEmptyValLz == null)
			{
				cs2TSEmptyValLz = new Lazy<Dictionary<string, string>>
				(
					() =>
					{
						// Rows whose SqlName starts with XXX are left out, and Distinct merges SQL
						// types that share one CLR type and empty value.
						return
							cn
							.ExecuteDictionary<string, string>("Select Distinct ClrTypeLong, TsEmptyVal From ADB_System.asa.ORMTypeMappingBase Where SqlName Not Like 'XXX%'");
					}
				);
			}
		}
		public static string ToTSExpr(
			this Client.Screen.Control ctrl,
			string name,
			Type type = null
			)
		{
			// A given type lets the property be read through that type instead of the control's
			// runtime type; the name must be one of its public properties.
			type = type ?? ctrl.GetType();
			var pi = type.GetProperty(name);
			var propData = type.GetProperty(name).GetValue(ctrl, null);
			return ToTSExpr(pi, propData);
		}
		public static string ToTSExpr(
			this System.Reflection.PropertyInfo pi,
			object propData
		)
		{
			// A null value comes back as a null string, not the text null.
			if (propData != null)
			{
				var type = pi.PropertyType;

				// Unwraps Nullable<T>, so a bool? property is converted like bool.
				if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
				{
					type = type.GetGenericArguments()[0];
				}
				Func<object, string> cast = null;
				if (type == typeof(object))
				{
					cast = AsObjectLiteral;
				}
				else if (type == typeof(bool))
				{
					cast = AsBooleanLiteral;
				}
				else if (type == typeof(string))
				{
					cast = AsStringLiteral;
				}
				else if (type == typeof(byte))
				{
					cast = AsIntegerLiteral;
				}
				else if (type == typeof(short))
				{
					cast = AsIntegerLiteral;
				}
				else if (type == typeof(float))
				{
					cast = AsSingleLiteral;
				}
				else if (type == typeof(decimal))
				{
					cast = AsDecimalLiteral;
				}
				else if (type == typeof(Guid))
				{
					cast = AsGuidLiteral;
				}
				else if (type == typeof(Guid?))
				{
					cast = AsGuidLiteral;
				}
				else if (type == typeof(ControlType))
				{
					cast = AsControlTypeLiteral;
				}
				else if (type == typeof(System.Windows.Forms.AnchorStyles))
				{
					cast = AsAnchorStylesLiteral;
				}
				else if (type == typeof(System.Windows.Forms.HorizontalAlignment))
				{
					cast = AsHorizontalAlignmentLiteral;
				}
				else if (type == typeof(DateTime))
				{
					cast = AsDateTimeLiteral;
				}
				else
				{
					// Any type not matched above, int, long and double included, yields the
					// warning placeholder text.
					cast = AsUndefinedLiteral;
				}
				propData = cast(propData);
			}
			return (string)propData;
		}
		public static string ToTSDefs(
			this System.Reflection.PropertyInfo pi
		)
		{
			if (cs2TSEmptyVal == null)
			{
				throw new Exception("CS2TSEmptyVal not initialized.");
			}
			var type = pi.PropertyType;
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
			{
				type = type.GetGenericArguments()[0];
			}
			// A ColumnExAttribute with DefaultTS overrides the table; otherwise the key is the
			// full CLR name, for example System.Int32 for an int? property, and a type missing
			// from the table makes the indexer throw KeyNotFoundException.
			var ca = pi.AttributeGet<ColumnExAttribute>(true);
			string defaultTS =
				(ca != null && ca.DefaultTS != null)
					? ca.DefaultTS
					: cs2TSEmptyVal[type.FullName];
			// A null default from the table becomes the literal null.
			return defaultTS ?? "null";
		}
		public static string ToTSDefs(
			this string sqlTypeAsText
		)
		{
			if (db2TSEmptyVal == null)
			{
				throw new Exception("DB2TSEmptyVal not initialized.");
			}
			// A SQL type text not present in the table throws KeyNotFoundException.
			string defaultTS = db2TSEmptyVal[sqlTypeAsText];
			return defaultTS ?? "null";
		}

		// https://msdn.microsoft.com/en-us/library/58918ffs.aspx
		// ngtype, GetTypeCode
		// Boolean, Boolean
		// Char, Char
		// SByte, SByte
		// Byte, Byte
		// Int16 (Short), Int16
		// UInt16 (UShort), UInt16
		// Int32 (Integer), In32
		// UInt32 (UInteger), UInt32
		// Int64 (Long), Int64
		// UInt64 (ULong), UInt64
		// Single (Float), Single
		// Double, Double
		// Decimal, Decimal
		// DateTime, DateTime
		// Char, String
		// ? Object
		public static string ToTSType(
			this Type type,
			TypeMode typeMode = TypeMode.AsInterfaceWithFields,
			List<string> baseTypes = null
		)
		{
			if (type == null)
			{
				return "any";
			}

			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
			{
				type = type.GetGenericArguments()[0];
			}

			// char is caught here, so it becomes string although TypeCode.Char also appears in the
			// number list below.
			if (type == typeof(char) || type == typeof(char?)) return "string";
			if (Type.GetTypeCode(type).IsIn(TypeCode.Char, TypeCode.Single, TypeCode.Double, TypeCode.Decimal)) return "number";
			// Enums report their underlying integral type's code, so every enum already returns
			// number in this line or the next, the same result GetEnum gives.
			if (Type.GetTypeCode(type).IsIn(TypeCode.SByte, TypeCode.Int16, TypeCode.Int32, TypeCode.Int64)) return "number";
			if (Type.GetTypeCode(type).IsIn(TypeCode.Byte, TypeCode.UInt16, TypeCode.UInt32, TypeCode.UInt64)) return "number";
			if (type == typeof(DateTime) || type == typeof(DateTime?)) return "Date";
			if (type == typeof(string)) return "string";
			if (type == typeof(bool) || type == typeof(bool?)) return "boolean";
			// Guid maps to string, matching the quoted form AsGuidLiteral produces.
			if (type == typeof(Guid) || type == typeof(Guid?)) return "string";
			if (type.IsEnum) return GetEnum(type, typeMode, baseTypes);
			// Structs and classes, string excepted since it is handled above, go to GetType, which
			// returns any for every mode.
			if (type.IsValueType && !type.IsPrimitive) return GetType(type, typeMode, baseTypes);
			if (type.IsClass) return GetType(type, typeMode, baseTypes);
			return "any";
		}
		public static string ToTSParm(
			this Type type
		)
		{
			var o = false
				|| type == null
				|| (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
				|| !type.IsValueType
			;
			o = false;
			// Yields the type after a colon with no parameter name, for example typeof(int) gives
			// ": number".
			return "{0}: {1}".Merge
			(
				o ? "?" : "",
				ToTSType(type)
			);
		}

		private static string GetType(Type type, TypeMode typeMode, List<string> baseTypes)
		{
			switch (typeMode)
			{
				case TypeMode.AsInterfaceWithFields:
					break;
				case TypeMode.AsInterfaceWithProperties:
					break;
				case TypeMode.AsClassWithFields:
					break;
				case TypeMode.AsClassWithProperties:
					break;
			}
			return "any";
		}

		/// <summary>
		/// An enum's value travels as its number.
		/// </summary>
		private static string GetEnum(Type type, TypeMode typeMode, List<string> baseTypes)
		{
			return "number";
		}

		private static string AsUndefinedLiteral(object pVal)
		{
			return "null /* WARNING */";
		}
		/// <summary>
		/// Non-empty text is wrapped as a one-element array holding a quoted string, for example 5
		/// becomes ['5']; empty text yields null.
		/// </summary>
		private static string AsObjectLiteral(object pVal)
		{
			var str = Convert.ToString(pVal);
			if (str != @"")
			{
				return @"['" + str + @"']";
			}
			return null;
		}
		private static string AsIntegerLiteral(object pVal)
		{
			var i = Convert.ToInt32(pVal);
			return i.ToStringIC();
		}
		private static string AsSingleLiteral(object pVal)
		{
			var f = Convert.ToSingle(pVal);
			return f.ToStringIC();
		}
		private static string AsDecimalLiteral(object pVal)
		{
			var d = Convert.ToDecimal(pVal);
			return d.ToStringIC();
		}
		private static string AsGuidLiteral(object pVal)
		{
			if (pVal == null) return "null";
			var guid = (Guid)pVal;
			// A GUID such as 0f8fad5b-d9cb-469f-a165-70867728950e becomes
			// '_0f8fad5b_d9cb_469f_a165_70867728950e'.
			return @"'_" + guid.ToString().Replace("-", "_") + @"'";
		}
		private static string AsNameLiteral(object pVal)
		{
			if (pVal == null)
				return "null";

			string name = (string)pVal;
			return @"'" + name + @"'";
		}
		private static string AsBooleanLiteral(object pVal)
		{
			if (pVal == null)
				return "null";

			// The expression check runs first; otherwise the value's text is parsed, so True
			// becomes true.
			string exp;
			if (AsExpressionLiteral(pVal, out exp))
				return exp;

			string str = pVal.ToString();
			return bool.Parse(str).ToString().ToLower();
		}
		private static string AsStringLiteral(object pVal)
		{
			if (pVal == null)
				return "null";

			string exp;
			if (AsExpressionLiteral(pVal, out exp))
				return exp;

			string str = pVal.ToString();
			// Single quotes are backslash-escaped, so O'Neil becomes 'O\'Neil'.
			return @"'" + str.Replace(@"'", @"\'") + @"'";
		}

		private static string AsControlTypeLiteral(
			object pVal
		)
		{
			if (pVal == null) return "null";
			var controlType = (ControlType)pVal;
			// Emits the enum member's name unquoted.
			return controlType.ToString();
		}

		private static string AsAnchorStylesLiteral(
			object pVal
		)
		{
			if (pVal == null) return "null";
			var guid = pVal;
			// Unboxing the enum as int gives its flag value, for example Top|Left is 1|4 and is
			// emitted as 5.
			return ((int)guid).ToStringIC();
		}

		private static string AsHorizontalAlignmentLiteral(
			object pVal
		)
		{
			if (pVal == null) return "null";
			var guid = pVal;
			// Emitted as the member's number, for example Center as 2.
			return ((int)guid).ToStringIC();
		}

		private static string AsDateTimeLiteral(object pVal)
		{
			// Every DateTime value yields the same placeholder text.
			return "null /* WARNING */";
		}
		/// <summary>
		/// A string whose first three characters are ie: or de:, in any case, becomes a TypeScript
		/// type assertion over its JavaScript-encoded text with the prefix kept, for example de:a.b
		/// gives &lt;any&gt;'de:a.b'.
		/// </summary>
		private static bool AsExpressionLiteral(object pVal, out string pExp)
		{
			pExp = null;
			var s = pVal as string;
			if (s != null && s.Length >= @"de:".Length)
			{
				var prefix = s.Left(@"de:".Length).ToLower();
				if (prefix.IsIn("ie:", @"de:"))
				{
					pExp = @"<any>'" + System.Web.HttpUtility.JavaScriptStringEncode(s) + @"'";
					return true;
				}
			}
			return false;
		}
	}
}
