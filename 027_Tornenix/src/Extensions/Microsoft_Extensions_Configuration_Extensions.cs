/*
 * Flattens an IConfiguration tree into one KeyValueConfigurationCollection by recursing into each
 * child section, so a nested key path becomes a single dotted key.
 */
using System.Configuration;
using System.Linq;

namespace Tornenix.Extensions
{
    /// <summary>
    /// 组件 Microsoft.Extensions.Configuration.Abstractions 的扩展类
    /// </summary>
    public static partial class Microsoft_Extensions_Configuration_Extensions
    {
        /// <summary>
        /// 将 Microsoft.Extensions.Configuration.IConfiguration 转换为 System.Configuration.KeyValueConfigurationCollection
        /// </summary>
        /// <param name="configuration">配置对象</param>
        /// <returns></returns>
        public static KeyValueConfigurationCollection ToKeyValueConfigurationCollection(
            this Microsoft.Extensions.Configuration.IConfiguration configuration)
        {
            var settings = new KeyValueConfigurationCollection();
            var children = configuration.GetChildren();
            string tempKey;

            foreach (var child in children)
            {
                // A child that has children of its own is treated as a section: its own Value is
                // not stored, only the leaves beneath it.
                if (child.GetChildren().Any())
                {
                    foreach (KeyValueConfigurationElement nested in child.ToKeyValueConfigurationCollection())
                    {
                        // Prefixes the child's key. For example, section "Db" with leaf "Conn"
                        // gives "Db.Conn", and each deeper level adds one more segment.
                        tempKey = $"{child.Key}.{nested.Key}";

                        settings.Add(tempKey, nested.Value);
                    }
                }
                else
                {
                    tempKey = child.Key;

                    settings.Add(tempKey, child.Value);
                }
            }

            // A configuration with no children yields an empty collection.
            return settings;
        }
    }
}
