using System;
using System.Collections.Specialized;
using System.Xml.Linq;

using Tornenix.Sme.Web.Configuration;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Apps.Rileva
{
	/// <summary>
	/// Rappresenta i dati di configurazione applicativa
	/// </summary>
	[Serializable]
	public class AppConfig : ConfigData
	{
		/// <summary>
		/// Shared by every request in the application domain, so a change made to it is seen by all
		/// users until the process restarts.
		/// </summary>
		private static AppConfig current;
		/// <summary>
		/// Restituisce i dati di configurazione
		/// </summary>
		public static AppConfig Current
		{
			get
			{
				// The first access loads the saved values from the database; later accesses reuse
				// that instance and never reload.
				if (current == null)
				{
					current = new AppConfig();
					current.loadSavedData();
				}
				return current;
			}
		}


		/// <summary>
		/// Guid a identificare il gestore dei dati di configurazione
		/// </summary>
		protected override Guid cfgDataGUID
		{
			// This fixed identifier keys the stored configuration record, so changing it leaves
			// the settings already saved out of reach.
			get { return new Guid("6DA34289-FF13-415C-924E-A9143FB90C57"); }
		}


		/// <summary>
		/// Stringa di riconoscimento del gestore dei dati di configurazione
		/// </summary>
		protected override string cfgDataTAG
		{
			// This tag comes from the type's full name, so renaming or moving the class changes
			// the tag that is written.
			get { return typeof(AppConfig).FullName; }
		}



		/// <summary>
		/// Abilita o disabilita la gestione degli attrezzaggi
		/// </summary>
		public bool Attrezzaggi = false;
		
		/// <summary>
		/// Abilita o disabilita la gestione dei fermi
		/// </summary>
		public bool Fermi = false;
		
		
		/// <summary>
		/// Abilita o disabilita la rilevazione multi fase
		/// </summary>
		public bool MultiFase = false;
		
        /// <summary>
		/// Restituisce la versione del prodotto
		/// </summary>
		public string ProductVersion = "";


		/// <summary>
		/// Caricamento dell'instanza dal database
		/// </summary>
		protected override void FromDatabase(bool perUser, XElement cfgData)
		{
			// A missing attribute keeps the field's current value, which is the initializer
			// default on first load, so older records still load.
			Attrezzaggi = cfgData.AttributeValueOrDefault("Attrezzaggi", Attrezzaggi);
			Fermi = cfgData.AttributeValueOrDefault("Fermi", Fermi);
			MultiFase = cfgData.AttributeValueOrDefault("MultiFase", MultiFase);
			ProductVersion = cfgData.AttributeValueOrDefault("ProductVersion", ProductVersion);

		}


		/// <summary>
		/// Serializzazione dell'instanza sul database
		/// </summary>
		protected override XAttribute[] ToDatabase(bool perUser)
		{
			// Settings exist only at application level; returning null means nothing is stored per
			// user.
			if (perUser)
				return null;

			// The attribute names must match the ones read in FromDatabase, or a saved value reads
			// back as its default.
			return new XAttribute[] {
				new XAttribute("Attrezzaggi", Attrezzaggi),
				new XAttribute("Fermi", Fermi),
				new XAttribute("MultiFase", MultiFase),
				new XAttribute("ProductVersion", ProductVersion)
				};
		}


		/// <summary>
		/// Caricamento dell'instanza dal file di configurazione
		/// </summary>
		protected override void FromAppConfig(NameValueCollection data)
		{
		}


		/// <summary>
		/// Serializzazione dell'instanza sul file di configurazione
		/// </summary>
		protected override NameValueCollection ToAppConfig()
		{
			// Nothing is kept in the configuration file, so an empty collection is returned.
			return new NameValueCollection();
		}
	}
}
