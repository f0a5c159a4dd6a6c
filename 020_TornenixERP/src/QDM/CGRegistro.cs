/*
 * Describes the "Registri IVA" entity: a two-character code key, a description, a counter code, a
 * type description and nullable fields for the last printed row, page and date, the "Ult. Ventil."
 * date and two opening balances. Only the code forms the key, and code plus description feed the
 * suggest lists. The System import is what brings DateTime into scope.
 */
using System;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Registri IVA", BlockedCols = 1)]
    public class CGRegistro : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Strict, DbType = "char(2) not null")]
        public string Cd_CGRegistro { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Strict, DbType = "varchar(30) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// int? mirrors "int null", so a row without a value reads as null rather than 0.
        /// </summary>
        [ColumnMetadata(Caption = "Ult. Riga", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "int null")]
        public int? UltRigaStp { get; set; }

        /// <summary>
        /// char(3) matches the width of CN.Cd_CN, the key of the "Contatori" entity in this
        /// namespace.
        /// </summary>
        [ColumnMetadata(Caption = "Contatore", FilterMode = FilterMode.Strict, DbType = "char(3) not null")]
        public string Cd_CN { get; set; }

        [ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Strict, DbType = "varchar(50) not null")]
        public string Ref_CGRegistroTipoRegistro_Descrizione { get; set; }

        /// <summary>
        /// A smalldatetime column keeps minutes only and covers 1900 to 2079, so a DateTime outside
        /// that range cannot be stored as is and seconds are lost.
        /// </summary>
        [ColumnMetadata(Caption = "Ult. Stampa", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? DataUltStp { get; set; }

        [ColumnMetadata(Caption = "Ult. Pagina", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "int null")]
        public int? UltPagStp { get; set; }

        [ColumnMetadata(Caption = "Ult. Ventil.", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? UltVentila { get; set; }

        /// <summary>
        /// numeric(18,2) keeps two decimals, and FormatMask "N2" shows them with two decimals and
        /// group separators, so 1234.5 appears as 1,234.50 in an English culture.
        /// </summary>
        [ColumnMetadata(Caption = "Saldo Iva Ini.", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "numeric(18,2) null", FormatMask = "N2")]
        public decimal? SaldoIvaIni { get; set; }

        [ColumnMetadata(Caption = "Saldo Imponibile", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "numeric(18,2) null", FormatMask = "N2")]
        public decimal? SaldoImpIni { get; set; }

        /// <summary>
        /// All ten columns are listed, including every nullable one, in the same order as the
        /// declarations above.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] {
            nameof(Cd_CGRegistro),
            nameof(Descrizione),
            nameof(UltRigaStp),
            nameof(Cd_CN),
            nameof(Ref_CGRegistroTipoRegistro_Descrizione),
            nameof(DataUltStp),
            nameof(UltPagStp),
            nameof(UltVentila),
            nameof(SaldoIvaIni),
            nameof(SaldoImpIni),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] {
            nameof(Cd_CGRegistro),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] {
            nameof(Cd_CGRegistro),
            nameof(Descrizione),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
