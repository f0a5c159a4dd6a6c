/*
 * Describes a customer price list row for the Entity base. Compared with LSAvanzato it has no type
 * description or notes and places Avanzato third. Its captions put a percent sign on Sconto and
 * Provvigione, yet both are still stored as varchar(10) text. Ref_VL_Descrizione is captioned
 * Valuta, and Cd_VL keeps its raw name as caption. All nine columns are not null.
 */
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Listini Clienti</summary>
	[QueryMetadata(Caption = "Listini Clienti", BlockedCols = 1)]
	public class LSCli : Entity
	{
		/// <summary>Codice</summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Suggest, DbType = "char(7) not null")]
		public string Cd_LS { get; set; }

		/// <summary>Descrizione</summary>
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Suggest, DbType = "varchar(50) not null")]
		public string Descrizione { get; set; }

		/// <summary>Avanzato</summary>
		[ColumnMetadata(Caption = "Avanzato", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public bool Avanzato { get; set; }

		/// <summary>Valuta</summary>
		[ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Suggest, DbType = "varchar(30) not null")]
		public string Ref_VL_Descrizione { get; set; }

		/// <summary>Ivato</summary>
		[ColumnMetadata(Caption = "Ivato", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public bool Ivato { get; set; }

		/// <summary>Sconto</summary>
		[ColumnMetadata(Caption = "% Sconto", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) not null")]
		public string Sconto { get; set; }

		/// <summary>Provvigione</summary>
		[ColumnMetadata(Caption = "% Provvigione", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) not null")]
		public string Provvigione { get; set; }

		/// <summary>Cd_VL</summary>
		[ColumnMetadata(Caption = "Cd_VL", FilterMode = FilterMode.Suggest, DbType = "char(3) not null")]
		public string Cd_VL { get; set; }

		/// <summary>TipoLS</summary>
		[ColumnMetadata(Caption = "TipoLS", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "tinyint not null")]
		public byte TipoLS { get; set; }

		/// <summary>
		/// Nine names in declaration order, covering every property. The order differs from LSFor
		/// and LSAvanzato, so lists built from these arrays do not line up between the entities.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "Cd_LS", "Descrizione", "Avanzato", "Ref_VL_Descrizione",
			"Ivato", "Sconto", "Provvigione", "Cd_VL", "TipoLS" };

		/// <summary>
		/// Keyed by the char(7) Cd_LS alone, as in the other price list entities.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_LS" };

		/// <summary>
		/// Code and description serve as suggestion columns and, through SuggestSearchableColumns,
		/// as searched columns.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "Cd_LS", "Descrizione" };

		/// <summary>
		/// Each call goes through SuggestColumns and receives a separate array.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => SuggestColumns;
	}
}
