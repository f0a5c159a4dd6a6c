/*
 * Describes one stored e-mail row keyed by Id_GPEmail, with sender, recipient and subject text, a
 * contact id, an optional activity id and the raw content bytes.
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
    [QueryMetadata(Caption = "GpEmailEx")]
    public partial class GpEmailEx : Entity
    {
		[ColumnMetadata(Caption = "Id_GPEmail", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "int not null")]
        public int Id_GPEmail { get; set; }
		
		[ColumnMetadata(Caption = "Data", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime Data { get; set; }
		
		[ColumnMetadata(Caption = "A", FilterMode = FilterMode.Text, DbType = "varchar(max) null")]
        public string A { get; set; }
		
		/// <summary>
		/// Among the address columns, only Da is not null; A, Cc and Ccn may be null.
		/// </summary>
		[ColumnMetadata(Caption = "Da", FilterMode = FilterMode.Text, DbType = "varchar(max) not null")]
        public string Da { get; set; }
		
		[ColumnMetadata(Caption = "Cc", FilterMode = FilterMode.Text, DbType = "varchar(max) null")]
        public string Cc { get; set; }
		
		[ColumnMetadata(Caption = "Ccn", FilterMode = FilterMode.Text, DbType = "varchar(max) null")]
        public string Ccn { get; set; }
		
		[ColumnMetadata(Caption = "Oggetto", FilterMode = FilterMode.Text, DbType = "varchar(max) null")]
        public string Oggetto { get; set; }
		
		[ColumnMetadata(Caption = "Id_CFContatto", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int Id_CFContatto { get; set; }
		
		/// <summary>
		/// Nullable&lt;int&gt; matches the null int column, while Id_CFContatto is a plain int
		/// because its column is not null.
		/// </summary>
		[ColumnMetadata(Caption = "Id_GPIstanzaAttivita", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
        public Nullable<int> Id_GPIstanzaAttivita { get; set; }
		
		/// <summary>
		/// Content is a byte[] to match varbinary(max), and it is listed in GsgFactoryColumns like
		/// the text columns.
		/// </summary>
		[ColumnMetadata(Caption = "Content", FilterMode = FilterMode.Text, DbType = "varbinary(max) not null")]
        public byte[] Content { get; set; }
		[JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new string[] { "Id_GPEmail" , "Data" , "A" , "Da" , "Cc" , "Ccn" , "Oggetto" , "Id_CFContatto" , "Id_GPIstanzaAttivita" , "Content" }; } }
		[JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new string[] { "Id_GPEmail" }; } }
		/// <summary>
		/// Suggestions show only the numeric id.
		/// </summary>
		[JsonIgnore]
        public override string[] SuggestColumns { get { return new string[] { "Id_GPEmail" }; } }
		/// <summary>
		/// Returns an empty array instead of reusing SuggestColumns, so no column is offered for
		/// suggestion search. A new array is made on each read.
		/// </summary>
		[JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return new string[0]; } }
    }
}
