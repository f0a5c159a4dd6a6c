/*
 * Extension methods that keep their own names but hand the call to Tornenix.Extensions or
 * Vallarex.Calbenix, so callers only need this namespace. The one exception is ToListWithRfx,
 * which builds its list itself by reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Extensions;

namespace Tornenix.Sme.Core.Extensions {
	/// <summary>
	/// Sequence helpers, handed on to Tornenix.Extensions.
	/// </summary>
	public static class ExtMth_IEnumerable {
		public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T> action) {
			return Tornenix.Extensions.IEnumerable_Extensions.ForEach(source, action);
		}

		public static T MaxOrDefault<TSource, T>(this IEnumerable<TSource> source, Func<TSource, T> selector) {
			return Tornenix.Extensions.IEnumerable_Extensions.MaxOrDefault(source, selector);
		}

		public static string Aggregate(this IEnumerable<string> source, string separator) {
			return Tornenix.Extensions.IEnumerable_Extensions.Aggregate(source, separator);
		}

		/// <summary>
		/// The rows of a query whose element type is known at run time, as a List of that type.
		/// </summary>
		public static IList ToListWithRfx(this IQueryable source, Type elementType) {
			// The list is closed over elementType, so the result is typed even though the caller
			// only knows the type at run time. List's IList.Add throws ArgumentException for an
			// item of another type.
			var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
			// Enumerating the IQueryable runs the query, and every row is loaded into memory.
			foreach (var item in source) list.Add(item);
			return list;
		}
	}

	/// <summary>
	/// The overload is chosen by the type of the default. A string default, or none at all, gives
	/// the string version; a bool or int default gives the typed version.
	/// </summary>
	public static class ExtMth_XElement {
		public static string AttributeValueOrDefault(this System.Xml.Linq.XElement element, string attributeName, string defaultValue = null) {
			return XElement_Extensions.AttributeValueOrDefault(element, attributeName, defaultValue);
		}

		public static bool AttributeValueOrDefault(this System.Xml.Linq.XElement element, string attributeName, bool defaultValue) {
			return XElement_Extensions.AttributeValueOrDefault(element, attributeName, defaultValue);
		}

		public static int AttributeValueOrDefault(this System.Xml.Linq.XElement element, string attributeName, int defaultValue) {
			return XElement_Extensions.AttributeValueOrDefault(element, attributeName, defaultValue);
		}
	}

	/// <summary>
	/// Both overloads hand the call on to Vallarex.Calbenix; the second also passes the caller's
	/// default.
	/// </summary>
	public static class ExtMth_NameValueCollection {
		public static string GetString(this System.Collections.Specialized.NameValueCollection values, string name) {
			return Vallarex.Calbenix.ExtensionMethods_NameValueCollection.GetString(values, name);
		}

		public static string GetString(this System.Collections.Specialized.NameValueCollection values, string name, string defaultValue) {
			return Vallarex.Calbenix.ExtensionMethods_NameValueCollection.GetString(values, name, defaultValue);
		}
	}

	public static class ExtMth_EnumName {
		/// <summary>
		/// The member's name in lower case (SqlDbType.NVarChar gives "nvarchar").
		/// </summary>
		public static string ToLowerString(this Enum value) {
			return Enum_Extensions.ToLowerString(value);
		}
	}
}
