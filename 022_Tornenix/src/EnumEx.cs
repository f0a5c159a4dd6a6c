using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Tornenix
{
    public static class EnumEx
    {
        /// <summary>
        /// Parse a string into an Enum value using Enum.Parse without casting the returned
        /// object all the standard Enum.Parse method overloads are available
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T Parse<T>(string value) where T : struct
        {
            return (T)Enum.Parse(typeof(T), value);
        }

        /// <summary>
        /// A null string gives a null result, but an empty or unknown name still throws from
        /// Enum.Parse.
        /// </summary>
        public static T? ParseNullable<T>(string value) where T : struct
        {
            return value != null ? (T)Enum.Parse(typeof(T), value) : default(T?);
        }

        /// <summary>
        /// Parse a string into an Enum value using Enum.Parse without casting the returned
        /// object all the standard Enum.Parse method overloads are available
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T Parse<T>(string value, bool ignoreCase) where T : struct
        {
            return (T)Enum.Parse(typeof(T), value, ignoreCase);
        }

        /// <summary>
        /// Parse a string into an Enum value using Enum.Parse without casting the returned
        /// object all the standard Enum.Parse method overloads are available
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T? ParseNullable<T>(string value, bool ignoreCase) where T : struct
        {
            return value != null ? (T)Enum.Parse(typeof(T), value, ignoreCase) : default(T?);
        }

        /// <summary>
        /// Returns the values from an enum as a list of the enums
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        /// <summary>
        /// Returns the Description attribute of an enum value, or its name if none is set
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetEnumDescription(Enum value)
        {

            // GetField uses the value's name, so a combined flags value or an undefined number has
            // no field and fails here.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false);

            // With no Description attribute the plain enum name is returned.
            return attributes == null || attributes.Length == 0 ? Enum.GetName(value.GetType(), value) : attributes[0].Description;

        }

        public static bool IsDefined<T>(string value)
        {
            // Enum.IsDefined throws on null, so null is answered as not defined first.
            if (value == null) return false;
            return Enum.IsDefined(typeof(T), value);
        }

        public static bool IsEnumInTornenixBaseline(string typeName)
        {
            // Only types in this library's own assembly are found; a name from another assembly
            // yields false.
            return typeof(EnumEx).Assembly.GetType(typeName)?.IsEnum ?? false;
        }

        public static object ToObject(Type enumType, object value, bool ignoreCase = false)
        {
            // A string is parsed by name, and any other value is converted as the underlying
            // number.
            string strValue = value as string;
            if (strValue == null)
                return Enum.ToObject(enumType, value);

            return Enum.Parse(enumType, strValue, ignoreCase);
        }
    }
}
