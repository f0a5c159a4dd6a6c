/*
 * Declares the row shape for the CFContattoForAreaManager query: fifteen auto-properties covering
 * name, address, tax id, contact channels and an obsolete flag, each tagged with a caption, a
 * filter mode and a database type. The Entity overrides refer to these by property name, with
 * Cd_CF as the single key. Unlike the other classes here, it has two suggestion columns,
 * Descrizione and Localita, and SuggestSearchableColumns returns the same pair.
 */
namespace Tornenix.ERP.QDM {
    using Tornenix;
    using Tornenix.Data;
    using Tornenix.QDM;
    using Newtonsoft.Json;
    using System.Windows.Forms;

    [QueryMetadataAttribute(Caption="CFContattoForAreaManager", BlockedCols=1)]
    public class CFContattoForAreaManager : Entity
    {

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
        /// <summary>
        /// The caption carries the accented Località, while the property and its GsgFactoryColumns
        /// entry use Localita. The column lists match property names, so a caption can differ from
        /// its property without affecting them.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Località", FilterMode = FilterMode.Text, DbType = "varchar(60) null")]
        public string Localita
        {
            get;
            set;
        }
        /// <summary>
        /// The caption Provincia sits on a property named Cd_Provincia, and Cd_Provincia is the
        /// name GsgFactoryColumns lists.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Provincia", FilterMode = FilterMode.Text, DbType = "char(3    ) null")]
        public string Cd_Provincia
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
        [ColumnMetadataAttribute(Caption = "PartitaIva", FilterMode = FilterMode.Text, DbType = "varchar(17) null")]
        public string PartitaIva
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
        [ColumnMetadataAttribute(Caption = "Operatore", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
        public int? Operatore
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
        /// <summary>
        /// Cd_CFDest is a nullable three-character code, separate from the seven-character Cd_CF.
        /// It is not in PrimaryKeyColumns, so the declared key stays Cd_CF alone.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Cd_CFDest", FilterMode = FilterMode.Text, DbType = "char(3    ) null")]
        public string Cd_CFDest
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Email", FilterMode = FilterMode.Text, DbType = "varchar(100) null")]
        public string Email
        {
            get;
            set;
        }
        /// <summary>
        /// Obsoleto is the only property whose C# type cannot hold null; every other property is a
        /// string or int?.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Obsoleto", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Obsoleto
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Telefono", FilterMode = FilterMode.Text, DbType = "varchar(20) null")]
        public string Telefono
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "URL", FilterMode = FilterMode.Text, DbType = "varchar(128) null")]
        public string URL
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Cellulare", FilterMode = FilterMode.Text, DbType = "varchar(20) null")]
        public string Cellulare
        {
            get;
            set;
        }

        /// <summary>
        /// Fifteen names in the same order as the properties. A new contact field needs an entry
        /// here as well as its attribute.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get {
                return new string[] { "Descrizione", "Indirizzo", "Localita", "Cd_Provincia", "Cd_CF", "PartitaIva", "OperatoreDesc", "Operatore", "Cap", "Cd_CFDest", "Email", "Obsoleto", "Telefono", "URL", "Cellulare" };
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
            // Two suggestion columns. Because SuggestSearchableColumns returns this array,
            // Descrizione and Localita are also the searchable set.
            get {
                return new string[] { "Descrizione", "Localita" };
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
