/*
 * Adds an item to a list and returns that same item for inline use.
 */
using System.Collections.Generic;

namespace Vallarex.Calbenix
{
    internal static class ExtensionMethods_ListOf
    {
        public static T Add2<T>(this List<T> list, T item) 
        {
            list.Add(item);
            return item;
        }
    }

}
