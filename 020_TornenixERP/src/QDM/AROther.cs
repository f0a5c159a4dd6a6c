/*
 * Describes a potential-article row: an article code and description, a Cli/For code, an
 * alternative code with its own description, a unit of measure with its description, a price and a
 * discount. GsgFactoryColumns lists all nine properties in declaration order. The key is
 * Cd_AROther alone, and suggestions use the code plus the description.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "Articoli - Articoli Potenziali", BlockedCols = 1)]
    public class AROther : Entity
    {
        [ColumnMetadataAttribute(Caption = "Articolo", FilterMode = FilterMode.Like, DbType = "varchar(20) not null")]
        public string Cd_AROther { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(80) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// Cd_CF and CodiceAlternativo are declared "null" columns, while
        /// DescrizioneCodiceAlternativo is "not null". A row can therefore carry that description
        /// with no alternative code beside it.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Cli/For", FilterMode = FilterMode.Like, DbType = "char(7) null")]
        public string Cd_CF { get; set; }

        [ColumnMetadataAttribute(Caption = "Codice Cli/For", FilterMode = FilterMode.Like, DbType = "varchar(20) null")]
        public string CodiceAlternativo { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione Codice Cli/For", FilterMode = FilterMode.Like, DbType = "varchar(80) not null")]
        public string DescrizioneCodiceAlternativo { get; set; }

        [ColumnMetadataAttribute(Caption = "UM", FilterMode = FilterMode.Like, DbType = "char(2) not null")]
        public string Cd_ARMisura { get; set; }

        [ColumnMetadataAttribute(Caption = "UM Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(50) not null")]
        public string Ref_ARMisura_Descrizione { get; set; }

        /// <summary>
        /// Prezzo is numeric(18,6) mapped to decimal and uses FilterMode.Equal, unlike the text
        /// columns. Sconto below stays a string and uses Like.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Prezzo", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public decimal Prezzo { get; set; }

        [ColumnMetadataAttribute(Caption = "Sconto", FilterMode = FilterMode.Like, DbType = "varchar(10) not null")]
        public string Sconto { get; set; }

        /// <summary>
        /// Every property of the class appears here. A property added later is left out of this set
        /// until its name is added to the array.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                return new[]{
            "Cd_AROther",
"Descrizione",
"Cd_CF",
"CodiceAlternativo",
"DescrizioneCodiceAlternativo",
"Cd_ARMisura",
"Ref_ARMisura_Descrizione",
"Prezzo",
"Sconto"
            };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Cd_AROther" };
            }
        }

        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new[]{
            "Cd_AROther",
"Descrizione"
            };
            }
        }

        /// <summary>
        /// Same array as SuggestColumns, so a lookup matches on Cd_AROther or Descrizione.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
