/*
 * Describes the third grouping level (caption "Sottogruppi"), keyed by family, group and subgroup
 * codes, each char(3). Each row also holds description, discount and commission text. It follows
 * the pattern of the two upper levels, adding one key column at each step down.
 */
using System;
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Sottogruppi", BlockedCols = 1)]
    public class CFGruppo3 : Entity
    {
		[ColumnMetadata(Caption = "Famiglia", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_CFGruppo1 { get; set; }

		[ColumnMetadata(Caption = "Gruppo", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_CFGruppo2 { get; set; }

		/// <summary>
		/// Only this column distinguishes subgroups that share the same family and group codes.
		/// </summary>
		[ColumnMetadata(Caption = "SottoGruppo", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_CFGruppo3 { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Single, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

		/// <summary>
		/// As in the upper levels, percentages are held as varchar(10) text rather than numbers.
		/// </summary>
		[ColumnMetadata(Caption = "% Sconto", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) not null")]
        public string Sconto { get; set; }

		[ColumnMetadata(Caption = "% Provvigione", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) not null")]
        public string Provvigione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CFGruppo1", "Cd_CFGruppo2", "Cd_CFGruppo3", "Descrizione", "Sconto", "Provvigione" };

		[JsonIgnore]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_CFGruppo1", "Cd_CFGruppo2", "Cd_CFGruppo3" };

		/// <summary>
		/// Suggestions use the last key part and Descrizione, leaving out both parent codes.
		/// </summary>
		[JsonIgnore]
		public override string[] SuggestColumns => new string[] { "Cd_CFGruppo3", "Descrizione" };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
