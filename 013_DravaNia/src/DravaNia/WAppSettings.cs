/*
 * Holds the web application's connection string and debug flag, and moves them to and from a
 * one-element XML config file. Save writes the sqlDb attribute and adds debug only when it is
 * true. The XElement constructor reads both back with defaults, so a missing debug attribute loads
 * as false and a missing sqlDb loads as an empty string.
 */
using Microsoft.Win32;
using System;
using System.Data.SqlClient;
using System.Xml.Linq;
using Tornenix.Extensions;

namespace DravaNia
{
    public class WAppSettings
    {
        public const string SettingFileName = "WAppSettings.config";

        public string SqlDb;
        public bool Debug;

        public WAppSettings(string sqlDb, bool debug)
        {
            SqlDb = sqlDb;
            Debug = debug;
        }

        public WAppSettings(SqlConnectionStringBuilder csb, bool debug)
        {
            SqlDb = csb.ToString();
            Debug = debug;
        }

        public WAppSettings(XElement xCfg)
        {
            SqlDb = xCfg.AttributeValueOrDefault("sqlDb", string.Empty);
            Debug = xCfg.AttributeValueOrDefault("debug", false);
        }

        /// <summary>
        /// SqlDb must not be null, because XAttribute rejects a null value.
        /// </summary>
        public void Save(string configFileName)
        {
            XElement element = new XElement("wappSettings"
                , new XAttribute("sqlDb", SqlDb)
                );

            if (Debug)
            {
                element.Add(new XAttribute("debug", true));
            }

            element.Save(configFileName);
        }

        public static WAppSettings Load(string configFileName)
        {
            if (!System.IO.File.Exists(configFileName))
            {
                throw new Exception("");
            }

            // The attributes are read from the loaded root element, whatever that element is
            // named.
            return new WAppSettings(XElement.Load(configFileName));
        }

        public static WAppSettings Load(XElement xCfg)
        {
            return new WAppSettings(xCfg);
        }
    }
}
