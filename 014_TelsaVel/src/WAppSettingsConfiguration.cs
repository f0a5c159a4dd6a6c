/*
 * Reads settings from the root attributes of WAppSettings.config in ProjectPath. A missing file
 * yields (null, false), while a present file must carry sqlDb, since First throws without it.
 * disableDbVersionCheck defaults to "false" and is parsed by Convert.ToBoolean, which throws on
 * anything but true or false in any case.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Tornenix.Extensions;



namespace TelsaVel {
	public static  class WappSettingsConfiguration {

		public static (string sqlDb, bool disableDbVersionCheck) LoadConfigSection() {
			var	path			= Path.Combine(Configuration.ProjectPath, "WAppSettings.config");
			
			if (!File.Exists(path))
				return (null, false);

			var attributes		= XElementEx.Load(File.ReadAllBytes(path))
											.Attributes()
											.ToList();
			var sqlDb			= attributes.First(e => e.Name == "sqlDb").Value;
			var disableDbVersionCheck = attributes.FirstOrDefault(e => e.Name == "disableDbVersionCheck")?.Value ?? "false";

			return (sqlDb, Convert.ToBoolean(disableDbVersionCheck));
		}
	}
}
