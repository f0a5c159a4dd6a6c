/*
 * Describes one attachment row for the shared Entity metadata layer, sorted newest first by
 * DocumentDate. The type, model and submodel descriptions come in as flat text columns. The linked
 * record is given by EntityTable, with an identifier held in three columns of different types. The
 * hidden integer Id_DmsDocument is the key, while the factory list holds only the visible columns.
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
    [QueryMetadata(Caption = "Lista allegati", OrderBy ="DocumentDate Desc")]
    public partial class DmsDocumentEx : Entity
    {
		[ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Text, DbType = "varchar(60) null")]
        public string Ref_DmsTypeDescrizione  { get; set; }
		
		/// <summary>
		/// Shown with the caption Modello. The property name joins two reference names, and the
		/// value is held as plain varchar(60) text, not as a linked object.
		/// </summary>
		[ColumnMetadata(Caption = "Modello", FilterMode = FilterMode.Text, DbType = "varchar(60) null")]
        public string Ref_DmsClass2Ref_DmsClass1Descrizione { get; set; }
		
		[ColumnMetadata(Caption = "Sottomodello", FilterMode = FilterMode.Text, DbType = "varchar(60) null")]
        public string Ref_DmsClass2Descrizione { get; set; }
		
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Text, DbType = "varchar(200) not null")]
        public string Descrizione { get; set; }
		
		[ColumnMetadata(Caption = "Nome file", FilterMode = FilterMode.Text, DbType = "varchar(260) not null")]
        public string FileName { get; set; }
		
		/// <summary>
		/// FileSize is a long to match bigint, so sizes above int.MaxValue (2,147,483,647) still
		/// fit.
		/// </summary>
		[ColumnMetadata(Caption = "Dimensione file", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "bigint not null")]
        public long FileSize { get; set; }
		
		[ColumnMetadata(Caption = "Data file", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DocumentDate { get; set; }
		
		/// <summary>
		/// EntityId is an object because sql_variant can hold values of different SQL types.
		/// EntityIdNum and EntityIdStr are separate typed columns, of types int and varchar(30).
		/// </summary>
		[ColumnMetadata(Caption = "EntityId", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "sql_variant null")]
        public object EntityId { get; set; }
		
		[ColumnMetadata(Caption = "EntityTable", FilterMode = FilterMode.Text, DbType = "nvarchar(128) null")]
        public string EntityTable { get; set; }
		
		/// <summary>
		/// Nullable&lt;int&gt; is the same type as int?, written in its long form.
		/// </summary>
		[ColumnMetadata(Caption = "EntityIdNum", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
        public Nullable<int> EntityIdNum { get; set; }
		
		[ColumnMetadata(Caption = "EntityIdStr", FilterMode = FilterMode.Text, DbType = "varchar(30) null")]
        public string EntityIdStr { get; set; }
		
		[ColumnMetadata(Caption = "Ciphered", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Ciphered { get; set; }
		
		[ColumnMetadata(Caption = "Use4Fepa", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Use4Fepa { get; set; }
		
		[ColumnMetadata(Caption = "Tag", FilterMode = FilterMode.Text, DbType = "char(3) not null")]
        public string Tag { get; set; }
		
		[ColumnMetadata(Caption = "DmsClass3", FilterMode = FilterMode.Text, DbType = "varchar(20) not null")]
        public string DmsClass3 { get; set; }
		
		[ColumnMetadata(Caption = "Use4Peppol", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Use4Peppol { get; set; }
		/// <summary>
		/// Kept out of the default column selection and out of GsgFactoryColumns, yet listed as the
		/// only primary key column.
		/// </summary>
		[ColumnMetadata(Selected = false)]
        public int Id_DmsDocument { get; set; }
		/// <summary>
		/// Sixteen names, covering all properties except Id_DmsDocument, in declaration order. Each
		/// name must match a property name exactly.
		/// </summary>
		[JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new string[] { "Ref_DmsTypeDescrizione" , "Ref_DmsClass2Ref_DmsClass1Descrizione" , "Ref_DmsClass2Descrizione" , "Descrizione" , "FileName" , "FileSize" , "DocumentDate" , "EntityId" , "EntityTable" , "EntityIdNum" , "EntityIdStr" , "Ciphered" , "Use4Fepa" , "Tag" , "DmsClass3" , "Use4Peppol" }; } }
		[JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new string[] { "Id_DmsDocument" }; } }
		[JsonIgnore]
        public override string[] SuggestColumns { get { return new string[] { "Descrizione" }; } }
		[JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }
}
