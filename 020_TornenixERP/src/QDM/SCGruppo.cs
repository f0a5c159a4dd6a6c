/*
 * Maps the grouping-check query to an Entity with a single visible description column and a hidden
 * integer key.
 */
using System;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Controllo accorpamenti", BlockedCols = 1)]
	public class SCGruppo :
	Entity
	{
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Equality, DbType = "varchar(50) null")]
		public String Descrizione{ get; set; }

		/// <summary>
		/// Hidden from selection and absent from GsgFactoryColumns, but the primary key.
		/// </summary>
		[ColumnMetadata(Selected = false)]
		public Int32 Id_SCGruppo{ get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Id_SCGruppo" }; } }

		/// <summary>
		/// Descrizione is the whole column set, the suggestion set and, through
		/// SuggestSearchableColumns, the searchable set.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
