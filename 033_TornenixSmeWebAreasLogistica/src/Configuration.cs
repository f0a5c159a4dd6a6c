/*
 * Decides whether the current user may open a page in the Logistica area and builds that user's
 * settings for the area. Authorization first stores a lazily built SettingsLogistica if the user
 * has none, then lets a few exempt pages through, and otherwise admits only operators flagged for
 * the logistics web app. Building the settings finds the logistics terminal whose configured IP
 * address equals the request's remote address and compares that terminal's position with the
 * licensed terminal count. OperatorSettings reads the settings back from the same per-user store.
 */
using Tornenix.Sme.QDM.ADB;
using Tornenix.Sme.Web.Mvc;
using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Tornenix.Sme.Web.Http;
using log4net;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.ERP;
using static Tornenix.Sme.Core.Extensions.ExtMth_String;
using static Tornenix.Extensions.ListOf_Extensions;

namespace Tornenix.Sme.Web.Areas.Logistica
{
	public class Configuration : AreaConfiguration
	{
		public static AuthenticationType Authentication
		{
			get
			{
				return AuthenticationType.FORM;
			}
		}

		public static AuthorizationState Authorization(string filePath)
		{
			// Se non ci sono parametri di configurazione per l'applicazione in esame, allora li costruisce
			if (GS.User.HasAreaSettings(null) == false)
			{
				// The factory runs only when the Lazy's Value is first read, so license
				// initialization and the queries below are deferred until the settings are
				// actually used.
				Lazy< object> settings = new Lazy< object>(() =>
				{
					if (License.Initialized == false) License.Inizialize(GS.ADB.Connection);

					// Taking the namespace from the settings root lets the Logistica, PoliciesMenu
					// and Item lookups match whether or not the document declares a default
					// namespace.
					XNamespace ns = GS.User.SettingsXml.Name.Namespace;
					// Logistica keeps every attribute of every Logistica element as name/value
					// pairs; LogisticaPolicy keeps one ("menu", id) pair per PoliciesMenu Item and
					// skips items without an id.
					var	set = new SettingsLogistica
						 {
							Logistica = GS.User.SettingsXml.Elements(ns + "Logistica").Attributes().Select(settingsLogistica => new KeyValuePair<string,string>(settingsLogistica.Name.LocalName, settingsLogistica.Value)).ToList(),
							LogisticaTerminale = GetCurrentTerminaleByIP(),
							LogisticaPolicy = GS.User.SettingsXml.Elements(ns + "Logistica")
									.Elements(ns + "PoliciesMenu").Elements(ns + "Item")
									.Where(menuPolicy => menuPolicy.Attributes("id").Any())
									.Select(menuPolicy => new KeyValuePair<string, string>("menu", menuPolicy.Attributes("id").First().Value))
									.ToList(),
							DittaConUbicazioni	= GS.QDM.MGUbicazione.Any() && GS.QDM.MG.Any(m => m.MG_UbicazioneObbligatoria == true),
							DittaConLotti		= GS.QDM.ARLotto.Any() && GS.QDM.AR.Any(a => a.MG_LottoObbligatorio == true),
							ModuloLottiMatr		= License.Module<bool>("LicF_DO_LottiMatr")
						};


					return set;
				});
				GS.User.SetAreaSettings<object>(settings);
			}



	#region Gestione tabella operatori ... (implementazione con LINQ)

	// NoAccess must stay exempt because rejected operators are redirected there below. Matching is
	// by prefix and ignores case, so "~/logistica/userstatus.aspx?x=1" passes too.
	if (filePath.StartsWith("~/Logistica/Default/NoAccess", StringComparison.OrdinalIgnoreCase) || (new List<String>
		{
			"~/Logistica/UserStatus.aspx"
		, "~/Logistica/Default/PMultiView"
		}).Any(url => filePath.StartsWith(url, StringComparison.OrdinalIgnoreCase)))
					{
		return AuthorizationState.Authorized;
	}

					// An operator id with no row yields null, which returns NotAuthorized without
					// any redirect.
					var t1 = GS.QDM.Operatore
							 .Select(f => new
							 {
								 f.Id_Operatore,
								 f.WebEnabled,
								 IsTerminale = f.IsTerminaleLogistica,
								 IsAddetto = f.WebApp_Logistica
							 }).FirstOrDefault(op => op.Id_Operatore == GS.User.Id_Operatore);

					if (t1 == null)
	{
		return AuthorizationState.NotAuthorized;
	}

	if (t1.IsAddetto)
	{
		return AuthorizationState.Authorized;
	}

	// IsTerminale and WebEnabled are not checked, so an operator without WebApp_Logistica lands
	// here even if it is a terminal.
	GS.Response.Redirect("~/Logistica/Default/NoAccess", true);
	return AuthorizationState.NotAuthorized;

	#endregion

}

