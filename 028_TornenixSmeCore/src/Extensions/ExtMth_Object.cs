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
}
