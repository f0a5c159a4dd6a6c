/*
 * Declares an entity captioned "Settori" with two string properties: Cd_CFSettore and Descrizione.
 * Each property carries column metadata (caption, filter mode, alignment, database type), and the
 * overridden column lists name those same properties for the base Entity. Cd_CFSettore alone forms
 * the primary key.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Settori", BlockedCols = 1)]
    public class CFSettore : Entity
    {
        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CFSettore", "Descrizione"};

        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_CFSettore"};

        [JsonIgnore]
        public override string[] SuggestColumns => new string[] { "Cd_CFSettore", "Descrizione"};

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.String, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_CFSettore { get; set; }
        
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.String, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        public CFSettore()
        {
        }
    }
}
