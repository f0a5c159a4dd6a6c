/*
 * Converts a boxed Guid, or a string holding a Guid, to Guid. Values of any other type throw
 * InvalidCastException.
 */
using System;

namespace Tornenix.Extensions
{
    public static class ConvertEx
    {
        public static Guid ToGuid(object value) => value switch
        {
            Guid g => g,
            string s => Guid.Parse(s),
            _ => throw new InvalidCastException($"Can't convert Object({value.GetType().Name}) to Guid")
        };
    }
}
