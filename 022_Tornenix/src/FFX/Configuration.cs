using System.Configuration;

namespace FFX
{
	/// <summary>
	/// Web framework settings: the SQL connection string and the "DisableDbVersionCheck" flag. Where the web app's
	/// folder holds a WAppSettings.config (the installer writes it there: sqlDb, disableDbVersionCheck), they come
	/// from it; otherwise from the application configuration (connection string or app setting "SqlConn", app
	/// setting "DisableDbVersionCheck").
	/// </summary>
	public static class Configuration
	{
		public static string SqlConn
			=> wappSettings().sqlDb ?? ConfigurationManager.ConnectionStrings["SqlConn"]?.ConnectionString ?? ConfigurationManager.AppSettings["SqlConn"];

		public static bool DisableDbVersionCheck
			=> wappSettings() is var (sqlDb, disable) && sqlDb != null ? disable
				: bool.TryParse(ConfigurationManager.AppSettings["DisableDbVersionCheck"], out var disableSetting) && disableSetting;

		/// <summary>The web app's folder is known once TelsaVel's CoreModule has started.</summary>
		private static (string sqlDb, bool disableDbVersionCheck) wappSettings()
			=> TelsaVel.Configuration.ProjectPath == null ? (null, false) : TelsaVel.WappSettingsConfiguration.LoadConfigSection();
	}
}
