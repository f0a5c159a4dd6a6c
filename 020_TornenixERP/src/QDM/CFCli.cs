/*
 * Describes the customer query (caption "Clienti") as an Entity subclass. Each public property is
 * one column, and its ColumnMetadata attribute gives a caption, a filter mode, an optional text
 * alignment and the SQL type as text. The overridden arrays at the end name columns by string,
 * choosing the key, the suggestion columns and GsgFactoryColumns. These strings are not checked by
 * the compiler, so renaming a property without updating them leaves the arrays naming a column
 * that no longer exists.
 */
using System;
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// Rows are ordered by Cd_CF, the same column that is the single-column primary key below.
    /// </summary>
    [QueryMetadata(Caption = "Clienti", OrderBy = "Cd_CF", BlockedCols = 1)]
    public class CFCli : Entity
    {
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Single, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Multiple, DbType = "varchar(80) not null")]
        public string Descrizione { get; set; }

		[ColumnMetadata(Caption = "Indirizzo", FilterMode = FilterMode.Single, DbType = "varchar(80) null")]
        public string Indirizzo { get; set; }

		[ColumnMetadata(Caption = "Località", FilterMode = FilterMode.Multiple, DbType = "varchar(60) null")]
        public string Localita { get; set; }

		[ColumnMetadata(Caption = "CAP", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string CAP { get; set; }

		[ColumnMetadata(Caption = "Prov.", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) null")]
        public string Cd_Provincia { get; set; }

		[ColumnMetadata(Caption = "P.Iva", FilterMode = FilterMode.Single, DbType = "varchar(17) null")]
        public string PartitaIva { get; set; }

		/// <summary>
		/// Shares the caption "Agente" with Cd_Agente_1, so only the property name tells these two
		/// columns apart.
		/// </summary>
		[ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.Multiple, DbType = "varchar(80) not null")]
        public string Ref_Agente_1_Descrizione { get; set; }

		[ColumnMetadata(Caption = "Obsoleto", FilterMode = FilterMode.All, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Obsoleto { get; set; }

		[ColumnMetadata(Caption = "UE", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool UE { get; set; }

		[ColumnMetadata(Caption = "Cd_Nazione", FilterMode = FilterMode.All, DbType = "char(2) null")]
        public string Cd_Nazione { get; set; }

		[ColumnMetadata(Caption = "TipoCF", FilterMode = FilterMode.All, DbType = "char(1) not null")]
        public string TipoCF { get; set; }

		[ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.All, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; }

		[ColumnMetadata(Caption = "Agente (2)", FilterMode = FilterMode.All, DbType = "char(3) null")]
        public string Cd_Agente_2 { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CF", "Descrizione", "Indirizzo", "Localita", "CAP", "Cd_Provincia", "PartitaIva", "Ref_Agente_1_Descrizione", "Obsoleto", "UE", "Cd_Nazione", "TipoCF", "Cd_Agente_1", "Cd_Agente_2" };

		[JsonIgnore]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_CF" };

		[JsonIgnore]
		public override string[] SuggestColumns => new string[] { "Cd_CF", "Descrizione" };

        /// <summary>
        /// Yields the same two names as SuggestColumns through a fresh array from that getter.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
