/*
 * Describes the second grouping level (caption "Gruppi"). Each row names its parent Cd_CFGruppo1
 * and its own Cd_CFGruppo2, together with description, discount and commission text. The arrays at
 * the end pick the two-part key and a suggestion list built from the child code.
 */
using System;
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Gruppi", BlockedCols = 1)]
    public class CFGruppo2 : Entity
    {
		[ColumnMetadata(Caption = "Famiglia", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_CFGruppo1 { get; set; }

		[ColumnMetadata(Caption = "Gruppo", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_CFGruppo2 { get; set; }

		[ColumnMetadata(Caption = "Descrizione Gruppo", FilterMode = FilterMode.Single, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

		[ColumnMetadata(Caption = "% Sconto", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) not null")]
        public string Sconto { get; set; }

		[ColumnMetadata(Caption = "% Provvigione", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) not null")]
        public string Provvigione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CFGruppo1", "Cd_CFGruppo2", "Descrizione", "Sconto", "Provvigione" };

		/// <summary>
		/// Composite key: group "A01" under family "F01" and group "A01" under family "F02" are
		/// separate rows.
		/// </summary>
		[JsonIgnore]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_CFGruppo1", "Cd_CFGruppo2" };

		/// <summary>
		/// Suggestions list only Cd_CFGruppo2 and Descrizione; Cd_CFGruppo1, the first key part, is
		/// not among them.
		/// </summary>
		[JsonIgnore]
		public override string[] SuggestColumns => new string[] { "Cd_CFGruppo2", "Descrizione" };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
