/*
 * The static constructor fixes the settings file path, creates its folder and records the assembly
 * version. Initialize rebuilds the merged command configuration from Commands.xml files under the
 * open solution's folder. ConfigurationXml is set only by Initialize, and it stays null when the
 * solution file name is empty, no Commands.xml is found, or loading fails. Failures are written to
 * the Windows event log before being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;

namespace TelsaVel.Extension
{
    /// <summary>
    /// To be used if NO instance of SoFaPackage' has been created yet.
    /// </summary>
    public static class PkgContext
    {
        internal static string SettingsFile { get; private set; }
        internal static string ConfigurationXml { get; private set; }
        internal static Version VsixVersion { get; private set; }
        internal static Version SoFaVersion { get; private set; }
        internal static List<string> ConfigurationFiles { get; private set; }

        static PkgContext()
        {
            // Settings live under the roaming application-data folder in VS-VALLAREX\FFX;
            // CreateDirectory does nothing when the folder already exists, so later runs reuse it.
            var dn = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VS-VALLAREX\\FFX");
            SettingsFile = Path.Combine(dn, "Settings.json");
            Directory.CreateDirectory(dn);

            VsixVersion = typeof(PkgContext).Assembly.GetName().Version;
        }

        internal static void Initialize()
        {
            // Cleared first, so a failed or empty run never leaves XML from an earlier call
            // behind.
            ConfigurationXml = null;
            try
            {
                var slnPath = EnvDte.Current.Solution.FileName;
                var slnFolderPath = string.IsNullOrEmpty(slnPath) ? null : Path.GetDirectoryName(slnPath);

                // Source path for all config file(s) in the solution folder
                if (slnPath != string.Empty)
                {
                    var configFilePattern = "Commands.xml"; //Only XML Files
                    // The file list is found again on every call, so it always matches the
                    // current solution.
                    ConfigurationFiles = Directory.EnumerateFiles(slnFolderPath, configFilePattern, SearchOption.AllDirectories).ToList();
                    if (ConfigurationFiles.Any())
                    {
                        // Merge all configurations
                        var cfgXmlDoc = new XmlDocument();
                        // Each file's root element is dropped and only its child nodes are copied
                        // under this single MenuCommand root, in the order the files are
                        // enumerated; two files with three and two children give one root with
                        // five.
                        cfgXmlDoc.LoadXml("<MenuCommand></MenuCommand>");
                        foreach (string file in ConfigurationFiles)
                        {
                            var nCfgXmlTxt = File.ReadAllText(file);
                            var nCfgXmlDoc = new XmlDocument();
                            nCfgXmlDoc.LoadXml(nCfgXmlTxt);

                            foreach (XmlNode nnode in nCfgXmlDoc.DocumentElement.ChildNodes)
                            {
                                // ImportNode deep-copies the node into cfgXmlDoc, because
                                // appending a node that belongs to another XmlDocument would
                                // throw.
                                var rn = cfgXmlDoc.ImportNode(nnode, true);
                                cfgXmlDoc.DocumentElement.AppendChild(rn);
                            }
                        }

                        ConfigurationXml = cfgXmlDoc.OuterXml;
                    }
                }
            }
            catch (Exception ex)
            {
                ConfigurationXml = null;
                LogError(ex.ToString());
                throw;
            }
        }

        internal static void LogError(string message)
        {
            try
            {
                // Messages carry an FFX prefix, and a null message is logged as the text null. Any
                // failure to write to the event log is swallowed, so this method does not throw.
                EventLog.WriteEntry("Microsoft Visual Studio", "FFX: " + (message ?? "null"), EventLogEntryType.Error);
            }
            catch { }
        }
    }
}