			/// <summary>
			/// LogisticaTerminale is null when no terminal matches the request IP.
			/// </summary>
			public class SettingsLogistica
			{

				public List<KeyValuePair<string, string>> Logistica;

				public List<KeyValuePair<string, string>> LogisticaPolicy;

				public OperatoreTerminale LogisticaTerminale;

				public bool DittaConUbicazioni;

				public bool DittaConLotti;


				public bool ModuloLottiMatr;

			}

		public static SettingsLogistica OperatorSettings
		{
			get
			{
				return GS.User.GetAreaSettings< SettingsLogistica>();
			}
		}
		/// <summary>
		/// Terminals are numbered 1, 2, 3… in Id_Operatore order before the IP filter, so a
		/// terminal's number, and therefore its license status, does not depend on which address
		/// asks.
		/// </summary>
		protected static OperatoreTerminale GetCurrentTerminaleByIP_Linq()
		{
			if (License.Initialized == false) License.Inizialize(GS.ADB.Connection);

			var limite = License.Module<byte>("LicF_Logistica");
			// Get users host IP Address (could be a local Adress - Outside world connection problems)
			string remoteIP = (GS.Request.ServerVariables["REMOTE_ADDR"] ?? "").Trim();

			var qOp = GS.QDM.Operatore
						.Where(t => t.IsTerminaleLogistica == true)
						.OrderBy(t => t.Id_Operatore);

				var tList1 = qOp.Select(op => new OperatoreTerminaleDB()
				{
					Id_Operatore	= op.Id_Operatore,
					Settings		= op.Settings,
					Cd_Operatore	= op.Cd_Operatore,
					Descrizione		= op.Descrizione
				}).ToList();

				List<OperatoreTerminale> terminali = tList1.Select((op, i) =>
				{
					var terminale = new OperatoreTerminale().CopyFrom(op);
					terminale.riga = i + 1;
					return terminale;
				}).ToList();

	// The ipaddress attribute is trimmed and compared with the trimmed remote address through
	// EqualsIcIc.
	var terminaliPerRemoteIP = terminali.Where( st => st.SettingsList.Any( s => "ipaddress".EqualsIcIc(s.Key) && (s.Value != null) && s.Value.Trim().EqualsIcIc(remoteIP))).ToList();
				if (terminaliPerRemoteIP.Any() == false)
				{
					return null;
				}

				var OperatoreTerminale = terminaliPerRemoteIP.First();
				// Only the first match (lowest Id_Operatore) is checked: with limit 3 and
				// terminals 5, 8, 12, 20, terminal 20 has riga 4, so IsLicensed is false.
				OperatoreTerminale.IsLicensed = (OperatoreTerminale.riga <= limite);

				// Every match receives the counters, although only the first is returned.
				terminaliPerRemoteIP.ForEach(t =>
				{
					t.SettingsList.SetValue("NrTermConfigurati", terminali.Count().ToString())
								  .SetValue("NrTermPermessi", limite.ToString())
								  .SetValue("NrTermConQuestoIP", terminaliPerRemoteIP.Count().ToString());
				});

	return OperatoreTerminale;
}

