/*
 * Maps the department query to an Entity keyed on a two-character code. Each row has the code, a
 * description, a rate code with its description and free notes. QueryMetadata sets no BlockedCols
 * here.
 */
using System;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Reparto")]
	public class VBReparto :
	Entity
	{
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Equality, DbType = "char(2) not null")]
		public String Cd_VBReparto{ get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Equality, DbType = "varchar(50) not null")]
		public String Descrizione{ get; set; }

		/// <summary>
		/// Cd_Aliquota holds the rate code and Ref_Aliquota_Descrizione its text; both are built,
		/// neither is suggested.
		/// </summary>
		[ColumnMetadata(Caption = "Cod. Aliquota", FilterMode = FilterMode.Equality, DbType = "char(3) null")]
		public String Cd_Aliquota{ get; set; }

		[ColumnMetadata(Caption = "Aliquota", FilterMode = FilterMode.Equality, DbType = "varchar(50) not null")]
		public String Ref_Aliquota_Descrizione{ get; set; }

		/// <summary>
		/// varchar(max) sets no fixed length in the declared type; the notes are built but not
		/// suggested or searched.
		/// </summary>
		[ColumnMetadata(Caption = "Note", FilterMode = FilterMode.Equality, DbType = "varchar(max) null")]
		public String NoteVBReparto{ get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "Cd_VBReparto", "Descrizione", "Cd_Aliquota", "Ref_Aliquota_Descrizione", "NoteVBReparto" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_VBReparto" }; } }

		/// <summary>
		/// Only code and description feed suggestions and, through the property below, search.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Cd_VBReparto", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
