/*
 * Maps the Tributi query to an Entity of a code, a description and a type text, keyed on the
 * four-character code.
 */
using System;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Tributi", BlockedCols = 1)]
	public class Tributo :
	Entity
	{
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Equality, DbType = "char(4) not null")]
		public String Cd_Tributo{ get; set; }

		/// <summary>
		/// The only nullable column here: the description may be absent while code and type are
		/// required.
		/// </summary>
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Equality, DbType = "varchar(150) null")]
		public String Descrizione{ get; set; }

		/// <summary>
		/// Built with the other columns but left out of the suggestion list, so it is neither
		/// suggested nor searched.
		/// </summary>
		[ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Equality, DbType = "varchar(40) not null")]
		public String DescTipoTributo{ get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "Cd_Tributo", "Descrizione", "DescTipoTributo" }; } }

		/// <summary>
		/// Cd_Tributo alone identifies a row.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_Tributo" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Cd_Tributo", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
