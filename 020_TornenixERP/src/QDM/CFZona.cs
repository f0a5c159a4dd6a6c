/*
 * Mirrors a code-and-description entity captioned "Zone". Cd_CFZona is the sole primary key, and
 * both properties appear in every column list the class overrides.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Zone", BlockedCols = 1)]
    public class CFZona : Entity
    {
        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CFZona", "Descrizione"};

        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_CFZona"};

        [JsonIgnore]
        public override string[] SuggestColumns => new string[] { "Cd_CFZona", "Descrizione"};

        /// <summary>
        /// Searchable columns reuse the suggest list, so adding a column to SuggestColumns also
        /// makes it searchable.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.String, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_CFZona { get; set; }
        
        /// <summary>
        /// Declared varchar(50) not null, so the database takes descriptions of up to fifty
        /// characters and no null.
        /// </summary>
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.String, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        public CFZona()
        {
        }
    }
}
