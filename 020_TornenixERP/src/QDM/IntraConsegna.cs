/*
 * Describes a delivery condition record for the Entity base. It holds a one-character code,
 * centred in display, and a description of up to 100 characters, both filtered by suggestion.
 */
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Codizioni di Consegna</summary>
	[QueryMetadata(Caption = "Codizioni di Consegna", BlockedCols = 1)]
	public class IntraConsegna : Entity
	{
		/// <summary>Codice</summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "char(1) not null")]
		public string Cd_IntraConsegna { get; set; }

		/// <summary>Descrizione</summary>
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Suggest, DbType = "varchar(100) not null")]
		public string Descrizione { get; set; }

		/// <summary>
		/// Both properties appear in every list below.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "Cd_IntraConsegna", "Descrizione" };

		/// <summary>
		/// The char(1) code alone is the key.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_IntraConsegna" };

		/// <summary>
		/// Both columns are also searched, since SuggestSearchableColumns returns this list.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "Cd_IntraConsegna", "Descrizione" };

		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => SuggestColumns;
	}
}
