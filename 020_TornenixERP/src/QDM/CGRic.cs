/*
 * Describes a reclassified balance-sheet row, shown by its description and keyed by a Guid.
 */
using Tornenix.ERP;
using Tornenix.QDM;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.Linq;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Bilanci riclassificati", BlockedCols = 1)]
    public partial class CGRic : Entity
    {
        [ColumnMetadata(Caption = "Descrizione riclassificazione", FilterMode = FilterMode.Text, DbType = "varchar(50) not null" )]
        public string Descrizione { get; set; }
        /// <summary>
        /// Selected = false, together with its absence from GsgFactoryColumns, keeps the Guid out
        /// of the default columns, yet PrimaryKeyColumns still uses it to identify the row.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public Guid Ud_CGRic { get; set; }
        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new string[] { "Descrizione" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new string[] { "Ud_CGRic" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new string[] { "Descrizione" }; } }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }

    }
}
