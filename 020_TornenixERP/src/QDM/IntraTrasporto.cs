/*
 * Describes a transport mode record for the Entity base. It holds a one-character code, centred in
 * display, and a description of up to 100 characters, both filtered by suggestion.
 */
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Modalità di Trasporto</summary>
	[QueryMetadata(Caption = "Modalità di Trasporto", BlockedCols = 1)]
	public class IntraTrasporto : Entity
	{
		/// <summary>Codice</summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "char(1) not null")]
		public string Cd_IntraTrasporto { get; set; }

		/// <summary>Descrizione</summary>
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Suggest, DbType = "varchar(100) not null")]
		public string Descrizione { get; set; }

		/// <summary>
		/// Both properties are listed here and in each override below.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "Cd_IntraTrasporto", "Descrizione" };

		/// <summary>
		/// Keyed on the char(1) code only.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_IntraTrasporto" };

		/// <summary>
		/// The same two names serve for suggestions and, by reuse in the next override, for search.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "Cd_IntraTrasporto", "Descrizione" };

		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => SuggestColumns;
	}
}
