/*
 * Maps the query captioned for effect batches to an Entity. Its numbered, dated rows carry a
 * header text and a bank account with its description, and are keyed by a hidden integer id.
 */
using System;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Distinte effetti gestione", BlockedCols = 1)]
	public class SCDistinta :
	Entity
	{
		[ColumnMetadata(Caption = "Numero", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
		public Int32 NumeroDistinta{ get; set; }

		[ColumnMetadata(Caption = "Data Emissione", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime null")]
		public DateTime? DataEmissione{ get; set; }

		/// <summary>
		/// The property is named Descrizione but shown as Intestazione, and it is the only
		/// suggestion column.
		/// </summary>
		[ColumnMetadata(Caption = "Intestazione", FilterMode = FilterMode.Equality, DbType = "varchar(50) null")]
		public String Descrizione{ get; set; }

		[ColumnMetadata(Caption = "Conto Banca", FilterMode = FilterMode.Equality, DbType = "char(12) null")]
		public String Cd_CGConto{ get; set; }

		[ColumnMetadata(Caption = "Descrizione Banca", FilterMode = FilterMode.Equality, DbType = "varchar(65) not null")]
		public String Ref_Banca_Descrizione{ get; set; }

		/// <summary>
		/// Surrogate key: hidden from selection and left out of GsgFactoryColumns, yet the only
		/// primary key column.
		/// </summary>
		[ColumnMetadata(Selected = false)]
		public Int32 Id_SCDistinta{ get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "NumeroDistinta", "DataEmissione", "Descrizione", "Cd_CGConto", "Ref_Banca_Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Id_SCDistinta" }; } }

		/// <summary>
		/// A single-column suggestion list, reused below as the searchable set.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
