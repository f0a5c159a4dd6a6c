/*
 * Describes a "Tipi documento" entity ordered by Cd_DO: a three-character code key, a description,
 * two optional codes captioned "Causali Magazzino" and "Causale Contabile", a counter code, two
 * description columns and two one-character codes. All nine columns go to the factory list in
 * declaration order, and only code and description go to the suggest lists.
 * DOCicloPassivoRapportini and DOCicloPassivoResiMerce declare the same columns and metadata.
 */
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// OrderBy names the key, so rows come back in code order; it is a plain string, so renaming
    /// Cd_DO needs this text changed by hand, unlike the nameof lists.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloPassivoFatture : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Strict, DbType = "char(3) not null")]
        public string Cd_DO { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Strict, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// "char(3) null" is matched by a string that may be null, while Cd_CN below is declared
        /// not null even though its C# type still allows null.
        /// </summary>
        [ColumnMetadata(Caption = "Causali Magazzino", FilterMode = FilterMode.Strict, DbType = "char(3) null")]
        public string Cd_MGCausale { get; set; }

        [ColumnMetadata(Caption = "Causale Contabile", FilterMode = FilterMode.Strict, DbType = "char(3) null")]
        public string Cd_CGCausale { get; set; }

        [ColumnMetadata(Caption = "Contatore", FilterMode = FilterMode.Strict, DbType = "char(3) not null")]
        public string Cd_CN { get; set; }

        [ColumnMetadata(Caption = "Tipo Documento", FilterMode = FilterMode.Strict, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Cliente/Fornitore", FilterMode = FilterMode.Strict, DbType = "varchar(50) not null")]
        public string Ref_DOTipoCF_Descrizione { get; set; }

        /// <summary>
        /// CliFor and TipoDocumento are char(1) columns held as string rather than char, so each
        /// value is a one-character string.
        /// </summary>
        [ColumnMetadata(Caption = "CliFor", FilterMode = FilterMode.Strict, DbType = "char(1) not null")]
        public string CliFor { get; set; }

        [ColumnMetadata(Caption = "TipoDocumento", FilterMode = FilterMode.Strict, DbType = "char(1) not null")]
        public string TipoDocumento { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] {
            nameof(Cd_DO),
            nameof(Descrizione),
            nameof(Cd_MGCausale),
            nameof(Cd_CGCausale),
            nameof(Cd_CN),
            nameof(Ref_DOTipoDocumento_Descrizione),
            nameof(Ref_DOTipoCF_Descrizione),
            nameof(CliFor),
            nameof(TipoDocumento),
        };

        /// <summary>
        /// The key is the document code alone.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] {
            nameof(Cd_DO),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] {
            nameof(Cd_DO),
            nameof(Descrizione),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
