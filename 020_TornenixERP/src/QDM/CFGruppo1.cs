/*
 * Describes the top level of a three-level grouping (caption "Famiglia"), keyed by the
 * three-character Cd_CFGruppo1. Each row carries a description plus discount and commission
 * columns. CFGruppo2 and CFGruppo3 extend this key by one code per level.
 */
using System;
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Famiglia", BlockedCols = 1)]
    public class CFGruppo1 : Entity
    {
		[ColumnMetadata(Caption = "Famiglia", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_CFGruppo1 { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Single, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

		/// <summary>
		/// Sconto and Provvigione are varchar(10) strings despite their percent captions, so any
		/// arithmetic on them first requires parsing the text.
		/// </summary>
		[ColumnMetadata(Caption = "% Sconto", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) not null")]
        public string Sconto { get; set; }

		[ColumnMetadata(Caption = "% Provvigione", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) not null")]
        public string Provvigione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CFGruppo1", "Descrizione", "Sconto", "Provvigione" };

		[JsonIgnore]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_CFGruppo1" };

		[JsonIgnore]
		public override string[] SuggestColumns => new string[] { "Cd_CFGruppo1", "Descrizione" };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
