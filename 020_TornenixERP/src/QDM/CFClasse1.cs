/*
 * Declares the category entity keyed by the three-character Cd_CFClasse1, the same code that
 * CFClasse2 and CFClasse3 carry as the first part of their own keys.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Categorie", BlockedCols = 1)]
	public class CFClasse1 : Entity
	{
		[ColumnMetadata(Caption = "Categoria", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
		public string Cd_CFClasse1 { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Contains, DbType = "varchar(50) not null")]
		public string Descrizione { get; set; }

		/// <summary>
		/// Sconto and Provvigione are varchar(10) strings despite their % captions, so any
		/// arithmetic on them first needs a parse from text.
		/// </summary>
		[ColumnMetadata(Caption = "% Sconto", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) not null")]
		public string Sconto { get; set; }

		[ColumnMetadata(Caption = "% Provvigione", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) not null")]
		public string Provvigione { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{ get { return new string[] { "Cd_CFClasse1", "Descrizione", "Sconto", "Provvigione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{ get { return new string[] { "Cd_CFClasse1" }; } }

		/// <summary>
		/// Suggestions show the code and the description, and the searchable list reuses that same
		/// pair.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{ get { return new string[] { "Cd_CFClasse1", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns
		{ get { return SuggestColumns; } }

	}
}
