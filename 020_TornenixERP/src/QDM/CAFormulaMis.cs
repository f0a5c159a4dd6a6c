/*
 * Describes a unit-of-measure row for formulas: an integer key Id_CAFormulaMis, a description and
 * a Decimali value. As in CACdaGruppo, suggestions use Descrizione alone. GsgFactoryColumns lists
 * all three properties.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "Unità di misura - Formula di ribaltamento")]
    public class CAFormulaMis : Entity
    {
        [ColumnMetadataAttribute(Caption = "Codice", FilterMode = FilterMode.Equal, DbType = "int indentity(1,1) not null")]
        public int Id_CAFormulaMis { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// tinyint maps to byte, so Decimali holds 0 to 255 and can never be negative. Assigning a
        /// wider C# value needs an explicit cast.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Decimali", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "tinyint not null")]
        public byte Decimali { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                return new[]{
            "Id_CAFormulaMis",
"Descrizione",
"Decimali"
            };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Id_CAFormulaMis" };
            }
        }

        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new[]{
            "Descrizione"
            };
            }
        }
        /// <summary>
        /// Returns the single-column SuggestColumns array.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
