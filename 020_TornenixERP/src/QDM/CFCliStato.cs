/*
 * Declares the customer-status entity, whose two-part key starts with TipoCF. TipoCF is hidden
 * from selection and absent from GsgFactoryColumns, and it is followed in the key by the visible
 * Cd_CFStato.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Stato Clienti", BlockedCols = 1)]
	public class CFCliStato : Entity
	{
		[ColumnMetadata(Caption = "Stato", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
		public string Cd_CFStato { get; set; }
		/// <summary>
		/// TipoCF is not shown, yet it comes first in PrimaryKeyColumns, so the same status code
		/// can exist once for each TipoCF value.
		/// </summary>
		[ColumnMetadata(Selected = false)]
		public string TipoCF { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Contains, DbType = "varchar(60) not null")]
		public string Descrizione { get; set; }

		/// <summary>
		/// Contabilita and Documenti are one-character codes, held as strings rather than as char.
		/// </summary>
		[ColumnMetadata(Caption = "Contabilità", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(1) not null")]
		public string Contabilita { get; set; }

		[ColumnMetadata(Caption = "Documenti", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "char(1) not null")]
		public string Documenti { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{ get { return new string[] { "Cd_CFStato", "Descrizione", "Contabilita", "Documenti" }; } }

		/// <summary>
		/// Key order is TipoCF then Cd_CFStato, the reverse of the order in which they are declared
		/// above.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{ get { return new string[] { "TipoCF", "Cd_CFStato" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{ get { return new string[] { "Cd_CFStato", "Descrizione" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns
		{ get { return SuggestColumns; } }

	}
}
