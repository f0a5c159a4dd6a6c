/*
 * Declares the row shape for the Attività query: a description, the related area's description,
 * two bool flags, the row id, the area id and an AlertMinutes count, each tagged with a caption, a
 * filter mode and a column type. Id_GPAttivita is the single key, and Descrizione drives
 * suggestions.
 */
namespace Tornenix.ERP.QDM {
    using Tornenix;
    using Tornenix.Data;
    using Tornenix.QDM;
    using System.Linq;
    using Newtonsoft.Json;
    using System.Windows.Forms;

    [QueryMetadataAttribute(Caption="Attività")]
    public class GPAttivita : Entity
    {

        [ColumnMetadataAttribute(Caption = "Attività", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
        public string Descrizione
        {
            get;
            set;
        }
        /// <summary>
        /// Ref_GPArea_Descrizione sits beside the numeric Id_GPArea below, and both are declared
        /// not null, so the column types call for an area on every row.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Area", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
        public string Ref_GPArea_Descrizione
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Chiusura", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Chiusura
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Obsoleto", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Obsoleto
        {
            get;
            set;
        }
        /// <summary>
        /// Id_GPAttivita is the single entry in PrimaryKeyColumns.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Id_GPAttivita", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "int indentity(1,1) not null")]
        public int Id_GPAttivita
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Id_GPArea", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int Id_GPArea
        {
            get;
            set;
        }
        /// <summary>
        /// AlertMinutes is a plain int matching its not null column, so unlike a nullable type it
        /// always holds a number.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "AlertMinutes", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int AlertMinutes
        {
            get;
            set;
        }

        /// <summary>
        /// Seven names, one for each property, in declaration order.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get {
                return new string[] { "Descrizione", "Ref_GPArea_Descrizione", "Chiusura", "Obsoleto", "Id_GPAttivita", "Id_GPArea", "AlertMinutes" };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get {
                return new string[] { "Id_GPAttivita" };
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
