/*
 * Merges the appSettings and connection strings of a separate config file into the process-wide
 * ConfigurationManager values, and adds or updates single connection strings at runtime.
 * InheritSettings opens the file as a mapped exe configuration, copies app settings key by key,
 * and sends each connection string through a local helper. Both connection string paths first
 * clear the framework's read-only flags through the two cached reflection fields, then add to the
 * collection or edit an element. The null-conditional calls skip that step where a field was not
 * found.
 */
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Tornenix
{
    public static class ConfigurationManagerEx
    {
        /// <summary>
        /// These private framework fields hold the read-only flags; clearing them allows runtime
        /// changes that are otherwise rejected. Mono has no such fields (null here) and rejects no
        /// such change.
        /// </summary>
        private static readonly FieldInfo readOnlyCollectionField = typeof(ConfigurationElementCollection).GetField("bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly FieldInfo readOnlyElmentField = typeof(ConfigurationElement).GetField("_bReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Throws FileNotFoundException before opening anything when the path does not exist. The
        /// two flags choose whether file values replace values already present, and both default to
        /// keeping existing ones.
        /// </summary>
        public static void InheritSettings(string configPath,
                                            bool ovverideAppSettings = false,
                                            bool ovverideConnectionStrings = false)
        {

            if (!File.Exists(configPath))
            {
                throw new FileNotFoundException("Web.Config file not found: " + configPath, configPath);
            }
            var exeMap = new ExeConfigurationFileMap { ExeConfigFilename = configPath };
            System.Configuration.Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(exeMap, ConfigurationUserLevel.None, /*preloadConfigOutsideCodeAccessSandbox=*/false);

            if (configuration.GetSection("appSettings") is AppSettingsSection appSettingsSection)
            {
                foreach (var key in appSettingsSection.Settings.AllKeys)
                {
                    var value = appSettingsSection.Settings[key]?.Value;

                    // A key counts as present only if its current value is non-null. Example: the
                    // process has Mode=A and the file has Mode=B; with ovverideAppSettings false
                    // Mode stays A, and with true it becomes B. A key found only in the file is
                    // always added.
                    if (ovverideAppSettings || ConfigurationManager.AppSettings[key] == null)
                    {
                        ConfigurationManager.AppSettings[key] = value;
                    }
                }
            }
            if (configuration.GetSection("connectionStrings") is ConnectionStringsSection connectionStringsSection)
            {
                foreach (ConnectionStringSettings connection in connectionStringsSection.ConnectionStrings)
                {
                    setConnectionString(connection.Name, connection.ConnectionString, connection.ProviderName);
                }
            }

            // Local function that captures ovverideConnectionStrings. A name not yet in the
            // process collection is added as a new entry whatever the flag says, while an existing
            // entry changes only when the flag is set.
            void setConnectionString(string name, string connString, string providerName)
            {
                var _connection = ConfigurationManager.ConnectionStrings[name];
                if (_connection == null)
                {
                    readOnlyCollectionField?.SetValue(ConfigurationManager.ConnectionStrings, false);
                    _connection = new ConnectionStringSettings()
                    {
                        Name = name,
                        ConnectionString = connString,
                        ProviderName = providerName
                    };
                    ConfigurationManager.ConnectionStrings.Add(_connection);
                }
                else
                {
                    if (ovverideConnectionStrings)
                    {
                        readOnlyElmentField?.SetValue(_connection, false);
                        _connection.ConnectionString = connString;
                        // A null provider from the file keeps the current provider instead of
                        // clearing it.
                        _connection.ProviderName = providerName ?? _connection.ProviderName;
                    }
                }
            }

        }

        /// <summary>
        /// Unlike the inherit path, an existing entry is always overwritten here, and its
        /// ProviderName is set even when the argument's is null. A new name is added to the
        /// collection after its read-only flag is cleared.
        /// </summary>
        public static void ConnectionStringAddOrUpd(ConnectionStringSettings connectionStringSettings)
        {
            var _connection = ConfigurationManager.ConnectionStrings[connectionStringSettings.Name];
            if (_connection == null)
            {
                readOnlyCollectionField?.SetValue(ConfigurationManager.ConnectionStrings, false);
                ConfigurationManager.ConnectionStrings.Add(connectionStringSettings);
            }
            else
            {
                readOnlyElmentField?.SetValue(_connection, false);
                _connection.ConnectionString = connectionStringSettings.ConnectionString;
                _connection.ProviderName = connectionStringSettings.ProviderName;
            }
        }

    }
}
