/*
 * Describes a transaction record for the Entity base. It holds a two-character code, centred in
 * display, and a description of up to 250 characters, both filtered by suggestion.
 */
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Transazioni</summary>
	[QueryMetadata(Caption = "Transazioni", BlockedCols = 1)]
	public class IntraTransazione : Entity
	{
		/// <summary>Codice</summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "char(2) not null")]
		public string Cd_IntraTransazione { get; set; }

		/// <summary>Descrizione</summary>
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Suggest, DbType = "varchar(250) not null")]
		public string Descrizione { get; set; }

		/// <summary>
		/// Lists both properties, as every override in this class does.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "Cd_IntraTransazione", "Descrizione" };

		/// <summary>
		/// The char(2) code is the whole key.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_IntraTransazione" };

		/// <summary>
		/// Code and description are shown as suggestions and, through the next override, searched
		/// as well.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "Cd_IntraTransazione", "Descrizione" };

		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => SuggestColumns;
	}
}
