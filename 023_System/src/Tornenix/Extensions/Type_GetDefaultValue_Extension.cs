using System;

namespace Tornenix.Extensions
{
    public static class Type_GetDefaultValue_Extension
    {
        /// <summary>
        /// default(T) for a runtime type: null for reference types, a boxed zero for value types.
        /// </summary>
        public static object GetDefaultValue(this Type type) =>
            DefaultForTypeHelper.Get(type);
    }
}
