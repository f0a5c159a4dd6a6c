using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Xml.Linq;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Http
{
	/// <summary>
	/// The operator signed in to the session: the row of asys.Sessions joined to Operatore that
	/// TornenixApp.SelectSession reads. Before sign-in the session has no operator and Id_Operatore is null.
	/// </summary>
	[Serializable]
	public class TornenixUser : IPrincipal, IIdentity
	{
		public Int32? Id_Operatore { get; private set; }
		public String Language { get; private set; }
		public XElement ExtraInfo { get; private set; }
		public Int16 Version { get; private set; }
		public String Cd_Operatore { get; private set; }
		public Int32? Id_Filiale { get; private set; }
		public String WindowsAccount { get; private set; }
		public String Descrizione { get; private set; }
		public Byte? WebRole { get; private set; }
		public String WebRoleDesc { get; private set; }
		public String Cd_CF { get; private set; }
		public String Cd_Agente { get; private set; }
		public Boolean IsTerminaleRileva { get; private set; }
		public Boolean IsTerminaleLogistica { get; private set; }
		public XElement SettingsXml { get; private set; }

		/// <summary>
		/// Reads the current row of SelectSession's reader.
		/// </summary>
		internal TornenixUser(SqlDataReader dr)
		{
			Id_Operatore         = dr["Id_Operatore"] as Int32?;
			Language             = dr["Language"] as String ?? "us_english";
			ExtraInfo            = dr["ExtraInfo"] is String extraInfo ? XElement.Parse(extraInfo) : null;
			Version              = Convert.ToInt16(dr["Version"]);
			Cd_Operatore         = dr["Cd_Operatore"] as String;
			Id_Filiale           = dr["Id_Filiale"] as Int32?;
			WindowsAccount       = dr["WindowsAccount"] as String;
			Descrizione          = dr["Descrizione"] as String;
			WebRole              = dr["WebRole"] == DBNull.Value ? (Byte?)null : Convert.ToByte(dr["WebRole"]);
			WebRoleDesc          = dr["WebRoleDesc"] as String;
			Cd_CF                = dr["Cd_CF"] as String;
			Cd_Agente            = dr["Cd_Agente"] as String;
			IsTerminaleRileva    = dr["IsTerminaleRileva"] is Boolean rileva && rileva;
			IsTerminaleLogistica = dr["IsTerminaleLogistica"] is Boolean logistica && logistica;
			SettingsXml          = dr["Settings"] is String settings ? XElement.Parse(settings) : null;
		}

		public String Name => Cd_Operatore ?? String.Empty;

		public String AuthenticationType => "Tornenix.Sme";

		public Boolean IsAuthenticated => Id_Operatore != null;

		public IIdentity Identity => this;

		public Boolean IsInRole(String role) => role.EqualsIcIc(WebRoleDesc);

		/// <summary>
		/// The operator's settings of each area (an area's Configuration builds them at its first request; null names the
		/// request's area), kept while the session's user is; they are built at their first read.
		/// </summary>
		private readonly Dictionary<String, Lazy<Object>> areaSettings = new Dictionary<String, Lazy<Object>>(StringComparer.OrdinalIgnoreCase);

		public Boolean HasAreaSettings(String areaName) => areaSettings.ContainsKey(areaName ?? GS.AreaName);

		public void SetAreaSettings<T>(Lazy<T> settings) => areaSettings[GS.AreaName] = new Lazy<Object>(() => settings.Value);

		public T GetAreaSettings<T>() => areaSettings.TryGetValue(GS.AreaName, out var settings) ? (T)settings.Value : default(T);
	}

	/// <summary>
	/// The row of ADB_System..ServerInfo that TornenixApp reads at start: the web server's state and name and
	/// the report server's folders.
	/// </summary>
	public class ServerInfo
	{
		public ServerInfo(Int16 iisStatus, String dnsFullName, String msrsServerVDir, String msrsManagerVDir)
		{
			IISStatus       = iisStatus;
			DnsFullName     = dnsFullName;
			MSRSServerVDir  = msrsServerVDir;
			MSRSManagerVDir = msrsManagerVDir;
		}

		public Int16 IISStatus { get; }
		public String DnsFullName { get; }
		public String MSRSServerVDir { get; }
		public String MSRSManagerVDir { get; }
	}
}
