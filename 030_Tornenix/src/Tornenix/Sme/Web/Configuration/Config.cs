/*
 * ConfigData is a base class for settings that subclasses read from and write to two database
 * scopes and an area settings file. The scopes are a shared record and, when there is a current
 * operator, a per-operator record. On load, loadSavedData feeds each source to the subclass in
 * turn through FromDatabase and FromAppConfig. Save pulls data back out through ToDatabase and
 * ToAppConfig. SysConfig reads "add" elements with key and value attributes from an XML file,
 * either all at once into a NameValueCollection or one key at a time as a string, int or bool.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Xml.Linq;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Mvc.Extensions;

namespace Tornenix.Sme.Web.Configuration {
    public abstract class ConfigData {
        protected abstract Guid cfgDataGUID { get; }
        protected abstract string cfgDataTAG { get; }
        /// <summary>
        /// Called once with perUser false and, if there is an operator, again with true. When
        /// nothing is stored it gets an element named "empty", so implementations must handle an
        /// element with no attributes.
        /// </summary>
        protected abstract void FromDatabase(bool perUser, XElement data);
        /// <summary>
        /// Returning null or an empty array skips the database write for that scope.
        /// </summary>
        protected abstract XAttribute[] ToDatabase(bool perUser);
        protected abstract void FromAppConfig(NameValueCollection data);
        protected abstract NameValueCollection ToAppConfig();

        /// <summary>
        /// Sources load in this order: shared, then operator, then file. A subclass that assigns
        /// its fields on every call therefore ends up with the later source's values.
        /// </summary>
        protected void loadSavedData() {
            loadDbCfgData();
            if (!GS.User.Id_Operatore.IsNull()) {
                loadDbCfgData(GS.User.Id_Operatore);
            }
            loadApCfgData();
        }

        public virtual void Save() {
            XAttribute[] xattrs = ToDatabase(false);
            if (xattrs != null && xattrs.Length > 0) {
                saveDbCfgData(null, xattrs);
            }
            if (!GS.User.Id_Operatore.IsNull()) {
                xattrs = ToDatabase(true);
                if (xattrs != null && xattrs.Length > 0) {
                    saveDbCfgData(GS.User.Id_Operatore, xattrs);
                }
            }
            var na = ToAppConfig();
            saveApCfgData(na);
        }

        private void loadApCfgData() {
            string jsonCfgPath = GS.Url.AreaMapPath("Area.Config");
            // A missing file becomes an empty collection, so FromAppConfig still runs.
            NameValueCollection nvc = File.Exists(jsonCfgPath) ? SysConfig.Load(jsonCfgPath) : new NameValueCollection();
            FromAppConfig(nvc);
        }

        private void loadDbCfgData(int? idOperatore = null) {
            SqlXml dataXml = new SqlXml();
            SqlParameter xdata = dataXml.ToSqlParameter("@DataXML", ParameterDirection.Output);
            SqlParameter xcfg = cfgDataGUID.ToSqlParameter("@UdConfigData");
            SqlParameter xoper = idOperatore.ToSqlParameter("@IdOperatore");
            GS.ADB.ExecuteNonQuery("Exec asp_ConfigDataGet1 @UdConfigData, @IdOperatore, @DataXML Output", xcfg, xoper, xdata);
            dataXml = (SqlXml)xdata.SqlValue;
            // Stored XML is unwrapped one level. For example, "<data><settings a='1'/></data>"
            // passes <settings a='1'/>, matching the shape saveDbCfgData writes.
            if (dataXml.IsNull) {
                FromDatabase(!idOperatore.IsNull(), new XElement("empty"));
            } else {
                XElement data = XElement.Parse(dataXml.Value);
                FromDatabase(!idOperatore.IsNull(), data.HasElements ? data.Elements().First() : new XElement("empty"));
            }
        }

        private void saveDbCfgData(int? idOperatore, params XAttribute[] xattrs) {
            // Builds <data><settings .../></data>, the shape loadDbCfgData unwraps when reading.
            XElement xsettings = new XElement("data", new XElement("settings", xattrs));
            SqlXml settings = new SqlXml(xsettings.CreateReader());
            SqlParameter xdata = settings.ToSqlParameter("@DataXML");
            SqlParameter xtag = cfgDataTAG.ToSqlParameter("@DataTAG");
            SqlParameter xcfg = cfgDataGUID.ToSqlParameter("@UdConfigData");
            SqlParameter xoper = idOperatore.ToSqlParameter("@IdOperatore");
            GS.ADB.ExecuteNonQuery("Exec asp_ConfigDataSet1 @UdConfigData, @IdOperatore, @DataXML, @DataTAG", xcfg, xoper, xdata, xtag);
        }

        private void saveApCfgData(NameValueCollection values) {
        }
    }

    public static class SysConfig {
        /// <summary>
        /// A missing file acts as an empty appSettings root. Parse failures are rethrown with the
        /// file path prefixed to the message.
        /// </summary>
        private static XElement LoadFromFile(string configFile) {
            try {
                return File.Exists(configFile) ? XElement.Load(configFile) : XElement.Parse("<appSettings></appSettings>");
            } catch (Exception e) {
                throw new Exception(configFile + ":\nParsing Error.\n" + e.Message);
            }
        }

        public static NameValueCollection Load(string cfgFile) {
            XElement xroot = LoadFromFile(cfgFile);

            NameValueCollection col = new NameValueCollection();

            // Each "add" element becomes a key/value pair. NameValueCollection.Add keeps duplicate
            // keys by appending values instead of replacing them.
            var elementList = xroot.Elements("add") // passa ogni item a select
                .Select(el => new { el, elKey = el.AttributeValueOrDefault("key") }) // elemento e chiave
                .Select(a => new { a, elVal = a.el.AttributeValueOrDefault("value") }) // aggiungi il valore
                .Select(b => new { b.a.elKey, b.elVal }) // elimino l'elemento
                .ToList(); // converto in list

            foreach (var item in elementList) {
                col.Add(item.elKey, item.elVal);
            }

            return col;
        }

        /// <summary>
        /// Every call reloads and reparses the file, so repeated lookups each read from disk.
        /// </summary>
        public static string GetValue(string cfgFile, string key, string defValue) {
            XElement xroot = LoadFromFile(cfgFile);

            // Keys match case-insensitively, and the first matching element wins.
            XElement xe = xroot.Elements("add").FirstOrDefault(e => string.Compare(e.AttributeValueOrDefault("key"), key, true) == 0);
            if (xe != null) {
                return xe.AttributeValueOrDefault("value", defValue);
            }
            return defValue;
        }

        public static string GetValue(string cfgFile, string key) {
            return GetValue(cfgFile, key, null);
        }

        /// <summary>
        /// For example, "42" returns 42, while "abc" or a missing key returns defValue; the bool
        /// overload below accepts "true"/"False" but not "1".
        /// </summary>
        public static int GetValue(string cfgFile, string key, int defValue) {
            int ret;
            string val = GetValue(cfgFile, key);
            return (val != null && int.TryParse(val, out ret)) ? ret : defValue;
        }

        public static bool GetValue(string cfgFile, string key, bool defValue) {
            bool ret;
            string val = GetValue(cfgFile, key);
            return (val != null && bool.TryParse(val, out ret)) ? ret : defValue;
        }
    }
}
