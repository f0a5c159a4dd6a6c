/*
 * Declares the row shape for the CFCliDoTesForAreaManager query as fifteen auto-properties, each
 * tagged with a caption, a filter mode and a database column type. Four Entity overrides then
 * refer to columns by property name: GsgFactoryColumns lists every data property,
 * PrimaryKeyColumns makes Cd_CF the single key, and SuggestColumns and SuggestSearchableColumns
 * both yield Descrizione. The class holds no logic of its own. Its one contract is that the
 * strings in those arrays match the property names exactly.
 */
namespace Tornenix.ERP.QDM {
    using System;
    using Tornenix;
    using Tornenix.Data;
    using Tornenix.QDM;
    using Newtonsoft.Json;
    using System.Windows.Forms;

    [QueryMetadataAttribute(Caption="CFCliDoTesForAreaManager", BlockedCols=1)]
    public class CFCliDoTesForAreaManager : Entity
    {

        [ColumnMetadataAttribute(Caption = "Cap", FilterMode = FilterMode.Text, DbType = "varchar(10) null")]
        public string Cap
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Cd_Agente_1", FilterMode = FilterMode.Text, DbType = "char(3) null")]
        public string Cd_Agente_1
        {
            get;
            set;
        }
        /// <summary>
        /// Cd_CF is the row key named in PrimaryKeyColumns; with Descrizione it is one of only two
        /// string columns declared not null in this class.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Cd_CF", FilterMode = FilterMode.Text, DbType = "char(7    ) not null")]
        public string Cd_CF
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Cd_Nazione", FilterMode = FilterMode.Text, DbType = "char(2) null")]
        public string Cd_Nazione
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "cli", FilterMode = FilterMode.Text, DbType = "char(7    ) null")]
        public string cli
        {
            get;
            set;
        }
        /// <summary>
        /// The nullable DateTime matches the null allowed by the smalldatetime column type; a plain
        /// DateTime could not represent a row with no value.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "DataUltimoDoc", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? DataUltimoDoc
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
        public string Descrizione
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Indirizzo", FilterMode = FilterMode.Text, DbType = "varchar(80) null")]
        public string Indirizzo
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Localita", FilterMode = FilterMode.Text, DbType = "varchar(60) null")]
        public string Localita
        {
            get;
            set;
        }
        /// <summary>
        /// Obsoleto and Ue are plain bools because their bit columns are not null, while Operatore
        /// below is int? to follow its nullable int column.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Obsoleto", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Obsoleto
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Operatore", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
        public int? Operatore
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "OperatoreDesc", FilterMode = FilterMode.Text, DbType = "varchar(20) null")]
        public string OperatoreDesc
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "PartitaIva", FilterMode = FilterMode.Text, DbType = "varchar(17) null")]
        public string PartitaIva
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Provincia", FilterMode = FilterMode.Text, DbType = "char(3    ) null")]
        public string Provincia
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Ue", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Ue
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the names of all fifteen data properties in declaration order. A property added
        /// without an entry here is left out of this list, and a misspelt entry names no property.
        /// JsonIgnore keeps this override and the ones below out of Newtonsoft serialization, so a
        /// serialized row carries only column values.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get {
                return new string[] { "Cap", "Cd_Agente_1", "Cd_CF", "Cd_Nazione", "cli", "DataUltimoDoc", "Descrizione", "Indirizzo", "Localita", "Obsoleto", "Operatore", "OperatoreDesc", "PartitaIva", "Provincia", "Ue" };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get {
                return new string[] { "Cd_CF" };
            }
        }
        /// <summary>
        /// Suggestions draw on Descrizione alone. A new array is built on every call, so a caller
        /// that edits the returned array changes nothing for later calls.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get {
                return new string[] { "Descrizione" };
            }
        }
        /// <summary>
        /// Delegates to SuggestColumns, so the searchable set always equals the suggestion set, and
        /// changing SuggestColumns changes both.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get {
                return SuggestColumns;
            }
        }
    }
}
