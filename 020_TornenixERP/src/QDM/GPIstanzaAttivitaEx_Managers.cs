/*
 * Declares the row shape for the Attività di processo query: seventeen columns covering client,
 * activity, process, operators, flags and the Cd_DoSottoCommessa pair. The query metadata orders
 * rows by DataInizio descending, then by Id_GPIstanzaAttivita descending, and names GPIstanza as
 * the EntityCrudAdapter. A row is identified by the pair Id_GPIstanza and Id_GPIstanzaAttivita.
 * The three text columns marked FilterMode.Suggest are the suggestion columns.
 */
namespace Tornenix.ERP.QDM {
    using System;
    using Tornenix;
    using Tornenix.Data;
    using Tornenix.QDM;
    using System.Linq;
    using Newtonsoft.Json;
    using System.Windows.Forms;

    /// <summary>
    /// Newest start comes first. Rows starting at 10:00 and 09:00 come out in that order, and two
    /// rows that both start at 10:00 with activity ids 15 and 12 appear as 15, then 12.
    /// </summary>
    [QueryMetadataAttribute(Caption="Attività di processo", OrderBy="DataInizio desc, Id_GPIstanzaAttivita desc", EntityCrudAdapter="GPIstanza")]
    public class GPIstanzaAttivitaEx_Managers : Entity
    {

        /// <summary>
        /// RagioneSociale, DescrizioneAttivita and DescrizioneProcesso use FilterMode.Suggest and
        /// are exactly the three names in SuggestColumns.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "RagioneSociale", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
        public string RagioneSociale
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "DescrizioneAttivita", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
        public string DescrizioneAttivita
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Inizio", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DataInizio
        {
            get;
            set;
        }
        /// <summary>
        /// DataFine is nullable while DataInizio is not, matching their column types, so a row can
        /// have a start without an end.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Fine", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime null")]
        public DateTime? DataFine
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Cd_OperatoreIns", FilterMode = FilterMode.Text, DbType = "varchar(20) not null")]
        public string Cd_OperatoreIns
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Cd_Operatore", FilterMode = FilterMode.Text, DbType = "varchar(20) not null")]
        public string Cd_Operatore
        {
            get;
            set;
        }
        /// <summary>
        /// The property is Chiuso, although its caption reads Eseguita, and the column lists refer
        /// to Chiuso. Chiusura further down is a separate bool column.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Eseguita", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Chiuso
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Codice Cli/For", FilterMode = FilterMode.Text, DbType = "char(7) not null")]
        public string Cd_CF
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Id Processo ", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int Id_GPIstanza
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Id Attivita", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int Id_GPIstanzaAttivita
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Chiusura", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Chiusura
        {
            get;
            set;
        }
        /// <summary>
        /// This is the only nullable int in the class, so a row with no parent can hold null here
        /// instead of a number.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Id_GPIstanzaAttivita_Parent", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
        public int? Id_GPIstanzaAttivita_Parent
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Id_Operatore", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int Id_Operatore
        {
            get;
            set;
        }
        /// <summary>
        /// Two operator ids are kept per row, and both are declared not null, alongside the text
        /// codes Cd_OperatoreIns and Cd_Operatore above.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Id_Operatore_Manager", FilterMode = FilterMode.Date, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int Id_Operatore_Manager
        {
            get;
            set;
        }
        /// <summary>
        /// The caption Codice Commessa sits on Cd_DoSottoCommessa. This property and its _Desc
        /// companion are the only strings in the class whose columns allow null.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Codice Commessa", FilterMode = FilterMode.Text, DbType = "varchar(20) null")]
        public string Cd_DoSottoCommessa
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "Cd_DoSottoCommessa_Desc", FilterMode = FilterMode.Text, DbType = "varchar(50) null")]
        public string Cd_DoSottoCommessa_Desc
        {
            get;
            set;
        }
        [ColumnMetadataAttribute(Caption = "DescrizioneProcesso", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
        public string DescrizioneProcesso
        {
            get;
            set;
        }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get {
                return new string[] { "RagioneSociale", "DescrizioneAttivita", "DataInizio", "DataFine", "Cd_OperatoreIns", "Cd_Operatore", "Chiuso", "Cd_CF", "Id_GPIstanza", "Id_GPIstanzaAttivita", "Chiusura", "Id_GPIstanzaAttivita_Parent", "Id_Operatore", "Id_Operatore_Manager", "Cd_DoSottoCommessa", "Cd_DoSottoCommessa_Desc", "DescrizioneProcesso" };
            }
        }
        /// <summary>
        /// The key is a pair, so rows count as the same only when both values match. For example,
        /// process 7 with activity 42 and process 7 with activity 43 are distinct rows.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get {
                return new string[] { "Id_GPIstanza", "Id_GPIstanzaAttivita" };
            }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get {
                return new string[] { "RagioneSociale", "DescrizioneAttivita", "DescrizioneProcesso" };
            }
        }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get {
                return SuggestColumns;
            }
        }
    }
}
