/*
 * Maps a VAT rate row, keyed by a three-character code, to an Entity. It has text columns for
 * code, description and type code, three numeric(18,2) percentages and a bit flag. The overrides
 * list all seven columns for the factory, the code as key, and code and description for
 * suggestions.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Aliquote IVA", BlockedCols = 1)]
    public class Aliquota : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.FilterAndMRIFilter, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_Aliquota { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// The three percentages are decimal to match numeric(18,2) exactly. FormatMask N2 shows
        /// two decimals with group separators, for example 22 as 22.00 or 1234.5 as 1,234.50 under
        /// an English culture.
        /// </summary>
        [ColumnMetadata(Caption = "% IVA", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "numeric(18,2) not null", FormatMask = "N2")]
        public decimal Aliquota1 { get; set; }

        [ColumnMetadata(Caption = "% ventilazione", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "numeric(18,2) not null", FormatMask = "N2")]
        public decimal Ventilazione { get; set; }

        [ColumnMetadata(Caption = "% indetraibilità", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "numeric(18,2) not null", FormatMask = "N2")]
        public decimal Indetraibilita { get; set; }

        [ColumnMetadata(Caption = "Da Ventilare", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool DaVentilare { get; set; }

        /// <summary>
        /// The only text column besides code and description, and it is not part of the suggestion
        /// lists.
        /// </summary>
        [ColumnMetadata(Caption = "Cd_TipoIva", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(4) not null")]
        public string Cd_TipoIva { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "Cd_Aliquota", "Descrizione", "Aliquota1", "Ventilazione", "Indetraibilita", "DaVentilare", "Cd_TipoIva" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Cd_Aliquota" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Cd_Aliquota", "Descrizione" }; } }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
