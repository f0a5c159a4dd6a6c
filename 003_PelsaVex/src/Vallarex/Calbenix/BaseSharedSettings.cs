using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using PelsaVex;
using Vallarex.Calbenix.Dranotra;

namespace Vallarex.Calbenix
{
    /// <summary>
    /// Settings shared by all the users of a PelsaVex area or page set: read when made, from the company database of the
    /// session's user (the ConfigData row of cfgDataGUID, whose DataXML is &lt;data&gt;&lt;settings .../&gt;&lt;/data&gt;), then from
    /// the application's appSettings; written back by SaveDbCfgData.
    /// </summary>
    [Serializable]
    public abstract class BaseSharedSettings
    {
        protected abstract Guid cfgDataGUID { get; }
        protected abstract string cfgDataTAG { get; }
        protected abstract void OnDBCfgDataLoaded(XElement cfgData);
        protected abstract void OnApCfgDataLoaded(NameValueCollection appData);

        protected BaseSharedSettings()
        {
            string data = Database.ExecuteScalar<string>("Select DataXML From ConfigData Where Ud_ConfigData = @Ud", cfgDataGUID.ToSqlParameter("@Ud"));
            XElement settings = data == null ? null : XElement.Parse(data).Elements().FirstOrDefault();
            OnDBCfgDataLoaded(settings ?? new XElement("empty"));
            OnApCfgDataLoaded(ConfigurationManager.AppSettings);
        }

        /// <summary>
        /// Stores the settings' attributes in place of those stored before.
        /// </summary>
        protected void SaveDbCfgData(params XAttribute[] attributes)
        {
            string data = new XElement("data", new XElement("settings", attributes)).ToString(SaveOptions.DisableFormatting);
            Database.ExecuteNonQuery(
                "Update ConfigData Set DataXML = @Data, DataTAG = @Tag Where Ud_ConfigData = @Ud\n" +
                "If (@@RowCount = 0) Insert Into ConfigData (Ud_ConfigData, DataTAG, DataXML) Values (@Ud, @Tag, @Data)",
                cfgDataGUID.ToSqlParameter("@Ud"), cfgDataTAG.ToSqlParameter("@Tag"), data.ToSqlParameter("@Data"));
        }

        static DranotraDB Database => ((DranotraUser)HttpContext.Current.Session[DranotraSessName.User]).ADB;
    }
}
