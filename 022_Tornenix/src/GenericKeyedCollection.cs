/*
 * Builds a keyed collection that gets each item's key from a delegate passed to the constructor,
 * instead of from a subclass override.
 */
using System;
using System.Collections.ObjectModel;

namespace Tornenix
{
    /// <summary>
    /// KeyedCollection to create dictionary-like like class
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TItem"></typeparam>
    public class GenericKeyedCollection<TKey, TItem> : KeyedCollection<TKey, TItem>
    {
        private readonly Func<TItem, TKey> getKeyFunc;

        protected override TKey GetKeyForItem(TItem item)
        {
            // The base class calls this when it stores each item.
            return getKeyFunc.Invoke(item);
        }

        public GenericKeyedCollection(Func<TItem, TKey> getKeyFunc)
        {
            this.getKeyFunc = getKeyFunc;
        }
    }
}
