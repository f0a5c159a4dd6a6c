using System;
using System.Xml.Linq;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    // https://stackoverflow.com/a/25619745/10272207
    internal static class Type_IsScalar_Extensions
    {
        /// <summary>
        /// Nullable&lt;T&gt; is unwrapped and judged by its underlying type, so int? counts as
        /// scalar just like int.
        /// </summary>
        public static bool IsScalar(this Type type)
        {
            // if nullable then extract type first
            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(Nullable<>)))
            {
                // get the underlying type that is being wrapped by the nullable
                return IsScalar(type.GetGenericArguments()[0]);
            }

            // Any other struct or class, including IntPtr, UIntPtr and other generic types, falls
            // through and returns false.
            return type.IsPrimitive ||       // yes, includes Char, Integers, and Floating-Point but NOT IntPtr/UIntPtr
                type.IsEnum ||
                type.Equals(typeof(String)) ||       // anyone know why string isn't primitive!!?
                type.Equals(typeof(Decimal)) ||      // this should have been primitive
                type.Equals(typeof(DateTime)) ||     // definitely should have been primitive
                type.Equals(typeof(DateTimeOffset)) || // probably should have been primitive
                type.Equals(typeof(TimeSpan)) ||     // probably should have been primitive
                type.Equals(typeof(Guid)) ||         // really should have been primitive

                // I have included these final two special types since they basically boil down to string and byte[]... 
                // ...remove them from the list if you want to preserve the distinctions...
                type.Equals(typeof(Byte[])) ||       // Boiled down to string
                type.Equals(typeof(System.Xml.Linq.XElement));       // Boiled down to Xml string

        }
    }
}
