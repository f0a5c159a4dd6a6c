using System;
using System.Web;
using System.Web.Caching;

namespace Tornenix.Caching
{
    /// <summary>
    /// Process-wide cache wrapper; uses the ASP.NET cache when a request exists at first use,
    /// otherwise a standalone Cache, and keeps that choice for the process lifetime.
    /// </summary>
    public class LocalCache
    {
        public static LocalCache Current { get { return lazyCurrent.Value; } }
        private static readonly Lazy<LocalCache> lazyCurrent = new Lazy<LocalCache>(() => new LocalCache());

        private readonly Cache cache;
        /// <summary>
        /// A single lock shared by all keys, so a slow factory in GetOrAdd blocks creation of other
        /// keys too.
        /// </summary>
        private static readonly object syncLock = new object();

        private LocalCache()
        {
            cache = HttpContext.Current?.Cache ?? HttpRuntime.Cache;
        }

        /// <summary>
        /// Adds a new item to the cache and inserts the object only if the item doesn't already exist.
        /// </summary>
        /// <remarks>
        /// http://stackoverflow.com/questions/1825750/can-i-turn-off-cache-in-asp-net-mvc
        /// </remarks>
        /// <param name="key">The cache key used to reference the item.</param>
        /// <param name="value">The object to be inserted into the cache.</param>
        /// <param name="dependency">The file or cache key dependency for the item.</param>
        /// <param name="absoluteExpiration">An absolute time at which the item expires.</param>
        /// <param name="slidingExpiration">A time, specified as the time between when the item was last accessed and when the item expires.</param>
        /// <param name="itemPriority">How important it is to retain the item in memory (relative to other items) when the system removes cache items.</param>
        /// <param name="itemRemovedCallback">Represents the method that is called if the application removes the cache item from the cache.</param>
        public void Add(
            string key,
            object value,
            CacheDependency dependency = null,
            DateTime? absoluteExpiration = null,
            TimeSpan? slidingExpiration = null,
            CacheItemPriority itemPriority = CacheItemPriority.Default,
            CacheItemRemovedCallback itemRemovedCallback = null)
        {
            // The check and the insert are not under the lock, so two concurrent callers can both
            // pass and the later insert overwrites the earlier.
            if (cache[key] != null) throw new KeyPresent("Cannot add value, key already exists.");
            this.add(key, value, dependency, absoluteExpiration, slidingExpiration, itemPriority, itemRemovedCallback);
        }

        public void AddOrUpdate(
            string key,
            object value,
            CacheDependency dependency = null,
            DateTime? absoluteExpiration = null,
            TimeSpan? slidingExpiration = null,
            CacheItemPriority itemPriority = CacheItemPriority.Default,
            CacheItemRemovedCallback itemRemovedCallback = null)
        {
            this.add(key, value, dependency, absoluteExpiration, slidingExpiration, itemPriority, itemRemovedCallback);
        }

        public T Get<T>(string key)
        {
            var v = cache[key];
            return v is T ? (T)v : default(T);
        }

