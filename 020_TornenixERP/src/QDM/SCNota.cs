/*
 * Maps the SCNota query to an Entity with a three-character code, a short description and a hidden
 * integer key.
 */
using System;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "SCNota")]
	public class SCNota :
	Entity
	{
		/// <summary>
		/// Shown under the caption Id_Nota although it holds the char(3) code; the Id_Nota property
		/// below is a separate, hidden integer.
		/// </summary>
		[ColumnMetadata(Caption = "Id_Nota", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
		public String Cd_Nota{ get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Equality, DbType = "varchar(15) not null")]
		public String Descrizione{ get; set; }

		[ColumnMetadata(Selected = false)]
		public Int32 Id_Nota{ get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "Cd_Nota", "Descrizione" }; } }

		/// <summary>
		/// The key is the hidden integer, not the code, so Cd_Nota does not identify a row on its
		/// own.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Id_Nota" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Cd_Nota", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
