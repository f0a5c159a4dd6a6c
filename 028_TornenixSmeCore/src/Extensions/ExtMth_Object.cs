using System.Collections.Generic;
using System.Reflection;
using Tornenix.Extensions;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_Object {
		public static bool IsIn<T>(this T value, params T[] set) {
			return IsIn_Extension.IsIn(value, set);
		}

		public static bool IsIn<T>(this T value, IEnumerable<T> set) {
			return IsIn_Extension.IsIn(value, set);
		}

		/// <summary>
		/// The value, or the type's default when null.
		/// </summary>
		public static T NullSafe<T>(this T? value) where T : struct {
			return value.GetValueOrDefault();
		}

		/// <summary>
		/// True when the type is a reference type or a Nullable&lt;T&gt;, so null can be assigned.
		/// </summary>
		public static bool IsNullable(this System.Type type) {
			return Type_Extensions.IsNullable(type);
		}

		public static bool AttributeExists<TAttribute>(this MemberInfo member) where TAttribute : System.Attribute {
			return member.IsDefined(typeof(TAttribute), true);
		}

		/// <summary>
		/// The member's (or type's) first attribute of the type, or null.
		/// </summary>
		public static TAttribute AttributeGet<TAttribute>(this MemberInfo member, bool inherit = false) where TAttribute : System.Attribute {
			return member.GetCustomAttribute<TAttribute>(inherit);
		}

		/// <summary>
		/// A property of the member's (or type's) first attribute of the type, read by name; the default when the member
		/// has no such attribute.
		/// </summary>
		public static TValue AttributePropertyGet<TAttribute, TValue>(this MemberInfo member, string propertyName, TValue defaultValue) where TAttribute : System.Attribute {
			TAttribute attribute = member.GetCustomAttribute<TAttribute>(true);
			return attribute == null ? defaultValue : (TValue)typeof(TAttribute).GetProperty(propertyName).GetValue(attribute);
		}

		public static bool IsNull(this object value) {
			return Object_Extensions.IsNull(value);
		}

		/// <summary>
		/// A parameter of the value's SQL type (DBNull for null).
		/// </summary>
		public static System.Data.SqlClient.SqlParameter ToSqlParameter(this object value, string parameterName, System.Data.ParameterDirection direction = System.Data.ParameterDirection.Input) {
			return ToSqlParameter_Extensions.ObjectToSqlParameter(value, parameterName, direction);
		}
	}

	/// <summary>
	/// T-SQL literals and HTML text of values, handed on to Tornenix.Extensions.
	/// </summary>
	public static class ExtMth_Value {
		public static string ToTSql(this int value) {
			return ToSqlLiteral_Extensions.ToSqlLiteral(value);
		}

		/// <summary>
		/// Null for null.
		/// </summary>
		public static string ToTSql(this int? value) {
			return ToSqlLiteral_Extensions.ToSqlLiteral(value);
		}

		/// <summary>
		/// 1 or 0.
		/// </summary>
		public static string ToTSql(this bool value) {
			return ToSqlLiteral_Extensions.ToSqlLiteral(value);
		}

		/// <summary>
		/// The date alone, as 'yyyyMMdd'.
		/// </summary>
		public static string ToTSql(this System.DateTime value) {
			return ToSqlLiteral_Extensions.ToSqlLiteral(value);
		}

		public static string ToHtml(this int value) {
			return ToHtml_Extensions.ToHtml(value);
		}

		public static string ToHtml(this bool value) {
			return System.Web.HttpUtility.HtmlEncode(value.ToString());
		}
	}
}
