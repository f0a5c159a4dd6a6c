using System.Data.SqlClient;
using System.IO;

namespace DravaNia
{
    /// <summary>
    /// A web application found on this pc: in IIS (AppPath, its pool), on disk (its folder), or
    /// both. A WApp's folder holds its WAppSettings.config, whose connection names its SQL Server
    /// and company database.
    /// </summary>
    public class WebApp
    {
        public AppTypeEnum AppType;
        public string AppPath;
        public string PoolName;
        public string PhysicalPath;
        public string SqlServer;
        public string SqlDatabase;

        public WebApp(string physicalPath)
        {
            PhysicalPath = physicalPath;
            var settingsFile = Path.Combine(physicalPath, WAppSettings.SettingFileName);
            AppType = File.Exists(settingsFile) ? AppTypeEnum.WApp : AppTypeEnum.Altro;
            if (AppType == AppTypeEnum.WApp)
            {
                var csb = new SqlConnectionStringBuilder(WAppSettings.Load(settingsFile).SqlDb);
                SqlServer = csb.DataSource;
                SqlDatabase = csb.InitialCatalog;
            }
        }

        public override string ToString() => (AppPath ?? PhysicalPath) + " (" + SqlServer + " - " + SqlDatabase + ")";
    }
}
