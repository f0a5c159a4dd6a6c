namespace Tornenix.Extensions
{
    using System.Collections.Generic;

    /// <summary>
    /// Typed reads from a dictionary of boxed values, such as the changes passed to an entity's Clone.
    /// </summary>
    public static class IDictionary_Extensions2
    {
        /// <summary>
        /// The stored value cast to T, or defaultValue when the dictionary is null or has no such key.
        /// </summary>
        public static T GetValueOrDefault<T>(this IDictionary<string, object> dictionary, string key, T defaultValue)
            => dictionary != null && dictionary.TryGetValue(key, out object value) ? (T)value : defaultValue;
    }
}
