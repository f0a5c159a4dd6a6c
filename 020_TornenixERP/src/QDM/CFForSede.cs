/*
 * Describes suppliers' administrative sites (caption "Sedi amministrative Fornitori") on the same
 * pattern as the operating-site entity. A row is keyed by the supplier's Cd_CF plus its own
 * Cd_CFSede and carries the same address columns and a DefaultSede flag, but no zone column. All
 * nine columns are visible and appear in GsgFactoryColumns in declaration order.
 */
using System;
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq.Expressions;


namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Sedi amministrative Fornitori", BlockedCols = 1)]
    public class CFForSede : Entity
    {
		[ColumnMetadata(Caption = "Fornitore", FilterMode = FilterMode.Single, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }

		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Single, DbType = "char(3) not null")]
        public string Cd_CFSede { get; set; }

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

		/// <summary>
		/// A centred Toggle bit column, set up like DefaultDestinazione in the operating-site
		/// entity.
		/// </summary>
		[ColumnMetadata(Caption = "Default", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool DefaultSede { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CF", "Cd_CFSede", "Descrizione", "Indirizzo", "CAP", "Localita", "Cd_Provincia", "Cd_Nazione", "DefaultSede" };

		[JsonIgnore]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_CF", "Cd_CFSede" };

		/// <summary>
		/// Suggestions hold only the site code and description, not the supplier code that
		/// completes the key.
		/// </summary>
		[JsonIgnore]
		public override string[] SuggestColumns => new string[] { "Cd_CFSede", "Descrizione" };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
