/*
 * Adds a sequence to any IList<T> and returns the same list for chaining, throwing
 * ArgumentNullException for a null list or a null sequence.
 */
#pragma warning disable SA1402 // File may only contain a single class

using System.Collections.Generic;

namespace Tornenix.Extensions
{
    public static class IListOf_Extensions
    {
        public static IList<T> AddRange<T>(this IList<T> ilist, IEnumerable<T> items)
        {
            if (ilist == null)
            {
                throw new System.ArgumentNullException(nameof(ilist));
            }

            if (items == null)
            {
                throw new System.ArgumentNullException(nameof(items));
            }

            // A concrete List<T> takes the whole range in one call to its own AddRange; any other
            // IList<T> implementation gets one Add per item, in sequence order.
            if (ilist is List<T> list)
            {
                list.AddRange(items);
            }
            else
            {
                foreach (var elem in items)
                {
                    ilist.Add(elem);
                }
            }

            return ilist;
        }
    }
}
