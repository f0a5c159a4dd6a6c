/*
 * Merges settings from another .config file into the running ConfigurationManager, and adds or
 * updates single connection strings at run time. The live collections are read-only, so before
 * each write the code clears private read-only flags by reflection. For AppSettings it clears the
 * NameObjectCollectionBase IsReadOnly property. For the connection-string collection it clears
 * bReadOnly before an Add. For an existing element it clears _bReadOnly before changing it. The
 * two FieldInfo values are looked up once in static initializers and shared by both methods.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Tornenix.Extensions
{
    public static class ConfigurationManagerEx
    {
        /// <summary>
        /// Cleared on ConfigurationManager.ConnectionStrings right before an Add. It is internal,
        /// so the rest of the assembly can use it too.
        /// </summary>
        internal static readonly FieldInfo readOnlyCollectionField =
            typeof(ConfigurationElementCollection)
                .GetFieldWeiN("bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Cleared on an existing ConnectionStringSettings so that its ConnectionString and
        /// ProviderName can be assigned.
        /// </summary>
        private static readonly FieldInfo readOnlyElmentField =
            typeof(ConfigurationElement)
                .GetFieldWeiN("_bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);


        /// <summary>
        /// Inherit App and Web Config Settings (AppSettings and ConnectionStrings) from another Web/App Config file => 
        /// <br/>merge the settings into the current ConfigurationManager.
        /// <br/>
        /// <br/><b>NB: this method should never be used for production. It's useful for unit testing</b>
        /// </summary>
        /// <param name="configPath">The App/Web .config file from which import the settings into the current ConfigurationManager</param>
        /// <param name="ovverideAppSettings">
        /// <b>True</b> to overvwrite the current AppSettings having the same key.
        /// </param>
        /// <param name="ovverideConnectionStrings">
        /// <b>True</b> to overvwrite the current ConnectionStrings having the same Name.
        /// </param>
        public static void InheritSettings(string configPath, bool ovverideAppSettings = false, bool ovverideConnectionStrings = false)
        {
            // A missing file throws before anything is opened, so nothing is merged.
            if (!File.Exists(configPath))
                throw new FileNotFoundException("Config file not found: " + configPath, configPath);

            var exeConfigFileMap = new ExeConfigurationFileMap { ExeConfigFilename = configPath };
            var externalConfig = ConfigurationManager.OpenMappedExeConfiguration(exeConfigFileMap, ConfigurationUserLevel.None);

            var appSettings = externalConfig.GetSection("appSettings") as AppSettingsSection;
            if (appSettings != null)
            {

                // Unlocks the live AppSettings collection. This method never sets the flag back,
                // so the collection stays writable after the call.
                typeof(NameObjectCollectionBase)
                    .GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(ConfigurationManager.AppSettings, false, null);
                foreach (var key in appSettings.Settings.AllKeys)
                {
                    var value = appSettings.Settings[key]?.Value;

                    // Without the override flag, only keys absent from the current AppSettings are
                    // copied. For example, an existing Timeout=30 stays 30 when the file has
                    // Timeout=60. With the flag, the file's value wins.
                    if (ovverideAppSettings || ConfigurationManager.AppSettings[key] == null)
                        ConfigurationManager.AppSettings[key] = value;
                }
            }

            var connStrings = externalConfig.GetSection("connectionStrings") as ConnectionStringsSection;
            if (connStrings != null)
            {
                // Each entry of the external section goes through setConnectionString, which
                // applies the override rule.
                foreach (ConnectionStringSettings connection in connStrings.ConnectionStrings)
                    setConnectionString(connection.Name, connection.ConnectionString, connection.ProviderName);
            }

            //-------------------
            void setConnectionString(string name, string connString, string providerName)
            {
                // Local function that captures ovverideConnectionStrings. A new name is added
                // after unlocking the collection. An existing name is changed only when overriding
                // is on; otherwise it is left untouched.
                var currentConnection = ConfigurationManager.ConnectionStrings[name];
                if (currentConnection == null)
                {
                    readOnlyCollectionField.SetValue(ConfigurationManager.ConnectionStrings, false);
                    currentConnection = new ConnectionStringSettings
                    {
                        Name = name,
                        ConnectionString = connString,
                        ProviderName = providerName
                    };
                    ConfigurationManager.ConnectionStrings.Add(currentConnection);
                }
                else if (ovverideConnectionStrings)
                {
                    // The element has its own read-only flag, separate from the collection's, so
                    // it must be cleared as well.
                    readOnlyElmentField.SetValue(currentConnection, false);
                    currentConnection.ConnectionString = connString;
                    // A null provider from the file keeps the current ProviderName, whereas
                    // ConnectionString is always replaced.
                    currentConnection.ProviderName = providerName ?? currentConnection.ProviderName;
                }
            }
        }

        public static void ConnectionStringAddOrUpd(ConnectionStringSettings connectionStringSettings)
        {
            // Lookup is by Name, so an entry with a matching name is updated in place instead of
            // being added a second time.
            var existed = ConfigurationManager.ConnectionStrings[connectionStringSettings.Name];
            if (existed == null)
            {
                readOnlyCollectionField.SetValue(ConfigurationManager.ConnectionStrings, false);
                ConfigurationManager.ConnectionStrings.Add(connectionStringSettings);
            }
            else
            {
                readOnlyElmentField.SetValue(existed, false);
                existed.ConnectionString = connectionStringSettings.ConnectionString;
                // Unlike InheritSettings, this copies ProviderName even when it is null, so a null
                // provider overwrites the existing one.
                existed.ProviderName = connectionStringSettings.ProviderName;
            }
        }
    }
}
