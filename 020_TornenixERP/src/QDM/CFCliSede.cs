/*
 * Declares the administrative-site entity, shaped like CFCliDest minus the zone column. It has a
 * composite key of the owning Cd_CF and a three-character Cd_CFSede, address fields and a
 * DefaultSede flag.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Sedi amministrative Clienti", BlockedCols = 1)]
	public class CFCliSede : Entity
	{
		/// <summary>
		/// Has the char(7) width of CF.Cd_CF and is the first part of the key.
		/// </summary>
		[ColumnMetadata(Caption = "Fornitore", FilterMode = FilterMode.Contains, DbType = "char(7) not null")]
		public string Cd_CF { get; set; }

		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Contains, DbType = "char(3) not null")]
		public string Cd_CFSede { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Contains, DbType = "varchar(80) not null")]
		public string Descrizione { get; set; }

		[ColumnMetadata(Caption = "Indirizzo", FilterMode = FilterMode.Contains, DbType = "varchar(80) null")]
		public string Indirizzo { get; set; }

		[ColumnMetadata(Caption = "CAP", FilterMode = FilterMode.Contains, DbType = "varchar(10) null")]
		public string CAP { get; set; }

		[ColumnMetadata(Caption = "Località", FilterMode = FilterMode.Contains, DbType = "varchar(60) null")]
		public string Localita { get; set; }

		[ColumnMetadata(Caption = "Provincia", FilterMode = FilterMode.Contains, DbType = "char(3) null")]
		public string Cd_Provincia { get; set; }

		[ColumnMetadata(Caption = "Nazione", FilterMode = FilterMode.Contains, DbType = "char(2) null")]
		public string Cd_Nazione { get; set; }

		/// <summary>
		/// Mapped from bit not null to bool; no code in this class stops several sites of one Cd_CF
		/// from all having it set.
		/// </summary>
		[ColumnMetadata(Caption = "Default", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public bool DefaultSede { get; set; }

		/// <summary>
		/// Lists all nine properties in declaration order, so every column here is part of
		/// GsgFactoryColumns.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{ get { return new string[] { "Cd_CF", "Cd_CFSede", "Descrizione", "Indirizzo", "CAP", "Localita", "Cd_Provincia", "Cd_Nazione", "DefaultSede" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{ get { return new string[] { "Cd_CF", "Cd_CFSede" }; } }

		/// <summary>
		/// Suggestions show the site code and the description without Cd_CF, following the same
		/// pattern as CFCliDest.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{ get { return new string[] { "Cd_CFSede", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns
		{ get { return SuggestColumns; } }

	}
}
