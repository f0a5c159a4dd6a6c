/*
 * Declares the row shape for the Processi query: id, description, opening date and the related
 * area's description, with Id_GPIstanza as the key and Descrizione for suggestions. Its
 * EntityCrudAdapter value, GPIstanzaProcessi, is the same one GPIstanza_AnalisiAttivita declares.
 */
namespace Tornenix.ERP.QDM {
    using System;
    using Tornenix;
    using Tornenix.Data;
    using Tornenix.QDM;
    using Newtonsoft.Json;
    using System.Windows.Forms;

    [QueryMetadataAttribute(Caption="Processi", EntityCrudAdapter="GPIstanzaProcessi")]
    public class GPIstanza : Entity
    {

        [ColumnMetadataAttribute(Caption = "Id_GPIstanza", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "int indentity(1,1) not null")]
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
        /// <summary>
        /// DataApertura is a non-nullable DateTime, matching its not null smalldatetime column.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "DataApertura", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DataApertura
        {
            get;
            set;
        }
        /// <summary>
        /// This caption repeats Descrizione from the property above, while the property and its
        /// GsgFactoryColumns entry are named Ref_GPArea_Descrizione. The lists go by property name,
        /// so the two columns stay distinct there.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
        public string Ref_GPArea_Descrizione
        {
            get;
            set;
        }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get {
                return new string[] { "Id_GPIstanza", "Descrizione", "DataApertura", "Ref_GPArea_Descrizione" };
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
