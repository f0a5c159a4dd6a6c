/*
 * Describes the "Mastri 1° Livello" entity to the Tornenix.QDM layer: four properties, each tagged
 * with a caption, a filter mode and an SQL column type, plus overridden lists that name which
 * properties fill each role. The lists use nameof, so renaming a property updates them and no
 * stale string can remain.
 */
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Mastri 1° Livello", BlockedCols = 1)]
    public class CGMastro1 : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Strict, DbType = "char(12) not null")]
        public string Cd_CGMastro1 { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Strict, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Sez. Bilancio", FilterMode = FilterMode.Strict, DbType = "varchar(50) not null")]
        public string Ref_CGSezioneBilancio_Descrizione { get; set; }

        /// <summary>
        /// TipoConto is a byte to match the tinyint column, so it holds 0 to 255 and can never be
        /// null.
        /// </summary>
        [ColumnMetadata(Caption = "Stato", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "tinyint not null")]
        public byte TipoConto { get; set; }

        /// <summary>
        /// Each of these override getters builds a new array on every read, and JsonIgnore keeps
        /// them out of Newtonsoft serialization, so only column values are written.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] {
            nameof(Cd_CGMastro1),
            nameof(Descrizione),
            nameof(Ref_CGSezioneBilancio_Descrizione),
            nameof(TipoConto),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] {
            nameof(Cd_CGMastro1),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] {
            nameof(Cd_CGMastro1),
            nameof(Descrizione),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
