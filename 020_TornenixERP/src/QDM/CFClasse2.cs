/*
 * Declares the class entity that sits under a category. Its key pairs the parent Cd_CFClasse1 with
 * its own Cd_CFClasse2, both char(3), and its other columns repeat the Descrizione, Sconto and
 * Provvigione layout of CFClasse1.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Classi", BlockedCols = 1)]
	public class CFClasse2 : Entity
	{
		/// <summary>
		/// Same char(3) code as the key of CFClasse1, and the first part of this entity's key.
		/// </summary>
		[ColumnMetadata(Caption = "Categoria", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
		public string Cd_CFClasse1 { get; set; }

		[ColumnMetadata(Caption = "Classe", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
		public string Cd_CFClasse2 { get; set; }

		[ColumnMetadata(Caption = "Descrizione classe", FilterMode = FilterMode.Contains, DbType = "varchar(50) not null")]
		public string Descrizione { get; set; }

		[ColumnMetadata(Caption = "% Sconto", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) not null")]
		public string Sconto { get; set; }

		[ColumnMetadata(Caption = "% Provvigione", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) not null")]
		public string Provvigione { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{ get { return new string[] { "Cd_CFClasse1", "Cd_CFClasse2", "Descrizione", "Sconto", "Provvigione" }; } }

		/// <summary>
		/// Key order is parent code then own code. For example, category "A01" with class "B02"
		/// identifies one row, and the same class code may appear again under another category.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{ get { return new string[] { "Cd_CFClasse1", "Cd_CFClasse2" }; } }

		/// <summary>
		/// Suggestions omit the parent Cd_CFClasse1, so a suggested entry shows only the class code
		/// and the description.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{ get { return new string[] { "Cd_CFClasse2", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns
		{ get { return SuggestColumns; } }

	}
}