        /// <summary>
        /// Retrieves and item from the cache and will add the new item to the cache if it doesn't exist.
        /// This call locks the cache item to stop multiple threads from making duplicate calls.
        /// </summary>
        /// <remarks>
        /// http://stackoverflow.com/questions/1825750/can-i-turn-off-cache-in-asp-net-mvc
        /// </remarks>
        /// <param name="key">The cache key used to reference the item.</param>
        /// <param name="valueFactory">If not already in cache, this will create a new object to be inserted into the cache.</param>
        /// <param name="dependency">The file or cache key dependency for the item.</param>
        /// <param name="absoluteExpiration">An absolute time at which the item expires.</param>
        /// <param name="slidingExpiration">A time, specified as the time between when the item was last accessed and when the item expires.</param>
        /// <param name="itemPriority">How important it is to retain the item in memory (relative to other items) when the system removes cache items.</param>
        /// <param name="itemRemovedCallback">Represents the method that is called if the application removes the cache item from the cache.</param>
        public T GetOrAdd<T>(
            string key,
            Func<T> valueFactory,
            CacheDependency dependency = null,
            DateTime? absoluteExpiration = null,
            TimeSpan? slidingExpiration = null,
            CacheItemPriority itemPriority = CacheItemPriority.Default,
            CacheItemRemovedCallback itemRemovedCallback = null)
        {
            object v = cache[key];
            // First read without the lock keeps hits cheap; the second read under the lock stops
            // two threads from both running the factory.
            if (v == null)
            {
                lock (syncLock)
                {
                    v = cache[key];
                    if (v == null)
                    {
                        // A factory returning null stores nothing, so the factory runs again on
                        // the next call.
                        v = valueFactory();
                        if (v != null) this.add(key, v, dependency, absoluteExpiration, slidingExpiration, itemPriority, itemRemovedCallback);
                    }
                }
            }
            // A stored value of another type returns default(T) rather than throwing.
            return v is T ? (T)v : default(T);
        }

        /// <summary>
        /// Retrieves and item from the cache and will add the new item to the cache if it doesn't exist.
        /// This call locks the cache item to stop multiple threads from making duplicate calls.
        /// </summary>
        /// <remarks>
        /// http://stackoverflow.com/questions/1825750/can-i-turn-off-cache-in-asp-net-mvc
        /// </remarks>
        /// <param name="key">The cache key used to reference the item.</param>
        /// <param name="value">The value to be inserted into the cache if not already in cache.</param>
        /// <param name="dependency">The file or cache key dependency for the item.</param>
        /// <param name="absoluteExpiration">An absolute time at which the item expires.</param>
        /// <param name="slidingExpiration">A time, specified as the time between when the item was last accessed and when the item expires.</param>
        /// <param name="itemPriority">How important it is to retain the item in memory (relative to other items) when the system removes cache items.</param>
        /// <param name="itemRemovedCallback">Represents the method that is called if the application removes the cache item from the cache.</param>
        public T GetOrAdd<T>(
            string key,
            T value,
            CacheDependency dependency = null,
            DateTime? absoluteExpiration = null,
            TimeSpan? slidingExpiration = null,
            CacheItemPriority itemPriority = CacheItemPriority.Default,
            CacheItemRemovedCallback itemRemovedCallback = null)
        {
            object v = cache[key];
            if (v == null)
            {
                lock (syncLock)
                {
                    v = cache[key];
                    if (v == null)
                    {
                        // The value is supplied by the caller up front, so it is built even when
                        // the key is already cached.
                        v = value;
                        this.add(key, v, dependency, absoluteExpiration, slidingExpiration, itemPriority, itemRemovedCallback);
                    }
                }
            }
            return v is T ? (T)v : default(T);
        }

        /// <summary>
        /// Expire an item from the cache for the given cache key.
        /// </summary>
        /// <param name="key">The cache key to remove.</param>
        public void Del(string key)
        {
            cache.Remove(key);
        }

        private void add(
            string key,
            object value,
            CacheDependency dependency,
            DateTime? absoluteExpiration,
            TimeSpan? slidingExpiration,
            CacheItemPriority itemPriority = CacheItemPriority.Default,
            CacheItemRemovedCallback itemRemovedCallback = null)
        {
            // Missing expirations mean the item never expires by time and leaves the cache only on
            // removal, dependency change or memory pressure.
            absoluteExpiration = absoluteExpiration ?? Cache.NoAbsoluteExpiration;
            slidingExpiration = slidingExpiration ?? Cache.NoSlidingExpiration;
            // Insert replaces any existing item with the same key.
            cache.Insert(key, value, dependency, absoluteExpiration.Value, slidingExpiration.Value, itemPriority, itemRemovedCallback);
        }
    }

    public class KeyPresent : Exception
    {
        public KeyPresent(string message) : base(message) { }
        public KeyPresent(string message, Exception innerException) : base(message, innerException) { }
    }
}
