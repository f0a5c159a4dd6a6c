/*
 * Describes the general table of units of measure: a two-character code, a description and a
 * default flag. The column lists are property-name strings, and each property's attribute holds
 * its caption, SQL type, filter mode and alignment.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Articoli - Unità di Misura", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARMisura : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_ARMisura",
            "Descrizione",
            "DefaultARMisura"
        };

        /// <summary>
        /// The unit code alone is the key. In ARARMisura the same code is unique only per article.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_ARMisura"
        };

        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_ARMisura",
            "Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        /// <summary>
        /// The code is char(2), the same type as Cd_ARMisura in ARARMisura. A one-character code is
        /// padded to two characters.
        /// </summary>
        [ColumnMetadata(Caption = "Codice", DbType = "char(2) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARMisura { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(50) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        /// <summary>
        /// The bit column maps to a bool and uses Condition filtering, as DefaultMisura does in
        /// ARARMisura.
        /// </summary>
        [ColumnMetadata(Caption = "Default", DbType = "bit not null", FilterMode = FilterMode.Condition,TextAlign=HorizontalAlignment.Center)]
        public bool DefaultARMisura { get; set; }

        #endregion
    }
}
