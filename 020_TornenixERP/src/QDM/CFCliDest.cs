/*
 * Declares the operating-site entity of a customer or supplier, keyed by the owning Cd_CF plus a
 * three-character Cd_CFDest. Its address fields match those of CFCliSede, which lacks only
 * Cd_CFZona.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Sedi operative Clienti/Fornitori", BlockedCols = 1)]
	public class CFCliDest : Entity
	{
		/// <summary>
		/// Uses the same char(7) width as CF.Cd_CF and forms the first part of the key.
		/// </summary>
		[ColumnMetadata(Caption = "Cliente", FilterMode = FilterMode.Contains, DbType = "char(7) not null")]
		public string Cd_CF { get; set; }

		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Contains, DbType = "char(3) not null")]
		public string Cd_CFDest { get; set; }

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

		[ColumnMetadata(Caption = "Zona", FilterMode = FilterMode.Contains, DbType = "char(3) null")]
		public string Cd_CFZona { get; set; }

		/// <summary>
		/// A bit not null column mapped to bool; nothing in this class limits how many rows for one
		/// Cd_CF have it set.
		/// </summary>
		[ColumnMetadata(Caption = "Default", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public bool DefaultDestinazione { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{ get { return new string[] { "Cd_CF", "Cd_CFDest", "Descrizione", "Indirizzo", "CAP", "Localita", "Cd_Provincia", "Cd_Nazione", "Cd_CFZona", "DefaultDestinazione" }; } }

		/// <summary>
		/// Composite key: site code "001" under customer "C000001" is a different row from "001"
		/// under any other customer.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{ get { return new string[] { "Cd_CF", "Cd_CFDest" }; } }

		/// <summary>
		/// Suggestions leave out Cd_CF, so the suggested pair alone does not tell apart equal site
		/// codes that belong to different customers.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{ get { return new string[] { "Cd_CFDest", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns
		{ get { return SuggestColumns; } }

	}
}
