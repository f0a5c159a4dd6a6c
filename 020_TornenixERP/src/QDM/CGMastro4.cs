/*
 * Describes the "Mastri 4° Livello" entity, the last in the chain of levels shown: the four base
 * columns plus the code and description of a third-level entry. Cd_CGMastro3 is char(12), the same
 * width as CGMastro3's key. Each level names only the level directly above it, so reaching the
 * first level from here takes three steps through CGMastro3 and CGMastro2.
 */
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Mastri 4° Livello", BlockedCols = 1)]
    public class CGMastro4 : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Strict, DbType = "char(12) not null")]
        public string Cd_CGMastro4 { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Strict, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Sez. Bilancio", FilterMode = FilterMode.Strict, DbType = "varchar(50) not null")]
        public string Ref_CGSezioneBilancio_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Stato", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "tinyint not null")]
        public byte TipoConto { get; set; }

        [ColumnMetadata(Caption = "Cod. Mastro 3°", FilterMode = FilterMode.Strict, DbType = "char(12) not null")]
        public string Cd_CGMastro3 { get; set; }

        [ColumnMetadata(Caption = "Des. Mastro 3°", FilterMode = FilterMode.Strict, DbType = "varchar(60) not null")]
        public string Ref_CGMastro3_Descrizione { get; set; }

        /// <summary>
        /// Six names, in declaration order; the key and suggest lists below reuse only Cd_CGMastro4
        /// and Descrizione.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] {
            nameof(Cd_CGMastro4),
            nameof(Descrizione),
            nameof(Ref_CGSezioneBilancio_Descrizione),
            nameof(TipoConto),
            nameof(Cd_CGMastro3),
            nameof(Ref_CGMastro3_Descrizione),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] {
            nameof(Cd_CGMastro4),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] {
            nameof(Cd_CGMastro4),
            nameof(Descrizione),
        };

        /// <summary>
        /// Searchable columns equal suggest columns, so a search matches on code or description
        /// only.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
