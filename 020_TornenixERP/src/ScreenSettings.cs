/*
 * Loads and saves per-user settings through the data context in two forms: screen memo data keyed
 * by names taken from the X-Tornenix-Referrer request header, and a single preferences entry. Both
 * forms store the JSON text together with the running application version. MemoLoad compares the
 * stored version with the current one and, on a first access or a version change, writes the bag
 * back through MemoSave.
 */
using Dranotra.Baseline.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data.SqlClient;
using System.Web;
using TelsaVel.Serialization;
using System.IO;
using Tornenix.Extensions;
using Tornenix.Web;

namespace Tornenix.ERP
{
	public static class ScreenSettings
	{

		private const string PrefName = "Preferences";

		/// <summary>
		/// Splits the referrer path so that Name2 is its last folder and Name1 the folder above it.
		/// For "/app/sales/orders/index.html", Name1 is "sales" and Name2 is "orders". Name3 is
		/// never set and stays null, and a missing header gives null for both names.
		/// </summary>
		internal static KeyNames getNewKeyNames()
		{
			var ret = new KeyNames();

			var referrer = System.Web.HttpContext.Current.Request.Headers["X-Tornenix-Referrer"];
			var calcolato = System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(referrer));

			ret.Name1 = System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(referrer)));
			ret.Name2 = calcolato;

			return ret;
		}

		public static SettingsDataBag MemoLoad()
		{
			var keys = getNewKeyNames();

			var serverVersion = BaseApp.Current.Version.ToString();
			var dc = ExecContext.GetDC(false);
			var tsRaw = dc.SettingsGet<_TaskSettingsRaw>(Tornenix.UserSettingsType.Task, keys.Name1, keys.Name2, keys.Name3);


			SettingsDataBag ret;

			if (tsRaw != null) // Esiste già un valore scritto.
			{
				ret = new SettingsDataBag
				{
					FirstAccess = false,
					FirstAccessForThisVersion = tsRaw.Version != serverVersion,
					Version = serverVersion,
					jsonContent = tsRaw.jsonContent
				};

			}
			else // Non esiste alcun valore (valori default)
			{
				ret = new SettingsDataBag
				{
					FirstAccess = true,
					FirstAccessForThisVersion = true,
					Version = serverVersion,
					jsonContent = "{}"
				};

			}

			// Writing back stamps the current version, so the next load reports
			// FirstAccessForThisVersion as false.
			if (ret.FirstAccessForThisVersion)
			{
				// first time!
				MemoSave(
					JToken.FromObject(ret, JsonSerializer.CreateDefault(SerializerSettingsForAPI.Current))
					);
			}

			return ret;
		}

		public static bool MemoSave(JToken data)
		{
			// Only jsonContent is taken from the incoming bag; the FirstAccess flags are not
			// stored, and the version always comes from the server.
			var taskSettParsed = data.ToObject<SettingsDataBag>(JsonSerializer.CreateDefault(SerializerSettingsForAPI.Current));

			var keys = getNewKeyNames();
			var serverVersion = BaseApp.Current.Version.ToString();

			var bag = new SettingsDataRaw
			{
				jsonContent = taskSettParsed.jsonContent,
				Version = serverVersion
			};
			var dc = ExecContext.GetDC(false);
			return dc.SettingsSet(bag, Tornenix.UserSettingsType.Task, keys.Name1, keys.Name2, keys.Name3);
		}

		public static string PrefLoad()
		{
			var dc = ExecContext.GetDC(false);
			var tsRaw = dc.SettingsGet<SettingsDataRaw>(Tornenix.UserSettingsType.UserSettings, PrefName);
			// Returns null when no preferences entry exists yet.
			return tsRaw?.jsonContent;
		}

		public static bool PrefSave(string text)
		{

			var bag = new SettingsDataRaw
			{
				jsonContent = text,
				Version = BaseApp.Current.Version.ToString()
			};
			var dc = ExecContext.GetDC(false);
			return dc.SettingsSet(bag, Tornenix.UserSettingsType.UserSettings, PrefName);
		}

		// TYPES ==========================================================
		public class KeyNames
		{
			public string Name1;
			public string Name2;
			public string Name3;
		}

		public class _TaskSettingsBag
		{
			public bool FirstAccess;
			public bool FirstAccessForThisVersion;
			public string Version;
			public string jsonContent;
		}

		[Serializable]
		public class _TaskSettingsRaw
		{
			public string jsonContent;
			public string Version;
		}

		public class SettingsDataBag
		{
			public bool FirstAccess;
			public bool FirstAccessForThisVersion;
			public string Version;
			public string jsonContent;
		}

		[Serializable]
		public class SettingsDataRaw
		{
			public string Version;
			public string jsonContent;
		}
	}
}
