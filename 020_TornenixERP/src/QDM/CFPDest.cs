/*
 * Maps a destination-site row onto the shared Entity metadata layer, keyed by the pair of the
 * party code Cd_CF and the destination code Cd_CFDest. Each property carries its column caption,
 * filter kind and database type. The overridden arrays name the factory, key and suggest columns
 * by property name.
 */
using Tornenix.ERP;
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Data;
using System.Data.Linq;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Sedi operative potenziali", BlockedCols = 1)]
    public partial class CFPDest : Entity
    {
        [ColumnMetadata(Caption = "Cd_CF", FilterMode = FilterMode.Text, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }
        /// <summary>
        /// Together with Cd_CF, this forms the two-column key below, so a destination code
        /// identifies a row only when paired with its party code.
        /// </summary>
        [ColumnMetadata(Caption = "Cd_CFDest", FilterMode = FilterMode.Text, DbType = "char(3) not null")]
        public string Cd_CFDest { get; set; }
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption = "Indirizzo", FilterMode = FilterMode.Text, DbType = "varchar(80) null")]
        public string Indirizzo { get; set; }
        [ColumnMetadata(Caption = "CAP", FilterMode = FilterMode.Text, DbType = "varchar(10) null")]
        public string CAP { get; set; }
        [ColumnMetadata(Caption = "Localita", FilterMode = FilterMode.Text, DbType = "varchar(60) null")]
        public string Localita { get; set; }
        [ColumnMetadata(Caption = "Cd_Provincia", FilterMode = FilterMode.Text, DbType = "char(3) null")]
        public string Cd_Provincia { get; set; }
        [ColumnMetadata(Caption = "Cd_Nazione", FilterMode = FilterMode.Text, DbType = "char(2) null")]
        public string Cd_Nazione { get; set; }
        [ColumnMetadata(Caption = "Cd_CFZona", FilterMode = FilterMode.Text, DbType = "char(3) null")]
        public string Cd_CFZona { get; set; }
        /// <summary>
        /// Declared as bool rather than bool? to match the not null bit column.
        /// </summary>
        [ColumnMetadata(Caption = "DefaultDestinazione", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool DefaultDestinazione { get; set; }
        /// <summary>
        /// Names all ten properties in declaration order, as strings that must track any rename.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new string[] { "Cd_CF", "Cd_CFDest", "Descrizione", "Indirizzo", "CAP", "Localita", "Cd_Provincia", "Cd_Nazione", "Cd_CFZona", "DefaultDestinazione" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_CF", "Cd_CFDest" }; } }
        /// <summary>
        /// Suggestions show the destination code and its description. SuggestSearchableColumns
        /// returns this same array, so both columns are also searched.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new string[] { "Cd_CFDest", "Descrizione" }; } }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }
}
