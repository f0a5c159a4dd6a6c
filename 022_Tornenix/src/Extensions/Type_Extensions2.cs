using System;
using System.Reflection;
using System.Xml.Linq;

namespace Tornenix.Extensions
{
	public static class Type_Extensions2
	{
		/// <summary>
		/// True for types read as one value: primitives, enums, string, decimal, dates, times,
		/// Guid, byte[] and XElement, and their nullable forms.
		/// </summary>
		public static bool IsScalar(this Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			return type.IsPrimitive || type.IsEnum
				|| type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(DateTimeOffset)
				|| type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]) || type == typeof(XElement);
		}

		/// <summary>
		/// The type's attribute T, or a new T with its default settings when the type has none.
		/// </summary>
		public static T GetCustomAttributeOrDefault<T>(this Type type) where T : Attribute, new()
			=> type.GetCustomAttribute<T>() ?? new T();

		public static T GetValue<T>(this PropertyInfo propertyInfo, object obj) => (T)propertyInfo.GetValue(obj);
	}
}
