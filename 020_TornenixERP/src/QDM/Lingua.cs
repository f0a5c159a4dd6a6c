/*
 * Describes a language record for the Entity base. It holds a char(3) code and a description, both
 * filtered by suggestion, and a short Id_Lingua marked Selected = false.
 */
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Lingue</summary>
	[QueryMetadata(Caption = "Lingue", BlockedCols = 1)]
	public class Lingua : Entity
	{
		/// <summary>Codice</summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Suggest, DbType = "char(3) not null")]
		public string Cd_Lingua { get; set; }

		/// <summary>Descrizione</summary>
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Suggest, DbType = "varchar(50) not null")]
		public string Descrizione { get; set; }

		/// <summary>Id_Lingua</summary>
		[ColumnMetadata(Selected = false)]
		public short Id_Lingua { get; set; }

		/// <summary>
		/// Leaves out Id_Lingua, in line with its Selected = false, even though it is the key
		/// below.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "Cd_Lingua", "Descrizione" };

		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Id_Lingua" };

		/// <summary>
		/// Code and description serve for suggestions and, by reuse, for search.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "Cd_Lingua", "Descrizione" };

		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => SuggestColumns;
	}
}
