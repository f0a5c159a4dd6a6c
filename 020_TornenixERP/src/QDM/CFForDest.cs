/*
 * Describes suppliers' operating sites (caption "Sedi operative Fornitori"). Each row is
 * identified by the supplier code Cd_CF together with its own three-character Cd_CFDest, and the
 * remaining properties hold address data, a zone code and a default flag. All ten columns are
 * visible and appear in GsgFactoryColumns in declaration order.
 */
using System;
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq.Expressions;


namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// No OrderBy is given, unlike the customer and supplier queries.
    /// </summary>
    [QueryMetadata(Caption = "Sedi operative Fornitori", BlockedCols = 1)]
    public class CFForDest : Entity
    {
		/// <summary>
		/// char(7), the same SQL type as Cd_CF in CFFor.
		/// </summary>
		[ColumnMetadata(Caption = "Fornitore", FilterMode = FilterMode.Single, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }

		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Single, DbType = "char(3) not null")]
        public string Cd_CFDest { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Single, DbType = "varchar(80) not null")]
        public string Descrizione { get; set; }

		[ColumnMetadata(Caption = "Indirizzo", FilterMode = FilterMode.Single, DbType = "varchar(80) null")]
        public string Indirizzo { get; set; }

		[ColumnMetadata(Caption = "CAP", FilterMode = FilterMode.Single, DbType = "varchar(10) null")]
        public string CAP { get; set; }

		[ColumnMetadata(Caption = "Località", FilterMode = FilterMode.Single, DbType = "varchar(60) null")]
        public string Localita { get; set; }

		[ColumnMetadata(Caption = "Provincia", FilterMode = FilterMode.Single, DbType = "char(3) null")]
        public string Cd_Provincia { get; set; }

		[ColumnMetadata(Caption = "Nazione", FilterMode = FilterMode.Single, DbType = "char(2) null")]
        public string Cd_Nazione { get; set; }

		[ColumnMetadata(Caption = "Zona", FilterMode = FilterMode.Single, DbType = "char(3) null")]
        public string Cd_CFZona { get; set; }

		[ColumnMetadata(Caption = "Default", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool DefaultDestinazione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CF", "Cd_CFDest", "Descrizione", "Indirizzo", "CAP", "Localita", "Cd_Provincia", "Cd_Nazione", "Cd_CFZona", "DefaultDestinazione" };

		[JsonIgnore]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_CF", "Cd_CFDest" };

		/// <summary>
		/// Suggestions list only the site code and description; Cd_CF, the first key part, is not
		/// among them.
		/// </summary>
		[JsonIgnore]
		public override string[] SuggestColumns => new string[] { "Cd_CFDest", "Descrizione" };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
