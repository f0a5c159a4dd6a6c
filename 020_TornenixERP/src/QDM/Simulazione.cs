/*
 * Maps the simulation-code query to an Entity of a code and a description, with the code as the
 * only key column.
 */
using System;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Codici Simulazione", BlockedCols = 1)]
	public class Simulazione :
	Entity
	{
		/// <summary>
		/// Primary key and first suggestion column; it is char(10), so SQL Server pads it to ten
		/// characters.
		/// </summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Equality, DbType = "char(10) not null")]
		public String Cd_Simulazione{ get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Equality, DbType = "varchar(100) not null")]
		public String Descrizione{ get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "Cd_Simulazione", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_Simulazione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Cd_Simulazione", "Descrizione" }; } }

		/// <summary>
		/// Shares the SuggestColumns array, so code and description are both searched.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
