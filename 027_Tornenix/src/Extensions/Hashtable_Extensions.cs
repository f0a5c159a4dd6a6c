using System;
using System.Collections;

namespace Tornenix.Extensions
{
    /// <summary>Provides extension methods to <see cref="System.Collections.Hashtable"/>.</summary>
    public static class Hashtable_Extensions
    {
        /// <summary>
        /// If the <paramref name="key"/> exists, its value is returned after casting it to T. 
        /// Otherwise, the result of the <paramref name="valueFactory"/> delegate is used to create a new item that is added to the <paramref name="hashtable"/>.
        /// </summary>
        public static T GetOrAdd<T>(this Hashtable hashtable, object key, Func<T> valueFactory) where T : class =>
            (hashtable[key] as T) ?? (T)(hashtable[key] = valueFactory());
    }
}
