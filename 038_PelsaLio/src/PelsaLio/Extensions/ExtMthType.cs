using System;
using Tornenix.Extensions;

namespace PelsaLio.Extensions
{
    /// <summary>
    /// Extension methods of System.Type.
    /// </summary>
    internal static class ExtMthType
    {
        // True for reference types and Nullable<T>: the types that can hold null.
        internal static bool CanBeNull(this Type type) { return Type_Extensions.IsNullable(type); }
    }
}
