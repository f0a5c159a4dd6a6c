/*
 * Describes supplier states (caption "Stato Fornitori"), a lookup keyed by TipoCF and Cd_CFStato.
 * Its visible columns are the state code, its description and two one-character fields. TipoCF is
 * part of the key but is hidden and missing from both GsgFactoryColumns and the suggestion list.
 */
using System;
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq.Expressions;


namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Stato Fornitori", BlockedCols = 1)]
    public class CFForStato : Entity
    {
		[ColumnMetadata(Caption = "Stato", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_CFStato { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Single, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }

		[ColumnMetadata(Caption = "Contabilità", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(1) not null")]
        public string Contabilita { get; set; }

		[ColumnMetadata(Caption = "Documenti", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(1) not null")]
        public string Documenti { get; set; }

		/// <summary>
		/// Marked Selected = false and given no DbType, so unlike the other columns it carries no
		/// SQL type text.
		/// </summary>
		[ColumnMetadata(Selected = false)]
        public string TipoCF { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CFStato", "Descrizione", "Contabilita", "Documenti" };

		[JsonIgnore]
		public override string[] PrimaryKeyColumns => new string[] { "TipoCF", "Cd_CFStato" };

		[JsonIgnore]
		public override string[] SuggestColumns => new string[] { "Cd_CFStato", "Descrizione" };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
