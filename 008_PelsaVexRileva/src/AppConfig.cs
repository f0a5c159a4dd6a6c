/*
 * Loads application settings from the appSettings section into one SharedSettings object, which is
 * built on first access through AppConfig.Shared and then reused.
 */
using System.Web.Configuration;

namespace PelsaVex.Rileva
{
	public class AppConfig
	{
		static  SharedSettings  shared = null;
		public static SharedSettings Shared 
		{ 
			get
			{
				// The instance is created on first access, and later reads return the same cached
				// object.
				if (shared == null)
					shared = new SharedSettings();
				return shared;
			}
		}
	}
	public class SharedSettings
	{
		[System.ComponentModel.Description("Rileva anche gli attrezzaggi")]
		public bool Attrezzaggi;	
		[System.ComponentModel.Description("Rileva anche i fermi macchina")]
		public bool Fermi;
		[System.ComponentModel.Description("L'operatore può lavorare su più fasi contemporaneamente")]
		public bool MultiFase;
		
		public string ProductVersion = string.Empty;

        public SharedSettings()
        {
            var section = ((System.Collections.Specialized.NameValueCollection)WebConfigurationManager.GetSection("appSettings"));
			string val;
			
			val = section["ProductVersion"];
            // A missing key gives an empty string instead of null.
            ProductVersion = (val == null ? string.Empty : val);
			
			val = section["Attrezzaggi"];
			// Absent keys leave the flag false, and an unparsable value such as "yes" also gives
			// false, because TryParse writes false when it fails.
			if (val != null)
				bool.TryParse(val, out Attrezzaggi);
			val = section["Fermi"];
			if (val != null)
				bool.TryParse(val, out Fermi);
			val = section["MultiFase"];
			if (val != null)
				bool.TryParse(val, out MultiFase);
		}

	}
	
}
