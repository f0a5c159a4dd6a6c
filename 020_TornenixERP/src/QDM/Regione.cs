/*
 * Describes the region lookup query as an Entity. Its three string properties carry captions,
 * filter modes and SQL types in their attributes. The overridden arrays name which of those
 * properties are built, which form the key and which are offered as suggestions.
 */
using System;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Regioni", BlockedCols = 1)]
	public class Regione :
	Entity
	{
		[ColumnMetadata(Caption = "Regione", FilterMode = FilterMode.Equality, DbType = "char(3) not null")]
		public String Cd_Regione{ get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Equality, DbType = "char(30) not null")]
		public String Descrizione{ get; set; }

		[ColumnMetadata(Caption = "Nazione", FilterMode = FilterMode.Equality, DbType = "char(2) not null")]
		public String Cd_Nazione{ get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "Cd_Regione", "Descrizione", "Cd_Nazione" }; } }

		/// <summary>
		/// The key is the pair nation plus region, nation first, so one region code can recur under
		/// different nations.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_Nazione", "Cd_Regione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Cd_Regione", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
