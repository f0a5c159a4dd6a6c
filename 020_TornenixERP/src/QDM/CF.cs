/*
 * Declares the customer/supplier entity with fourteen mapped properties. GsgFactoryColumns lists
 * all fourteen in declaration order, the key is Cd_CF alone, and both suggestion lists hold Cd_CF
 * and Descrizione.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
	/// <summary>
	/// OrderBy names Cd_CF, the single column that PrimaryKeyColumns returns below.
	/// </summary>
	[QueryMetadata(Caption = "Clienti/Fornitori", OrderBy = "Cd_CF", BlockedCols = 1)]
	public class CF : Entity
	{
		/// <summary>
		/// char(7) is fixed width, so the database stores a shorter code padded with trailing
		/// spaces up to seven characters.
		/// </summary>
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Contains, DbType = "char(7) not null")]
		public string Cd_CF { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.StartsWith, DbType = "varchar(80) not null")]
		public string Descrizione { get; set; }

		[ColumnMetadata(Caption = "Indirizzo", FilterMode = FilterMode.Contains, DbType = "varchar(80) null")]
		public string Indirizzo { get; set; }

		[ColumnMetadata(Caption = "Località", FilterMode = FilterMode.StartsWith, DbType = "varchar(60) null")]
		public string Localita { get; set; }

		[ColumnMetadata(Caption = "CAP", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
		public string CAP { get; set; }

		[ColumnMetadata(Caption = "Prov", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(3) null")]
		public string Cd_Provincia { get; set; }

		[ColumnMetadata(Caption = "P. Iva", FilterMode = FilterMode.Contains, DbType = "varchar(17) null")]
		public string PartitaIva { get; set; }

		/// <summary>
		/// Two properties carry the caption Agente: this text column, which is declared not null,
		/// and the three-character Cd_Agente_1 further down, which is nullable.
		/// </summary>
		[ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.StartsWith, DbType = "varchar(80) not null")]
		public string Ref_Agente_1_Descrizione { get; set; }

		/// <summary>
		/// bit not null maps to a non-nullable bool; Obsoleto and UE both use FilterMode.Any.
		/// </summary>
		[ColumnMetadata(Caption = "Obsoleto", FilterMode = FilterMode.Any, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public bool Obsoleto { get; set; }

		[ColumnMetadata(Caption = "Cd_Nazione", FilterMode = FilterMode.Any, DbType = "char(2) null")]
		public string Cd_Nazione { get; set; }

		[ColumnMetadata(Caption = "UE", FilterMode = FilterMode.Any, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public bool UE { get; set; }

		[ColumnMetadata(Caption = "TipoCF", FilterMode = FilterMode.Any, DbType = "char(1) not null")]
		public string TipoCF { get; set; }

		[ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.Any, DbType = "char(3) null")]
		public string Cd_Agente_1 { get; set; }

		[ColumnMetadata(Caption = "Agente (2)", FilterMode = FilterMode.Any, DbType = "char(3) null")]
		public string Cd_Agente_2 { get; set; }

		/// <summary>
		/// Entries are plain strings equal to the property names above, and the compiler does not
		/// check them. Renaming a property therefore has to be repeated by hand here and in the
		/// other three lists.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{ get { return new string[] { "Cd_CF", "Descrizione", "Indirizzo", "Localita", "CAP", "Cd_Provincia", "PartitaIva", "Ref_Agente_1_Descrizione", "Obsoleto", "Cd_Nazione", "UE", "TipoCF", "Cd_Agente_1", "Cd_Agente_2" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{ get { return new string[] { "Cd_CF" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{ get { return new string[] { "Cd_CF", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns
		{ get { return SuggestColumns; } }

	}
}
