using System;
using System.Collections.Specialized;
using System.Xml.Linq;

using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Configuration;


namespace Tornenix.Sme.Web.Areas.Logistica
{
	[Serializable]
	public class AppConfig : ConfigData
	{
		private static AppConfig current;
		public  static AppConfig Current
		{
			get
			{
				// Lazily created on first access and then reused; the null check is not locked, so
				// concurrent first requests may each build and load an instance. It is kept once loaded:
				// a load that fails leaves none, and the next access loads again.
				if (current == null)
				{
					var loaded = new AppConfig();
					loaded.loadSavedData();
					current = loaded;
				}

				return current;
			}
		}

		/// <summary>
		/// Fixed identifier under which this section's settings are stored; changing it orphans
		/// previously saved data.
		/// </summary>
		protected override Guid cfgDataGUID
		{
			get { return new Guid("3E2A0078-A38A-4FED-9292-F7D2BA4D625D"); }
		}
		protected override string cfgDataTAG
		{
			get { return typeof(AppConfig).FullName; }
		}


		// ------------------------------------------------------------------------------------------------------

		public String ARAlias_TipoDefault = "";

		private int decimalPrecision;
		public int DecimalPrecision
		{
			// The stored value is capped at the global quantity decimals preference, so a saved
			// precision above it never takes effect, while the raw value is still what gets saved.
			get { return Math.Min(decimalPrecision, GS.ADB.Preferenza.DecimaliQta); }
			set { decimalPrecision = value; }
		}


		protected override void FromDatabase(bool perUser, XElement cfgData)
		{
			// When no value has been saved yet, precision defaults to the global quantity decimals
			// preference.
			decimalPrecision = cfgData.AttributeValueOrDefault("DecimalPrecision", GS.ADB.Preferenza.DecimaliQta);
			ARAlias_TipoDefault = cfgData.AttributeValueOrDefault("ARAlias_TipoDefault", ARAlias_TipoDefault);
		}
		protected override XAttribute[] ToDatabase(bool perUser)
		{
			// Only global settings are persisted; returning null means nothing is stored per user.
			if (perUser) return null;

			return new[]
			{
				new XAttribute("DecimalPrecision", decimalPrecision),
				new XAttribute("ARAlias_TipoDefault", ARAlias_TipoDefault)
			};
		}

		protected override void FromAppConfig(NameValueCollection data)
		{
		}
		protected override NameValueCollection ToAppConfig()
		{
			return new NameValueCollection();
		}
	}
}
