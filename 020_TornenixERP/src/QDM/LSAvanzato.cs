/*
 * Describes an advanced price list row for the Entity base. It holds a code and description,
 * currency code and description, the Ivato and Avanzato flags, a type description and TipoLS
 * number, Sconto, Provvigione and notes. Sconto and Provvigione are varchar(10) strings rather
 * than numbers, so any arithmetic on them needs parsing first. TipoLS is a tinyint mapped to byte,
 * so it ranges from 0 to 255. Note_LS is varchar(max) and nullable, and every other column is not
 * null.
 */
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Listini Avanzati</summary>
	[QueryMetadata(Caption = "Listini Avanzati", BlockedCols = 1)]
	public class LSAvanzato : Entity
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

		/// <summary>TipoLS</summary>
		[ColumnMetadata(Caption = "TipoLS", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "tinyint not null")]
		public byte TipoLS { get; set; }

		/// <summary>Avanzato</summary>
		[ColumnMetadata(Caption = "Avanzato", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public bool Avanzato { get; set; }

		/// <summary>Note_LS</summary>
		[ColumnMetadata(Caption = "Note_LS", FilterMode = FilterMode.Suggest, DbType = "varchar(max) null")]
		public string Note_LS { get; set; }

		/// <summary>
		/// Lists all eleven properties in declaration order. This matches LSFor, except that TipoLS
		/// comes before Avanzato here. The entries are strings, so a renamed property is not caught
		/// by the compiler.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "Cd_LS", "Descrizione", "Cd_VL", "Ref_VL_Descrizione",
			"Ivato", "Ref_LSTipoLS_Descrizione", "Sconto", "Provvigione", "TipoLS", "Avanzato", "Note_LS" };

		/// <summary>
		/// Cd_LS, a char(7) code, is the whole key. Two rows with the same code therefore count as
		/// the same record.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_LS" };

		/// <summary>
		/// Suggestions show only the code and description. Each access builds a new array, so the
		/// result can be changed locally.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "Cd_LS", "Descrizione" };

		/// <summary>
		/// Searching uses the same two columns as the suggestions.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => SuggestColumns;
	}
}
