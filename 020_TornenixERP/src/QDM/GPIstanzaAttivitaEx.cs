/*
 * Describes a process activity row for the Entity base and names GPIstanza as its
 * EntityCrudAdapter. The query metadata sorts by DataInizio and then Id_GPIstanzaAttivita, both
 * descending. Each property pairs a caption, a filter mode and an SQL type: DataInizio is not
 * null, while DataFine is nullable, matching DateTime and DateTime?. Chiuso and Chiusura are
 * separate bit columns, and Id_GPIstanzaAttivita_Parent may be null. The overrides list the
 * columns for the base, key on the process and activity ids together, and pick three text columns
 * for suggestions.
 */
using System;
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Attività di Processo</summary>
	[QueryMetadata(Caption = "Attività di Processo", OrderBy = "DataInizio desc, Id_GPIstanzaAttivita desc", EntityCrudAdapter = "GPIstanza")]
	public class GPIstanzaAttivitaEx : Entity
	{
		/// <summary>Ragione Sociale</summary>
		[ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.Like, DbType = "varchar(80) not null")]
		public string RagioneSociale { get; set; }

		/// <summary>Attivita</summary>
		[ColumnMetadata(Caption = "Attivita", FilterMode = FilterMode.Like, DbType = "varchar(80) not null")]
		public string DescrizioneAttivita { get; set; }

		/// <summary>Inizio</summary>
		[ColumnMetadata(Caption = "Inizio", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
		public DateTime DataInizio { get; set; }

		/// <summary>Fine</summary>
		[ColumnMetadata(Caption = "Fine", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime null")]
		public DateTime? DataFine { get; set; }

		/// <summary>Creato da</summary>
		[ColumnMetadata(Caption = "Creato da", FilterMode = FilterMode.Suggest, DbType = "varchar(20) not null")]
		public string Cd_OperatoreIns { get; set; }

		/// <summary>Assegnato</summary>
		[ColumnMetadata(Caption = "Assegnato", FilterMode = FilterMode.Suggest, DbType = "varchar(20) not null")]
		public string Cd_Operatore { get; set; }

		/// <summary>Eseguita</summary>
		[ColumnMetadata(Caption = "Eseguita", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public bool Chiuso { get; set; }

		/// <summary>Codice Cli/For</summary>
		[ColumnMetadata(Caption = "Codice Cli/For", FilterMode = FilterMode.Suggest, DbType = "char(7) not null")]
		public string Cd_CF { get; set; }

		/// <summary>Id Processo</summary>
		[ColumnMetadata(Caption = "Id Processo", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
		public int Id_GPIstanza { get; set; }

		/// <summary>Id Attivita</summary>
		[ColumnMetadata(Caption = "Id Attivita", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
		public int Id_GPIstanzaAttivita { get; set; }

		/// <summary>Attività di Chiusura</summary>
		[ColumnMetadata(Caption = "Attività di Chiusura", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public bool Chiusura { get; set; }

		/// <summary>Id_GPIstanzaAttivita_Parent</summary>
		[ColumnMetadata(Caption = "Id_GPIstanzaAttivita_Parent", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Center, DbType = "int null")]
		public int? Id_GPIstanzaAttivita_Parent { get; set; }

		/// <summary>Id_Operatore</summary>
		[ColumnMetadata(Caption = "Id_Operatore", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
		public int Id_Operatore { get; set; }

		/// <summary>Codice Commessa</summary>
		[ColumnMetadata(Caption = "Codice Commessa", FilterMode = FilterMode.Suggest, DbType = "varchar(20) null")]
		public string Cd_DoSottoCommessa { get; set; }

		/// <summary>Cd_DoSottoCommessa_Desc</summary>
		[ColumnMetadata(Caption = "Cd_DoSottoCommessa_Desc", FilterMode = FilterMode.Suggest, DbType = "varchar(50) null")]
		public string Cd_DoSottoCommessa_Desc { get; set; }

		/// <summary>DescrizioneProcesso</summary>
		[ColumnMetadata(Caption = "DescrizioneProcesso", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
		public string DescrizioneProcesso { get; set; }

		/// <summary>
		/// Lists all sixteen properties in declaration order. These are plain strings, so a renamed
		/// property still compiles while its entry here goes stale.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "RagioneSociale", "DescrizioneAttivita",
			"DataInizio", "DataFine", "Cd_OperatoreIns", "Cd_Operatore", "Chiuso", "Cd_CF", "Id_GPIstanza",
			"Id_GPIstanzaAttivita", "Chiusura", "Id_GPIstanzaAttivita_Parent", "Id_Operatore", "Cd_DoSottoCommessa",
			"Cd_DoSottoCommessa_Desc", "DescrizioneProcesso" };

		/// <summary>
		/// A two-part key: Id_GPIstanza and Id_GPIstanzaAttivita together identify a row. The same
		/// activity id under two process ids gives two distinct keys, for example (10, 5) and (11,
		/// 5).
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Id_GPIstanza", "Id_GPIstanzaAttivita" };

		/// <summary>
		/// Offers the customer name, activity description and process description. RagioneSociale
		/// and DescrizioneAttivita filter with Like, while DescrizioneProcesso filters with
		/// Suggest.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "RagioneSociale", "DescrizioneAttivita", "DescrizioneProcesso" };

		/// <summary>
		/// Returns SuggestColumns as is. That getter builds a fresh array on each call, so the two
		/// lists never share one instance.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => SuggestColumns;
	}
}
