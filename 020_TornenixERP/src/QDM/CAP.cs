/*
 * Describes a postal-code row: the code in CAP1, its description, a nation and a province each
 * with a description and a short code, and an integer Id_CAP. The key is Id_CAP rather than the
 * code text, so as far as this class is concerned the same code string can appear on more than one
 * row. GsgFactoryColumns lists all seven properties, including the key.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "CAP", BlockedCols = 1)]
    public class CAP : Entity
    {
        /// <summary>
        /// A C# member cannot share its enclosing type's name, so this property is CAP1 rather than
        /// CAP. It is the first column in every list.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Cap", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) not null")]
        public string CAP1 { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadataAttribute(Caption = "Nazione", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "varchar(50) not null")]
        public string Ref_Nazione_Descrizione { get; set; }

        /// <summary>
        /// Cd_Nazione (char(2)) and Cd_Provincia (char(3)) are "null" columns, while their
        /// description columns are "not null".
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Sigla Nazione", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "char(2) null")]
        public string Cd_Nazione { get; set; }

        [ColumnMetadataAttribute(Caption = "Provincia", FilterMode = FilterMode.Like, DbType = "varchar(50) not null")]
        public string Ref_Provincia_Descrizione { get; set; }

        [ColumnMetadataAttribute(Caption = "Sigla Provincia", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "char(3) null")]
        public string Cd_Provincia { get; set; }

        /// <summary>
        /// Id_CAP uses Equal filtering and right alignment like a number. Unlike ARNota's hidden
        /// Id_Nota, this key is part of GsgFactoryColumns.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Id_CAP", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "int indentity(1,1) not null")]
        public int Id_CAP { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                return new[]{
            "CAP1",
"Descrizione",
"Ref_Nazione_Descrizione",
"Cd_Nazione",
"Ref_Provincia_Descrizione",
"Cd_Provincia",
"Id_CAP"
            };
            }
        }

        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Id_CAP" };
            }
        }

        /// <summary>
        /// Suggestions use the code text and description, not the integer key.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new[]{
            "CAP1",
"Descrizione"
            };
            }
        }

        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
