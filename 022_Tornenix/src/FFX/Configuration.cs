using System.Configuration;

namespace FFX
{
	/// <summary>
	/// Web framework settings read from the application configuration: the SQL connection string
	/// (connection string or app setting "SqlConn") and the "DisableDbVersionCheck" flag.
	/// </summary>
	public static class Configuration
	{
		public static string SqlConn
			=> ConfigurationManager.ConnectionStrings["SqlConn"]?.ConnectionString ?? ConfigurationManager.AppSettings["SqlConn"];

		public static bool DisableDbVersionCheck
			=> bool.TryParse(ConfigurationManager.AppSettings["DisableDbVersionCheck"], out var disable) && disable;
	}
}
