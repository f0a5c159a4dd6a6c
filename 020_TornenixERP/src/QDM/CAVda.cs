/*
 * Declares the entity for analysis items as a set of properties. Each property carries
 * ColumnMetadata with a caption, a filter mode and a database type. Four JsonIgnore overrides then
 * name, as strings, which properties make up GsgFactoryColumns, the key and the suggestion lists.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Contabilità analitica - Voci di analisi", BlockedCols = 1)]
	public class CAVda : Entity
	{
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(12) not null")]
		public string Cd_CAVda { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Contains, DbType = "varchar(60) not null")]
		public string Descrizione { get; set; }

		/// <summary>
		/// A tinyint not null column ranges from 0 to 255, exactly the range of byte, so every
		/// stored value fits with no conversion.
		/// </summary>
		[ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "tinyint not null")]
		public byte Tipo { get; set; }

		/// <summary>
		/// Captioned Gruppo 1, against Gruppo 2 on the next property; the two names differ only by
		/// the repeated Ref_CAVdaGruppo prefix.
		/// </summary>
		[ColumnMetadata(Caption = "Gruppo 1", FilterMode = FilterMode.Contains, DbType = "varchar(50) not null")]
		public string Ref_CAVdaGruppo_Ref_CAVdaGruppo_P_Descrizione { get; set; }

		[ColumnMetadata(Caption = "Gruppo 2", FilterMode = FilterMode.Contains, DbType = "varchar(50) not null")]
		public string Ref_CAVdaGruppo_Descrizione { get; set; }

		/// <summary>
		/// JsonIgnore keeps these computed name lists out of Newtonsoft.Json output, so they are
		/// not written next to the data properties.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{ get { return new string[] { "Cd_CAVda", "Descrizione", "Tipo", "Ref_CAVdaGruppo_Ref_CAVdaGruppo_P_Descrizione", "Ref_CAVdaGruppo_Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{ get { return new string[] { "Cd_CAVda" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{ get { return new string[] { "Cd_CAVda", "Descrizione" }; } }

		/// <summary>
		/// Returns the same two names as SuggestColumns, as a new array on each get.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns
		{ get { return SuggestColumns; } }

	}
}
