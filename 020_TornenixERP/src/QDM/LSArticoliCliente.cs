/*
 * Describes a customer price-list article row for the Entity base, sorted by Cd_AR. Prezzo maps a
 * numeric(18,8) column to decimal, which holds its eight decimal places exactly. Id_LSArticolo
 * carries only Selected = false and is left out of the listed columns. It is nonetheless the key,
 * so rows are told apart by a value the other lists do not include.
 */
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Listino Articoli Cliente</summary>
	[QueryMetadata(Caption = "Listino Articoli Cliente", OrderBy = "Cd_AR", BlockedCols = 1)]
	public class LSArticoliCliente : Entity
	{
		/// <summary>Listino</summary>
		[ColumnMetadata(Caption = "Listino", FilterMode = FilterMode.Suggest, DbType = "char(7) not null")]
		public string Ref_LSRevisione_Cd_LS { get; set; }

		/// <summary>Cod. Articolo</summary>
		[ColumnMetadata(Caption = "Cod. Articolo", FilterMode = FilterMode.Suggest, DbType = "varchar(20) not null")]
		public string Cd_AR { get; set; }

		/// <summary>Descrizione</summary>
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
		public string Ref_AR_Descrizione { get; set; }

		/// <summary>Prezzo</summary>
		[ColumnMetadata(Caption = "Prezzo", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,8) not null")]
		public decimal Prezzo { get; set; }

		/// <summary>Unità di Misura</summary>
		[ColumnMetadata(Caption = "Unità di Misura", FilterMode = FilterMode.Suggest, DbType = "varchar(50) not null")]
		public string Ref_AR_Ref_ARMisura_Descrizione { get; set; }

		/// <summary>Valuta</summary>
		[ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.None, DbType = "char(3) not null")]
		public string Ref_LSRevisione_Ref_LS_Cd_VL { get; set; }

		/// <summary>Id_LSRevisione</summary>
		[ColumnMetadata(Caption = "Id_LSRevisione", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
		public int Id_LSRevisione { get; set; }

		/// <summary>Id_LSArticolo</summary>
		[ColumnMetadata(Selected = false)]
		public int Id_LSArticolo { get; set; }

		/// <summary>
		/// Seven names: every property except Id_LSArticolo. Adding a displayed property means
		/// adding its name string here.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "Ref_LSRevisione_Cd_LS", "Cd_AR",
			"Ref_AR_Descrizione", "Prezzo", "Ref_AR_Ref_ARMisura_Descrizione", "Ref_LSRevisione_Ref_LS_Cd_VL", "Id_LSRevisione" };

		/// <summary>
		/// Keys on the hidden Id_LSArticolo rather than on the listino and article codes, so
		/// nothing in this key stops one Cd_AR from appearing in several rows.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Id_LSArticolo" };

		/// <summary>
		/// Suggestions and their search use only the article code and description.
		/// SuggestSearchableColumns returns this same list.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "Cd_AR", "Ref_AR_Descrizione" };

		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => SuggestColumns;
	}
}
