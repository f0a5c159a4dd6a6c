/*
 * Describes the rows that tie a unit of measure to an article. It has no logic of its own: four
 * overridden arrays list columns by property name, and each property's ColumnMetadata gives its
 * caption, SQL type, filter mode and alignment. The strings in the arrays must match the property
 * names below exactly.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Unità di misura")]
    public class ARARMisura : Entity
    {
        #region [ CONFIG ]

        /// <summary>
        /// Each expression-bodied array is built anew on every read. JsonIgnore keeps these
        /// configuration lists out of Newtonsoft.Json output, so only the column properties are
        /// serialized.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_ARMisura",
            "Ref_ARMisura_Descrizione",
            "DefaultMisura",
            "Cd_AR"
        };

        /// <summary>
        /// The key is composite, so a unit code is unique only within an article. ("A1","PZ") and
        /// ("A2","PZ") are two separate rows.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_AR",
            "Cd_ARMisura"
        };

        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_ARMisura",
            "Ref_ARMisura_Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        [ColumnMetadata(Caption = "Codice Misura", DbType = "char(2) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARMisura { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(50) not null", FilterMode = FilterMode.Equal)]
        public string Ref_ARMisura_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Default", DbType = "bit not null", FilterMode = FilterMode.Condition,TextAlign = HorizontalAlignment.Center)]
        public bool DefaultMisura { get; set; }

        /// <summary>
        /// This is the only column in the document filtered with EqualFromContext instead of Equal
        /// or Condition.
        /// </summary>
        [ColumnMetadata(Caption = "Articolo", DbType = "varchar(20) not null", FilterMode = FilterMode.EqualFromContext)]
        public string Cd_AR { get; set; }

        #endregion
    }
}
