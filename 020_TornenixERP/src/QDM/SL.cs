/*
 * Maps the query captioned Anagrafica Solleciti to an Entity of a code and a description, keyed on
 * the code itself.
 */
using System;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Anagrafica Solleciti", BlockedCols = 1)]
	public class SL :
	Entity
	{
		/// <summary>
		/// char(10) is fixed length, so SQL Server pads shorter codes with trailing spaces up to
		/// ten characters.
		/// </summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Equality, DbType = "char(10) not null")]
		public String Cd_SL{ get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Equality, DbType = "varchar(60) not null")]
		public String Descrizione{ get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "Cd_SL", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_SL" }; } }

		/// <summary>
		/// Both columns are suggested and, via SuggestSearchableColumns, searched.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Cd_SL", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
