/*
 * Describes lot notes: a three-character code and a short description, keyed by an integer id that
 * is left out of the listed columns.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;


namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption ="ARLottoNota")]
    public class ARLottoNota : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_Nota",
            "Descrizione",
        };

        /// <summary>
        /// The key is Id_Nota, which does not appear in GsgFactoryColumns. Rows are identified by
        /// it even though it is not among the listed columns.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Id_Nota"
        };

        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_Nota",
            "Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        /// <summary>
        /// This code column uses Condition filtering, unlike the Equal mode on Descrizione.
        /// </summary>
        [ColumnMetadata(Caption = "Id_Nota", DbType = "char(3) not null", FilterMode = FilterMode.Condition,TextAlign=HorizontalAlignment.Center )]
        public string Cd_Nota { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(15) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        /// <summary>
        /// Selected = false, and the property has no caption or DbType. It is the key property
        /// only.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_Nota { get; set; }

        #endregion
    }
}
