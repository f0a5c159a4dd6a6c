/*
 * Declares the customer-note entity, keyed by the hidden integer Id_Nota rather than by the
 * visible Cd_Nota code.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Note Clienti")]
	public class CFCliNota : Entity
	{
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
		public string Cd_Nota { get; set; }
		/// <summary>
		/// Selected = false and absent from GsgFactoryColumns, yet PrimaryKeyColumns returns this
		/// property as the sole key.
		/// </summary>
		[ColumnMetadata(Selected = false)]
		public int Id_Nota { get; set; }

		/// <summary>
		/// Only fifteen characters, while the description columns of the other entities here run
		/// from 50 to 182.
		/// </summary>
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Contains, DbType = "varchar(15) not null")]
		public string Descrizione { get; set; }

		/// <summary>
		/// The only nvarchar, that is Unicode, column type among these entities.
		/// </summary>
		[ColumnMetadata(Caption = "UsedBy", FilterMode = FilterMode.Contains, DbType = "nvarchar(128) not null")]
		public string UsedBy { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{ get { return new string[] { "Cd_Nota", "Descrizione", "UsedBy" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{ get { return new string[] { "Id_Nota" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{ get { return new string[] { "Cd_Nota", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns
		{ get { return SuggestColumns; } }

	}
}
