/*
 * Maps a comune record onto the Entity base. Its four string properties each carry a caption,
 * suggest-style filtering and an SQL column type. The overrides tell the base which of those names
 * to list, which one is the key and which feed suggestions.
 */
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Registro imprese - Comune</summary>
	[QueryMetadata(Caption = "Registro imprese - Comune")]
	public class F24Comune : Entity
	{
		/// <summary>Codice</summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Suggest, DbType = "char(4) not null")]
		public string Cd_F24Comune { get; set; }

		/// <summary>Descrizione</summary>
		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Suggest, DbType = "varchar(50) not null")]
		public string Descrizione { get; set; }

		/// <summary>Provincia</summary>
		[ColumnMetadata(Caption = "Provincia", FilterMode = FilterMode.Suggest, DbType = "char(3) not null")]
		public string Cd_Provincia { get; set; }

		/// <summary>Codice ISTAT</summary>
		[ColumnMetadata(Caption = "Codice ISTAT", FilterMode = FilterMode.Suggest, DbType = "varchar(6) null")]
		public string CodiceISTAT { get; set; }

		/// <summary>
		/// Lists all four properties in declaration order. The names are plain strings, so renaming
		/// a property means changing the matching entry here and in the lists below.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "Cd_F24Comune", "Descrizione", "Cd_Provincia", "CodiceISTAT" };

		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_F24Comune" };

		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "Cd_F24Comune", "Descrizione", "CodiceISTAT" };

		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => SuggestColumns;
	}
}
