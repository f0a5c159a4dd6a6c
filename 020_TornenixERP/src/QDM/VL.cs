/*
 * Maps the currency query to an Entity of a three-character code and a description, keyed on the
 * code.
 */
using System;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Valute", BlockedCols = 1)]
	public class VL :
	Entity
	{
		/// <summary>
		/// Centered, unlike Cd_VL in SC and SCEX, which set no alignment; it has the same char(3)
		/// type as those columns.
		/// </summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Equality, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
		public String Cd_VL{ get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Equality, DbType = "varchar(30) not null")]
		public String Descrizione{ get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "Cd_VL", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_VL" }; } }

		/// <summary>
		/// Both columns are suggested and, via SuggestSearchableColumns, searched.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Cd_VL", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
