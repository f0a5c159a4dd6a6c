/*
 * Describes the "Mastri 2° Livello" entity in the same shape as CGMastro1, plus two columns that
 * carry a first-level code and its description. Cd_CGMastro1 uses the same char(12) type as
 * CGMastro1's key, so codes fit either column unchanged. The key is still Cd_CGMastro2 alone, so
 * the first-level code plays no part in what makes a row unique.
 */
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Mastri 2° Livello", BlockedCols = 1)]
    public class CGMastro2 : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Strict, DbType = "char(12) not null")]
        public string Cd_CGMastro2 { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Strict, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Sez. Bilancio", FilterMode = FilterMode.Strict, DbType = "varchar(50) not null")]
        public string Ref_CGSezioneBilancio_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Stato", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "tinyint not null")]
        public byte TipoConto { get; set; }

        [ColumnMetadata(Caption = "Cod. Mastro 1°", FilterMode = FilterMode.Strict, DbType = "char(12) not null")]
        public string Cd_CGMastro1 { get; set; }

        [ColumnMetadata(Caption = "Desc. Mastro 1°", FilterMode = FilterMode.Strict, DbType = "varchar(60) not null")]
        public string Ref_CGMastro1_Descrizione { get; set; }

        /// <summary>
        /// All six columns appear here in declaration order, while the suggest lists keep only code
        /// and description, so the first-level columns are not offered in suggestions.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] {
            nameof(Cd_CGMastro2),
            nameof(Descrizione),
            nameof(Ref_CGSezioneBilancio_Descrizione),
            nameof(TipoConto),
            nameof(Cd_CGMastro1),
            nameof(Ref_CGMastro1_Descrizione),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] {
            nameof(Cd_CGMastro2),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] {
            nameof(Cd_CGMastro2),
            nameof(Descrizione),
        };

        /// <summary>
        /// SuggestSearchableColumns returns SuggestColumns, so any edit to the suggest list changes
        /// the searchable list as well.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
