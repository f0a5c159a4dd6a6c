/*
 * Offers reflection-based property access by name, attribute lookup on types and members,
 * membership tests, array joining and case conversion of ToString output. The attribute getters
 * return the first matching attribute, inherited ones included, and the property-of-attribute
 * helpers read from it through PropertyGet, so a missing attribute yields a default without any
 * reflection call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Vallarex.Calbenix
{
    public static class ExtensionMethods_Object
    {
        public static T PropertyGet<T>(this object obj, string propName)
        {
            // The result is cast with (T), so a boxed value type must be read as its exact type:
            // an int property requested as long throws InvalidCastException.
            return (T)(obj.GetType().InvokeMember(propName, System.Reflection.BindingFlags.GetProperty, null, obj, null));
        }
        public static T PropertyGet<T>(this object obj, string propName, object[] index)
        {
            // index carries the indexer arguments, e.g. { 0 } for an int-indexed property; null
            // suits an ordinary property.
            var prop = obj.GetType().GetProperty(propName);
            return (T)prop.GetValue(obj, index);
        }

        public static void PropertySet<T>(this object obj, string propName, T propValue)
        {
            obj.GetType().InvokeMember(propName, System.Reflection.BindingFlags.SetProperty, null, obj, new object[] { propValue });
        }


        // Attributes support

        public static TAttribute AttributeGet<TAttribute>(this Type type) where TAttribute : class
        {
            object[] attributes = type.GetCustomAttributes(typeof(TAttribute), true);
            // With the class constraint, default(TAttribute) is null, so a type without the
            // attribute yields null; the true argument also searches base classes.
            return (attributes.Length > 0) ? (TAttribute)attributes[0] : default(TAttribute);
        }

        public static bool AttributeExists<TAttribute>(this Type type) where TAttribute : class
        {
            var attribute = AttributeGet<TAttribute>(type);
            return (attribute != default(TAttribute));
        }

        public static TProperty AttributePropertyGet<TAttribute, TProperty>(this Type type, string propName) where TAttribute : class
        {
            var attribute = AttributeGet<TAttribute>(type);
            // The attribute property is read through PropertyGet, so its exact-type cast rule
            // applies to TProperty.
            return (attribute == default(TAttribute)) ? default(TProperty) : attribute.PropertyGet<TProperty>(propName);
        }
        public static TProperty AttributePropertyGet<TAttribute, TProperty>(this Type type, string propName, TProperty defaultVal) where TAttribute : class
        {
            var attribute = AttributeGet<TAttribute>(type);
            return (attribute == default(TAttribute)) ? defaultVal : attribute.PropertyGet<TProperty>(propName);
        }

        /// <summary>
        /// These MemberInfo overloads cover fields, properties and methods; a Type receiver picks
        /// the more specific Type overloads above.
        /// </summary>
        public static TAttribute AttributeGet<TAttribute>(this MemberInfo fi) where TAttribute : class
        {
            object[] attributes = fi.GetCustomAttributes(typeof(TAttribute), true);
            return (attributes.Length > 0) ? (TAttribute)attributes[0] : default(TAttribute);
        }

        public static bool AttributeExists<TAttribute>(this MemberInfo fi) where TAttribute : class
        {
            var attribute = AttributeGet<TAttribute>(fi);
            return (attribute != default(TAttribute));
        }

        public static TProperty AttributePropertyGet<TAttribute, TProperty>(this MemberInfo fi, string propName) where TAttribute : class
        {
            var attribute = AttributeGet<TAttribute>(fi);
            return (attribute == default(TAttribute)) ? default(TProperty) : attribute.PropertyGet<TProperty>(propName);
        }
        public static TProperty AttributePropertyGet<TAttribute, TProperty>(this MemberInfo fi, string propName, TProperty defaultVal) where TAttribute : class
        {
            var attribute = AttributeGet<TAttribute>(fi);
            return (attribute == default(TAttribute)) ? defaultVal : attribute.PropertyGet<TProperty>(propName);
        }

        public static bool IsIn(this string obj, IEnumerable<string> c)
        {
            // Default equality is ordinal and case-sensitive; the ignoreCase form uses the current
            // culture's case-insensitive comparer.
            return c.Contains(obj);
        }
        public static bool IsIn(this string obj, IEnumerable<string> c, bool ignoreCase)
        {
            return (ignoreCase) ? c.Contains(obj, StringComparer.CurrentCultureIgnoreCase) : c.Contains(obj);
        }
        public static bool IsIn(this string obj, IEnumerable<string> c, StringComparer comparer)
        {
            return c.Contains(obj, comparer);
        }

        public static bool IsIn(this object obj, IEnumerable<object> c)
        {
            return c.Contains(obj);
        }
        /// <summary>
        /// Items compare with Equals, so boxed numbers match by value and type: 3.IsIn(1, 2, 3) is
        /// true, but 3.IsIn(1L, 3L) is false.
        /// </summary>
        public static bool IsIn(this object obj, params object[] c) 
        {
            return c.Contains(obj);
        }

        public static string AsList<T>(this T[] arr, char separator)
        {
            return arr.AsList<T>(separator.ToString(CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// Joins each element's ToString with the separator between items: { 1, 2, 3 } with ", "
        /// gives "1, 2, 3"; an empty array gives "" and a null element throws
        /// NullReferenceException.
        /// </summary>
        public static string AsList<T>(this T[] arr, string separator)
        {
            var result = string.Empty;
            for (int i = 0; i < arr.Length; i++)
                result += ((i > 0) ? separator : "") + arr[i].ToString();
            return result;
        }
        public static string AsList<T>(this T[] arr)
        {
            // Defaults to a bare comma with no space.
            return arr.AsList(',');
        }
        public static bool IsNull(this object value)
        {
            return (value == null);
        }

        public static string ToUpperString(this object value)
        {
            // Upper-casing follows the current culture; the CultureInfo overloads let callers fix
            // the casing rules, for example to avoid Turkish dotted-i mapping.
            return value.ToString().ToUpper();
        }
        public static string ToUpperString(this object value, CultureInfo culture)
        {
            return value.ToString().ToUpper(culture);
        }

        public static string ToLowerString(this object value)
        {
            return value.ToString().ToLower();
        }
        public static string ToLowerString(this object value, CultureInfo culture)
        {
            return value.ToString().ToLower(culture);
        }
    }
}
