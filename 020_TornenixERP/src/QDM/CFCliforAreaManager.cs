/*
 * Declares the row shape for the CFCliforAreaManager query: nine identity and address columns as
 * auto-properties, each tagged with a caption, a filter mode and a database type. The Entity
 * overrides name columns by property name: all nine for GsgFactoryColumns, Cd_CF as the single
 * key, and Descrizione for suggestions, which SuggestSearchableColumns reuses.
 */
namespace Tornenix.ERP.QDM {
    using Tornenix;
    using Tornenix.Data;
    using Tornenix.QDM;
    using Newtonsoft.Json;
    using System.Windows.Forms;

    [QueryMetadataAttribute(Caption="CFCliforAreaManager", BlockedCols=1)]
    public class CFCliforAreaManager : Entity
    {

        [ColumnMetadataAttribute(Caption = "Cap", FilterMode = FilterMode.Text, DbType = "varchar(10) null")]
        public string Cap
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Cd_CF", FilterMode = FilterMode.Text, DbType = "char(7    ) not null")]
        public string Cd_CF
        {
            get;
            set;
        }
        /// <summary>
        /// In this class the province column is exposed as Cd_Provincia rather than Provincia, and
        /// that is the name GsgFactoryColumns has to list.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Cd_Provincia", FilterMode = FilterMode.Text, DbType = "char(3    ) null")]
        public string Cd_Provincia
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
        /// The int? type matches the nullable int column; Operatore is the only value-type property
        /// in this class, and every other property is a string.
        /// </summary>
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

        /// <summary>
        /// Lists the nine properties one for one in declaration order. Each entry must equal a
        /// property name exactly, since these strings are not checked against the class at compile
        /// time.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get {
                return new string[] { "Cap", "Cd_CF", "Cd_Provincia", "Descrizione", "Indirizzo", "Localita", "Operatore", "OperatoreDesc", "PartitaIva" };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get {
                // Cd_CF alone identifies a row, and its column type declares it not null.
                return new string[] { "Cd_CF" };
            }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get {
                return new string[] { "Descrizione" };
            }
        }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get {
                return SuggestColumns;
            }
        }
    }
}
