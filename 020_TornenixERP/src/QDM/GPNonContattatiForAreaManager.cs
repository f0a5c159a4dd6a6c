/*
 * Declares the row shape for the query captioned non contat: thirteen columns of client identity,
 * address, operator and flags, with Cd_CF as the single key and Descrizione as the suggestion
 * column. Contattato is a nullable int. It sits beside two operator columns, a text code and a
 * numeric id, and both of those allow null.
 */
namespace Tornenix.ERP.QDM {
    using Tornenix;
    using Tornenix.Data;
    using Tornenix.QDM;
    using Newtonsoft.Json;
    using System.Windows.Forms;

    [QueryMetadataAttribute(Caption="non contat", BlockedCols=1)]
    public class GPNonContattatiForAreaManager : Entity
    {

        /// <summary>
        /// Cd_CF and Descrizione are the only columns declared not null apart from the two bit
        /// flags Obsoleto and Ue.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Cd_CF", FilterMode = FilterMode.Text, DbType = "char(7) not null")]
        public string Cd_CF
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
        [ColumnMetadataAttribute(Caption = "Cd_Provincia", FilterMode = FilterMode.Text, DbType = "char(3) null")]
        public string Cd_Provincia
        {
            get;
            set;
        }
        /// <summary>
        /// Contattato is int? to match its nullable int column, so a row may hold null here or any
        /// number. The type does not restrict it to 0 or 1.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Contattato", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
        public int? Contattato
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Cap", FilterMode = FilterMode.Text, DbType = "varchar(10) null")]
        public string Cap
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
        /// <summary>
        /// Cd_Operatore and Id_Operatore are both nullable, so a row may carry no operator at all.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Cd_Operatore", FilterMode = FilterMode.Text, DbType = "varchar(20)  null")]
        public string Cd_Operatore
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Id_Operatore", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
        public int? Id_Operatore
        {
            get;
            set;
        }
        /// <summary>
        /// Obsoleto and Ue are plain bools for their bit not null columns, so they always hold true
        /// or false.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Obsoleto", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Obsoleto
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
        [ColumnMetadataAttribute(Caption = "Ue", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Ue
        {
            get;
            set;
        }

        /// <summary>
        /// Thirteen names matching the properties in declaration order, with the key Cd_CF first.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get {
                return new string[] { "Cd_CF", "Descrizione", "Indirizzo", "Localita", "Cd_Provincia", "Contattato", "Cap", "Cd_Nazione", "Cd_Operatore", "Id_Operatore", "Obsoleto", "PartitaIva", "Ue" };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get {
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
        /// <summary>
        /// Returns the array SuggestColumns builds, a fresh one on each call, so the searchable set
        /// and the suggestion set cannot drift apart.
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
