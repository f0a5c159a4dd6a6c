/*
 * Describes a bank entry keyed by the char(12) account column Cd_CGConto, with a description,
 * IBAN, BIC and postal address columns. All seven properties feed GsgFactoryColumns in declaration
 * order. Suggestions use the account plus the description.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "Banche", BlockedCols = 1)]
    public class Banca : Entity
    {
        [ColumnMetadataAttribute(Caption = "Conto", FilterMode = FilterMode.Like, DbType = "char(12) not null")]
        public string Cd_CGConto { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(65) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// varchar(34) fits the longest IBAN and char(11) fits the long BIC form. Both columns are
        /// nullable, so either can be missing on a row.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "IBAN", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "varchar(34) null")]
        public string Iban { get; set; }

        [ColumnMetadataAttribute(Caption = "Bic", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "char(11) null")]
        public string BicCode { get; set; }

        [ColumnMetadataAttribute(Caption = "Indirizzo", FilterMode = FilterMode.Like, DbType = "varchar(80) null")]
        public string Indirizzo { get; set; }

        /// <summary>
        /// Inside Banca, the simple name CAP resolves to this string property. Code here that needs
        /// the CAP entity type must qualify it with its namespace.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "CAP", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string CAP { get; set; }

        [ColumnMetadataAttribute(Caption = "Località", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "varchar(60) null")]
        public string Localita { get; set; }
        
        /// <summary>
        /// Lists all seven properties. The key Cd_CGConto comes first, matching the BlockedCols
        /// setting on the class attribute.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                return new[]{
            "Cd_CGConto",
"Descrizione",
"Iban",
"BicCode",
"Indirizzo",
"CAP",
"Localita"
            };
            }
        }

        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Cd_CGConto" };
            }
        }

        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new[]{
            "Cd_CGConto",
"Descrizione"
            };
            }
        }
        /// <summary>
        /// Same array as SuggestColumns.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
