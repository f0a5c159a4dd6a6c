/*
 * Declares the subclass entity, which comes third after CFClasse1 and CFClasse2. Its three-part
 * key uses the plain Cd_CFClasse1 and Cd_CFClasse2 properties, while GsgFactoryColumns shows the
 * parent codes through the Ref_-prefixed properties instead.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "SottoClassi", BlockedCols = 1)]
	public class CFClasse3 : Entity
	{
		/// <summary>
		/// This property and the Ref_CFClasse2_Cd_CFClasse2 one below carry the parent codes under
		/// the Categoria and Classe captions; they appear in GsgFactoryColumns but not in
		/// PrimaryKeyColumns.
		/// </summary>
		[ColumnMetadata(Caption = "Categoria", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
		public string Ref_CFClasse2_Ref_CFClasse1_Cd_CFClasse1 { get; set; }

		[ColumnMetadata(Caption = "Classe", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
		public string Ref_CFClasse2_Cd_CFClasse2 { get; set; }

		[ColumnMetadata(Caption = "SottoClasse", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
		public string Cd_CFClasse3 { get; set; }

		[ColumnMetadata(Caption = "Descrizione sottoclasse", FilterMode = FilterMode.Contains, DbType = "varchar(50) not null")]
		public string Descrizione { get; set; }

		[ColumnMetadata(Caption = "% Sconto", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) not null")]
		public string Sconto { get; set; }

		[ColumnMetadata(Caption = "% Provvigione", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) not null")]
		public string Provvigione { get; set; }
		/// <summary>
		/// Selected = false and missing from GsgFactoryColumns, yet this property and Cd_CFClasse2
		/// below are the first two parts of PrimaryKeyColumns. Removing them would leave the key
		/// naming properties that no longer exist.
		/// </summary>
		[ColumnMetadata(Selected = false)]
		public string Cd_CFClasse1 { get; set; }
		[ColumnMetadata(Selected = false)]
		public string Cd_CFClasse2 { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{ get { return new string[] { "Ref_CFClasse2_Ref_CFClasse1_Cd_CFClasse1", "Ref_CFClasse2_Cd_CFClasse2", "Cd_CFClasse3", "Descrizione", "Sconto", "Provvigione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{ get { return new string[] { "Cd_CFClasse1", "Cd_CFClasse2", "Cd_CFClasse3" }; } }

		/// <summary>
		/// As in CFClasse2, suggestions hold only the entity's own code and the description,
		/// without either parent code.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{ get { return new string[] { "Cd_CFClasse3", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns
		{ get { return SuggestColumns; } }

	}
}
