/*
 * Extension that tells whether a Type is Nullable<>, plus an internal constant of method
 * attributes.
 */
using System.Reflection;

namespace Tornenix
{
    public static class TypeUtils
    {
        /// <summary>
        /// FamANDAssem (2) OR Family (4) gives access bits 6, which is MethodAttributes.Public, so
        /// the value equals Public | Static.
        /// </summary>
        internal const MethodAttributes PublicStatic = MethodAttributes.FamANDAssem | MethodAttributes.Family
                                                         | MethodAttributes.Static;
        public static bool IsNullableType(this System.Type type)
        {
            if (!type.IsGenericType)
            {
                return false;
            }
            System.Type genericTypeDefinition = type.GetGenericTypeDefinition();
            return (genericTypeDefinition == typeof(System.Nullable<>));
        }
    }
}
