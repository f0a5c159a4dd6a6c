/*
 * Serves the area's menu page, its settings screen and a few plain navigation views. Default
 * builds the menu from the menu table, dropping entries whose module is not licensed or whose GUID
 * the operator's policy forbids, then renumbers what remains. Settings works on the shared
 * AppConfig.Current instance. Its POST either re-renders for script-driven resubmits or copies
 * form values in through ParseValue; any parse failure becomes a ModelState error that blocks the
 * save.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Linq.Mapping;

using System.Web.Mvc;
using System.Web.Routing;

using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.Mvc;
using Tornenix.Sme.Web.Http;
using Tornenix.ERP;
using Tornenix.Sme.Web.Mvc.Controllers;



namespace Tornenix.Sme.Web.Areas.Logistica.Controllers
{
	[HandleError()]
	public class DefaultController : BaseController
	{
		/// <summary>
		/// Read through GS.QDM.GetTable. Custom rows sort ahead of standard ones, and Sequenza
		/// orders rows within each group.
		/// </summary>
		[Table(Name = "aad.LogisticaMenuItems")]
		public class MenuItem
		{
			[Column] public Guid Id;
			[Column] public short Sequenza;
			[Column] public string LinkText;
			[Column] public string LinkIcon;
			[Column] public string ActionName;
			[Column] public string ControllerName;
			[Column] public string Modulo;
			[Column] public bool Custom;
		}


		public ActionResult Default()
		{
			if (!License.Initialized)
				License.Inizialize(GS.ADB.Connection);

			List<String> forbiddenMenuGuids = Configuration.OperatorSettings.LogisticaPolicy.Where(p => p.Key.EqualsIcIc("menu")).Select(p => p.Value).ToList();

			// The first ToList runs the query, so the License.Evaluate check and the GUID
			// comparison run in memory over the fetched rows.
			List<MenuItem> voci = GS.QDM.GetTable<MenuItem>()
									  .OrderByDescending(mi => mi.Custom)
									  .ThenBy(mi => mi.Sequenza)
									  .ToList()
									  .Where(m => String.IsNullOrWhiteSpace(m.Modulo) || License.Evaluate(m.Modulo))
									  .Where(m => !forbiddenMenuGuids.Any(divieto => divieto.EqualsIcIc(m.Id.ToString())))
									  .ToList();

			// Sequenza is overwritten with 1-based positions in the final filtered order, so gaps
			// left by removed entries close up: three visible rows get 1, 2, 3.
			for (short seq = 1; seq <= voci.Count; ++seq)
				voci[seq - 1].Sequenza = seq;

			return View(voci);
		}




		public ActionResult Settings()
		{
			return View(AppConfig.Current);
		}

		[HttpPost()]
		public ActionResult Settings(FormCollection values)
		{
			if (!String.IsNullOrEmpty(Request.Form.Get("formItemName")))
			{
				// Il form è stato resubmittato via javascript (on DropDrows change events)
				// Ripulisco il ModelState e procedo alla rigenerazione della View

				// Nota: serve per "pilotare" l'abilitazione di specifici campi input attraverso i valori
				//		 d'altri input presenti nel form

				ModelState.Clear();
				return this.Settings();
			}


			string keys = ((NameValueCollection) values).AllKeys.Aggregate(string.Empty, (current, value) => current + value + " = '" + ((NameValueCollection) values)[value]+"'\n");
			Console.WriteLine(keys);
			
			AppConfig cfgData = AppConfig.Current;

			// A value that fails to parse keeps the current setting and records a model error,
			// which makes the IsValid check below fail.
			cfgData.DecimalPrecision = ParseValue("DecimalPrecision", values, cfgData.DecimalPrecision);
			cfgData.ARAlias_TipoDefault = ParseValue("ARAlias_TipoDefault", values, cfgData.ARAlias_TipoDefault);

			// The new values are already assigned to the shared instance at this point, so they
			// stay in memory even if validation or Save fails.
			try
			{
				if (ModelState.IsValid)
				{
					cfgData.Save();
					return RedirectToAction("Default");
				}
			}
			catch (Exception ex)
			{
				ModelState.AddModelError("generic", "Errore durante il salvataggio delle impostazioni: " + ex.Message);
			}

			return View(cfgData);
		}

		protected T ParseValue<T>(String parameter, FormCollection values, T defaultValue)
		{
			try
			{
				// Non-Boolean types go straight to Convert.ChangeType, so text such as "abc" for
				// an int throws and ends up in the catch.
				if (!typeof(Boolean).Equals(typeof(T)))
					// Gestisce le conversioni di base tipo (String, Int32, Decimal, Single, Float, etc.)
					return (T)Convert.ChangeType(values[parameter], typeof(T));

				// Gestisce i tipi (bool) e (T) dove in genere gli IHTML mandano "true,false" per true
				//													            oppure "false"      per false
				if (values[parameter].IndexOf("true",  StringComparison.CurrentCultureIgnoreCase) >= 0) return (T)(Object)true;
				if (values[parameter].IndexOf("false", StringComparison.CurrentCultureIgnoreCase) >= 0) return (T)(Object)false;

				return (T)Convert.ChangeType(values[parameter], typeof(T)); // Se nessuna delle precedenti allora provo la conversione standard
			}
			catch (Exception)
			{
				ModelState.AddModelError(parameter, String.Format("Valore '{0}' non valido per il campo {1}", values[parameter], parameter));
				return defaultValue;
			}
		}




		[NoCache()]
		public ActionResult NoAccess()
		{
			return View();
		}

		[NoCache()]
		public ActionResult Logout()
		{
			GS.Logout();
			RouteValueDictionary values = new RouteValueDictionary();
			values.Add("~LOGOFF", "1");
			// The ~LOGOFF flag is passed as a route value on the redirect back to Default.
			return RedirectToAction("Default", values);
		}

        [NoCache()]
        public ActionResult PMultiView()
        {
            return View();
        }

	}
}
