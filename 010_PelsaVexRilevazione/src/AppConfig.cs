/*
 * Reads the ProductVersion, Attrezzaggi, Fermi and MultiFase keys from the web configuration's
 * appSettings section into a SharedSettings object. AppConfig.Shared builds that object on first
 * access and then keeps handing out the same static instance, so field changes stay visible to
 * every later request in the application.
 */
using System.Web.Configuration;
using System.Collections.Specialized;

using System.ComponentModel;

namespace PelsaVex.Rilevazione
{
    public class AppConfig
    {
        static SharedSettings shared;
        public static SharedSettings Shared
        {
            get
            {
                if (shared == null)
                    shared = new SharedSettings();
                return shared;
            }
        }

    }

    public class SharedSettings
    {
        [Description("Rileva anche gli attrezzaggi")]
        public bool Attrezzaggi = false;
        [Description("Rileva anche i fermi macchina")]
        public bool Fermi = false;
        [Description("L'operatore può lavorare su più fasi contemporaneamente")]
        public bool MultiFase = false;
        
        public string ProductVersion = string.Empty;

        public SharedSettings()
        {
            string temp;

            var appSettings =
              (NameValueCollection)WebConfigurationManager.GetSection("appSettings");

            temp = appSettings["ProductVersion"];
            // A missing key leaves the version as an empty string rather than null.
            ProductVersion = temp ?? string.Empty;

            temp = appSettings["Attrezzaggi"];
            // A missing key keeps the default false; a value that does not parse (for example "1")
            // also yields false, while "true" or "True" yields true.
            if (temp != null)
                bool.TryParse(temp, out this.Attrezzaggi);

            temp = appSettings["Fermi"];
            if (temp != null)
                bool.TryParse(temp, out this.Fermi);

            temp = appSettings["MultiFase"];
            if (temp != null)
                bool.TryParse(temp, out this.MultiFase);



        }

    }

}
