/*
 * Describes a note row with code, description and UsedBy text columns. It is keyed by the integer
 * Id_Nota, not by Cd_Nota. The four list overrides return fresh arrays that name properties as
 * strings.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "ARNota")]
    public class ARNota : Entity
    {

        [ColumnMetadataAttribute(Caption = "Id_Nota", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_Nota { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(15) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadataAttribute(Caption = "UsedBy", FilterMode = FilterMode.Like, DbType = "nvarchar(128) not null")]
        public string UsedBy { get; set; }


        /// <summary>
        /// Id_Nota carries only Selected = false, with no caption or DbType. It is left out of
        /// GsgFactoryColumns, yet it is the only entry in PrimaryKeyColumns.
        /// </summary>
        [ColumnMetadataAttribute(Selected = false)]
        public int Id_Nota { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get { return new[]{
            "Cd_Nota",
"Descrizione",
"UsedBy"
            };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Id_Nota" };
            }
        }

        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get { return new[]{
            "Cd_Nota",
"Descrizione"
            };
            }
        }

        /// <summary>
        /// Because this returns SuggestColumns, searching and suggesting both use Cd_Nota and
        /// Descrizione.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