		/// <summary>
		/// ROW_NUMBER is computed in the inner query over all terminals, before the outer IP
		/// filter, so riga matches the numbering of the Linq variant. Only NrTermPermessi and
		/// NrTermConQuestoIP are recorded.
		/// </summary>
		protected static OperatoreTerminale GetCurrentTerminaleByIP_XQuery()
		{
			if (License.Initialized == false) License.Inizialize(GS.ADB.Connection);

			var limite = License.Module<byte>("LicF_Logistica");
			// Get users host IP Address (could be a local Adress - Outside world connection problems)
			string remoteIP = (GS.Request.ServerVariables["REMOTE_ADDR"] ?? "").Trim();

			var sqlText = @"
				SELECT * FROM 
				(	SELECT 
						 riga = ROW_NUMBER() OVER(ORDER BY Id_Operatore)
						,Id_Operatore
						,Cd_Operatore
						,Descrizione
						,Settings
					--	,WebEnabled
					--	,WebApp_Logistica
					--	,[Password]
					--	,IsTerminaleLogistica 
					FROM Operatore
					WHERE IsTerminaleLogistica = 1
				) X
				WHERE RTRIM(LTRIM( Settings.value('(/Settings/TerminaleLogistica/@ipaddress)[1]', N'nvarchar(100)') )) = {0}
				ORDER BY Id_Operatore
			";

			// ExecuteQuery sends {0} as a parameter holding remoteIP and maps the result columns
			// onto OperatoreTerminaleDB properties by name.
			var tOperatoreTerminale = GS.ADB.CreateDataContext().ExecuteQuery<OperatoreTerminaleDB>(sqlText, remoteIP);

			List<OperatoreTerminale> terminaliPerRemoteIP = tOperatoreTerminale.Select(op => new OperatoreTerminale().CopyFrom(op)).ToList();
			if (terminaliPerRemoteIP.Any() == false)
			{
				return null;
			}

			var OperatoreTerminale = terminaliPerRemoteIP.First();
			OperatoreTerminale.IsLicensed = (OperatoreTerminale.riga <= limite);

			terminaliPerRemoteIP.ForEach(t =>
			{
				t.SettingsList.SetValue("NrTermPermessi", limite.ToString())
							  .SetValue("NrTermConQuestoIP", terminaliPerRemoteIP.Count().ToString());
			});

			return OperatoreTerminale;
		}

		/// <summary>
		/// Delegates to the SQL variant, so the Linq variant is not reached from here.
		/// </summary>
		public static OperatoreTerminale GetCurrentTerminaleByIP()
		{
			return GetCurrentTerminaleByIP_XQuery();
		}

		/// <summary>
		/// Property names must match the query's columns; riga is Int64 because ROW_NUMBER returns
		/// bigint.
		/// </summary>
		public class OperatoreTerminaleDB : IOperatoreTerminale
		{
			public Int64 riga { get; set; }
			public Int32 Id_Operatore { get; set; }
			public string Cd_Operatore { get; set; }
			public string Descrizione { get; set; }
			public XElement Settings { get; set; }
		}

		public interface IOperatoreTerminale
		{
			Int64 riga { get; set; }
			Int32 Id_Operatore { get; set; }
			string Cd_Operatore { get; set; }
			string Descrizione { get; set; }
		}

		public class OperatoreTerminale : IOperatoreTerminale
		{
			public bool IsLicensed;

			public List<KeyValuePair<string, string>> SettingsList;

			public Int64 riga { get; set; }
			public Int32 Id_Operatore { get; set; }
			public string Cd_Operatore { get; set; }
			public string Descrizione { get; set; }

			public OperatoreTerminale()
			{
				// inizializza tutti i valori a default per la "deserializzazione" json
				this.Id_Operatore	= -1;
				this.riga			= -1;
				this.IsLicensed		= false;
				this.SettingsList	= new List<KeyValuePair<string, string>>();
			}

			/// <summary>
			/// IsLicensed is reset so that only the caller sets it. SettingsList flattens the
			/// attributes of TerminaleLogistica children of the Settings root into pairs, for
			/// example ipaddress. Returning this allows use inside Select.
			/// </summary>
			public OperatoreTerminale CopyFrom (OperatoreTerminaleDB op)
			{
				this.riga			= op.riga;
				this.Id_Operatore	= op.Id_Operatore;
				this.Cd_Operatore	= op.Cd_Operatore;
				this.Descrizione	= op.Descrizione;

				this.IsLicensed		= false;
				this.SettingsList	= op.Settings.Elements("TerminaleLogistica")
								.Attributes()
								.Select(attr => new KeyValuePair<string, string>(attr.Name.LocalName, attr.Value)).ToList();


				return this;
			}

		}
	}
}
