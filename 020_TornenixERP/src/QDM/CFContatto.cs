/*
 * Declares the contact entity for customers and suppliers, keyed by Cd_CF plus a hidden integer
 * Id_CFContatto. Beside its own fields it declares Ref_-prefixed properties named after CF and
 * CFContattoTipo. Suggestions use the free-text Descrizione alone.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Contatti")]
	public class CFContatto : Entity
	{
		[ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.Contains, DbType = "char(7) not null")]
		public string Cd_CF { get; set; }

		[ColumnMetadata(Caption = "Descrizione Cli/For", FilterMode = FilterMode.Contains, DbType = "varchar(80) not null")]
		public string Ref_CF_Descrizione { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Contains, DbType = "varchar(182) null")]
		public string Descrizione { get; set; }

		[ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Contains, DbType = "varchar(80) not null")]
		public string Ref_CFContattoTipo_Descrizione { get; set; }

		/// <summary>
		/// Captioned SO and nullable, so a contact need not name a site; its char(3) type matches
		/// CFCliDest.Cd_CFDest.
		/// </summary>
		[ColumnMetadata(Caption = "SO", FilterMode = FilterMode.Any, DbType = "char(3) null")]
		public string Cd_CFDest { get; set; }
		/// <summary>
		/// Selected = false and missing from GsgFactoryColumns, yet this property is the second
		/// part of PrimaryKeyColumns.
		/// </summary>
		[ColumnMetadata(Selected = false)]
		public int Id_CFContatto { get; set; }

		[ColumnMetadata(Caption = "Cellulare", FilterMode = FilterMode.Contains, DbType = "varchar(20) null")]
		public string Cellulare { get; set; }

		[ColumnMetadata(Caption = "Telefono", FilterMode = FilterMode.Contains, DbType = "varchar(20) null")]
		public string Telefono { get; set; }

		[ColumnMetadata(Caption = "Email", FilterMode = FilterMode.Contains, DbType = "varchar(100) null")]
		public string Email { get; set; }

		[ColumnMetadata(Caption = "Fax", FilterMode = FilterMode.Contains, DbType = "varchar(20) null")]
		public string Fax { get; set; }

		[ColumnMetadata(Caption = "Url", FilterMode = FilterMode.Contains, DbType = "varchar(128) null")]
		public string Url { get; set; }

		/// <summary>
		/// The caption repeats the raw name Cd_Agente_1, though the property name reads through
		/// Ref_CF to the agent code of CF.
		/// </summary>
		[ColumnMetadata(Caption = "Cd_Agente_1", FilterMode = FilterMode.Contains, DbType = "char(3) null")]
		public string Ref_CF_Cd_Agente_1 { get; set; }

		[ColumnMetadata(Caption = "Obsoleto", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public bool Obsoleto { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{ get { return new string[] { "Cd_CF", "Ref_CF_Descrizione", "Descrizione", "Ref_CFContattoTipo_Descrizione", "Cd_CFDest", "Cellulare", "Telefono", "Email", "Fax", "Url", "Ref_CF_Cd_Agente_1", "Obsoleto" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{ get { return new string[] { "Cd_CF", "Id_CFContatto" }; } }

		/// <summary>
		/// The single suggestion column is Descrizione, which its DbType allows to be null.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{ get { return new string[] { "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns
		{ get { return SuggestColumns; } }

	}
}
