/*
 * Registers a configuration source that copies app settings and connection strings from
 * System.Configuration.ConfigurationManager into key/value configuration data. The extension
 * method builds the provider, which also acts as its own IConfigurationSource, so Build hands back
 * that same instance. The configuration builder then calls Load, which fills Data with each app
 * setting under an optional prefix and each connection string under a prefix that is
 * "ConnectionStrings" by default.
 */
namespace Microsoft.Extensions.Configuration;

public static class IConfigurationBuilder_AddLegacyConfigurationManager_Extensions {

	/// <summary>
	/// Adds an <see cref="IConfigurationSource"/> implementation for providing providing connection strings and app-settings from the old ConfigurationManager (legacy .config file)
	/// </summary>
	public static IConfigurationBuilder AddLegacyConfigurationManager(
			this IConfigurationBuilder builder,
			bool addApplicationSettings = true,
			bool addConnectionStrings = true,
			string applicationSettingsPrefix = null,
			string connectionStringPrefix = "ConnectionStrings") {

		return builder.Add(
				new LegacyConfigurationProvider(
						addApplicationSettings, 
						addConnectionStrings, 
						applicationSettingsPrefix, 
						connectionStringPrefix));
	}
}

/// <summary>
/// Responsible for providing providing connection strings and app-settings from the old ConfigurationManager (legacy .config file)
/// </summary>
class LegacyConfigurationProvider : ConfigurationProvider, IConfigurationSource {
	private readonly bool    addApplicationSettings;
	private readonly bool    addConnectionStrings;
	private readonly string  applicationSettingsPrefix;
	private readonly string  connectionStringPrefix;

	public LegacyConfigurationProvider(
			bool addApplicationSettings = true,
			bool addConnectionStrings = true,
			string applicationSettingsPrefix = null,
			string connectionStringPrefix = "ConnectionStrings") {

		this.addApplicationSettings = addApplicationSettings;
		this.addConnectionStrings = addConnectionStrings;
		// A non-null prefix gets ':' appended so keys land in a section, e.g. prefix "App" and key
		// "Timeout" give "App:Timeout"; a null prefix adds nothing to the key, so it stays at the
		// root.
		this.applicationSettingsPrefix =
				applicationSettingsPrefix != null
						? applicationSettingsPrefix + ":"
						: null;

		this.connectionStringPrefix =
				connectionStringPrefix != null
						? connectionStringPrefix + ":"
						: null;
	}

	public override void Load() {

		// App settings are written before connection strings, so if both prefixes produce the same
		// key, the connection string's value overwrites the setting.
		if(addApplicationSettings) {
			foreach(var key in System.Configuration.ConfigurationManager.AppSettings.AllKeys)
			{
				Data[applicationSettingsPrefix + key] = System.Configuration.ConfigurationManager.AppSettings[key];
			}
		}

		if(addConnectionStrings) {
			foreach(System.Configuration.ConnectionStringSettings cs in System.Configuration.ConfigurationManager.ConnectionStrings) {
				Data[connectionStringPrefix + cs.Name] = cs.ConnectionString;
			}
		}
	}

	/// <summary>
	/// Returns this provider itself rather than a new one, so each build of this source shares the
	/// same loaded Data.
	/// </summary>
	public IConfigurationProvider Build(IConfigurationBuilder builder)
	{
		return this;
	}
}
