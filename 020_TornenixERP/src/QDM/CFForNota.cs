/*
 * Describes supplier notes (caption "Note Fornitori"), keyed by a hidden integer Id_Nota rather
 * than by the visible three-character Cd_Nota code.
 */
using System;
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// The only entity here with neither OrderBy nor BlockedCols.
    /// </summary>
    [QueryMetadata(Caption = "Note Fornitori")]
    public class CFForNota : Entity
    {
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_Nota { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Single, DbType = "varchar(15) not null")]
        public string Descrizione { get; set; }

		/// <summary>
		/// Uses nvarchar, while every other text column in these entities uses varchar or char.
		/// </summary>
		[ColumnMetadata(Caption = "UsedBy", FilterMode = FilterMode.Single, DbType = "nvarchar(128) not null")]
        public string UsedBy { get; set; }

		/// <summary>
		/// The attribute sets only Selected = false, with no caption or DbType; the column is left
		/// out of GsgFactoryColumns even though it is the whole primary key.
		/// </summary>
		[ColumnMetadata(Selected = false)]
        public int Id_Nota { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_Nota", "Descrizione", "UsedBy" };

		[JsonIgnore]
		public override string[] PrimaryKeyColumns => new string[] { "Id_Nota" };

		[JsonIgnore]
		public override string[] SuggestColumns => new string[] { "Cd_Nota", "Descrizione" };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
