/*
 * Declares the row shape for the Analisi Processi query: process id, description, opening date and
 * area description, keyed on Id_GPIstanza with Descrizione for suggestions. It shares the
 * GPIstanzaProcessi adapter name with GPIstanza but exposes the area text as GPAreaDesc rather
 * than Ref_GPArea_Descrizione.
 */
namespace Tornenix.ERP.QDM {
    using System;
    using Tornenix;
    using Tornenix.Data;
    using Tornenix.QDM;
    using Newtonsoft.Json;
    using System.Windows.Forms;

    [QueryMetadataAttribute(Caption="Analisi Processi", EntityCrudAdapter="GPIstanzaProcessi")]
    public class GPIstanza_AnalisiAttivita : Entity
    {

        /// <summary>
        /// Here the DbType of Id_GPIstanza is a plain int not null with no generation clause,
        /// unlike in GPIstanza. It is still the sole key.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Id_GPIstanza", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int Id_GPIstanza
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
        [ColumnMetadataAttribute(Caption = "DataApertura", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DataApertura
        {
            get;
            set;
        }
        /// <summary>
        /// The caption Area sits on the property GPAreaDesc, and GsgFactoryColumns lists
        /// GPAreaDesc.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Area", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
        public string GPAreaDesc
        {
            get;
            set;
        }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get {
                return new string[] { "Id_GPIstanza", "Descrizione", "DataApertura", "GPAreaDesc" };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get {
                return new string[] { "Id_GPIstanza" };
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
