/*
 * Describes a supplier price list row for the Entity base, with the same eleven properties, types
 * and filter modes as LSAvanzato. The differences are in display and order: TipoLS is centred and
 * declared after Avanzato, and Avanzato is right-aligned here. Sconto and Provvigione stay
 * varchar(10) text, and TipoLS is a byte holding the tinyint, from 0 to 255. Note_LS is the only
 * nullable column.
 */
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Listini Fornitori</summary>
	[QueryMetadata(Caption = "Listini Fornitori", BlockedCols = 1)]
	public class LSFor : Entity
	{
		/// <summary>Codice</summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Suggest, DbType = "char(7) not null")]
		public string Cd_LS { get; set; }

		/// <summary>Descrizione</summary>
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Suggest, DbType = "varchar(50) not null")]
		public string Descrizione { get; set; }

		/// <summary>Valuta Cod.</summary>
		[ColumnMetadata(Caption = "Valuta Cod.", FilterMode = FilterMode.Suggest, DbType = "char(3) not null")]
		public string Cd_VL { get; set; }

		/// <summary>Valuta Desc.</summary>
		[ColumnMetadata(Caption = "Valuta Desc.", FilterMode = FilterMode.Suggest, DbType = "varchar(30) not null")]
		public string Ref_VL_Descrizione { get; set; }

		/// <summary>Ivato</summary>
		[ColumnMetadata(Caption = "Ivato", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
		public bool Ivato { get; set; }

		/// <summary>CliFor</summary>
		[ColumnMetadata(Caption = "CliFor", FilterMode = FilterMode.Suggest, DbType = "varchar(50) not null")]
		public string Ref_LSTipoLS_Descrizione { get; set; }

		/// <summary>Sconto</summary>
		[ColumnMetadata(Caption = "Sconto", FilterMode = FilterMode.Suggest, DbType = "varchar(10) not null")]
		public string Sconto { get; set; }

		/// <summary>Provvigione</summary>
		[ColumnMetadata(Caption = "Provvigione", FilterMode = FilterMode.Suggest, DbType = "varchar(10) not null")]
		public string Provvigione { get; set; }

		/// <summary>Avanzato</summary>
		[ColumnMetadata(Caption = "Avanzato", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
		public bool Avanzato { get; set; }

		/// <summary>TipoLS</summary>
		[ColumnMetadata(Caption = "TipoLS", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "tinyint not null")]
		public byte TipoLS { get; set; }

		/// <summary>Note_LS</summary>
		[ColumnMetadata(Caption = "Note_LS", FilterMode = FilterMode.Suggest, DbType = "varchar(max) null")]
		public string Note_LS { get; set; }

		/// <summary>
		/// Eleven names matching the declaration order. They are strings, so the compiler does not
		/// check them against the properties.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "Cd_LS", "Descrizione", "Cd_VL", "Ref_VL_Descrizione",
			"Ivato", "Ref_LSTipoLS_Descrizione", "Sconto", "Provvigione", "Avanzato", "TipoLS", "Note_LS" };

		/// <summary>
		/// Cd_LS alone is the key, so two rows with the same code count as the same record.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_LS" };

		/// <summary>
		/// Only the code and description feed suggestions and, via the next override, search.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "Cd_LS", "Descrizione" };

		/// <summary>
		/// Each call goes through SuggestColumns and gets a new array of its own.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => SuggestColumns;
	}
}
