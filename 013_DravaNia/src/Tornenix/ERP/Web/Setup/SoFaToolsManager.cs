/*
 * Fills the _IISWEBAPP_ placeholder in DranotraDev.Web.csproj.user inside the web app folder with
 * the virtual path, then rewrites the file as UTF-8. A missing file makes File.ReadAllText throw.
 */
using System;
using System.IO;

using Microsoft.Web.Administration;

namespace Tornenix.ERP.Web.Setup
{
    public class SoFaToolsManager
    {
        #region Configurazione/Upgrade

        public static void Process(string webAppVirtualPath, string webAppFolder, Action<string, DravaNia.LogMode> appendInfo, Action<string> logError)
        {
            appendInfo("DranotraWeb SoFa Tools: configuring IISWEBAPP in DranotraDev.Web.csproj.user", DravaNia.LogMode.AppendNewLine);

            // Impostazione proprietà per sviluppo in DranotraWeb 

            string csProjUserFile = Path.Combine(webAppFolder, "DranotraDev.Web.csproj.user");
            string contents = File.ReadAllText(csProjUserFile);
            // Drops the first character, so "/MyApp" becomes "MyApp".
            contents = contents.Replace("_IISWEBAPP_", webAppVirtualPath.Substring(1));
            File.WriteAllText(csProjUserFile, contents, System.Text.Encoding.UTF8);
        }
        #endregion Configurazione
    }
}
