/*
 * Maps each row of the query named in the class summary to a typed object. It has the same columns
 * as the active-cycle document class, without CliFor, and uses the same sort: newest DataDoc
 * first, then NumeroDoc descending. Per-column attributes set the caption, filter mode, alignment,
 * SQL type and default visibility. The overridden arrays name the default columns, the Id_DOTes
 * key and the suggestion columns for the base Entity. Some filter modes, captions and alignments
 * differ from the sibling class, so a change to one class does not carry over to the other.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Tornenix.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.QDM;


namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// [DO_Tes_CicloAttivo_Preventivi]
    /// </summary>
    [QueryMetadata(Caption = "Documenti Ciclo Attivo - Preventivi", OrderBy = "DataDoc desc, NumeroDoc desc", BlockedCols = 1)]
    public class DOTesCicloAttivoPreventivi : Tornenix.QDM.Entity
    {
        [ColumnMetadata(Caption = "Esercizio", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "char(4) null")]
        public string EsAnno { get; set; }

        [ColumnMetadata(Caption = "Cod.", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_DO { get; set; }
        
        /// <summary>
        /// This varchar(10) column is the second sort key, and it sorts as text: in descending
        /// order "9" comes before "10". In this class it is the only PartialSuggest column.
        /// </summary>
        [ColumnMetadata(Caption = "Num.", FilterMode = FilterMode.PartialSuggest, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string NumeroDoc { get; set; }
        
        /// <summary>
        /// This is the primary sort key, not null in SQL, so it maps to a plain DateTime.
        /// </summary>
        [ColumnMetadata(Caption = "Data", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DataDoc { get; set; }
        
        /// <summary>
        /// This uses Suggest, not PartialSuggest, yet it is still listed in SuggestColumns.
        /// </summary>
        [ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Pag.", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(4) null")]
        public string Cd_PG { get; set; }
        
        /// <summary>
        /// This is nullable in SQL, so it is a Decimal? here. The N2 mask rounds the six stored
        /// decimals for display: 99.995 shows as 100.00.
        /// </summary>
        [ColumnMetadata(Caption = "Totale", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public Decimal? Ext_DOTotali_TotDocumentoV { get; set; }

        /// <summary>
        /// This is hidden by default. The visible Ref_VL_Simbolo carries the caption "Simbolo", so
        /// the two headings do not clash.
        /// </summary>
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Suggest, Selected = false, DbType = "char(3) null")]
        public string Cd_VL { get; set; }

        /// <summary>
        /// The agent name uses Suggest and is not in SuggestColumns.
        /// </summary>
        [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
        public string Ref_Agente_1_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Da pagare", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public Decimal? Ext_DOTotali_TotaPagareV { get; set; }

        [ColumnMetadata(Caption = "Consegna", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "smalldatetime null")]
        public DateTime? DataConsegna { get; set; }

        [ColumnMetadata(Caption = "Es", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Esecutivo { get; set; }
        
        [ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.Suggest, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }
        
        [ColumnMetadata(Caption = "Destinazione", FilterMode = FilterMode.Suggest, Selected = false, DbType = "char(3) null")]
        public string Cd_CFDest { get; set; }
        
        [ColumnMetadata(Caption = "Cod. Con.", FilterMode = FilterMode.Suggest, Selected = false, DbType = "char(3) null")]
        public string Cd_CN { get; set; }

        [ColumnMetadata(Caption = "Cod. Con. Descrizione", FilterMode = FilterMode.Suggest, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_CN_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Agente 1", FilterMode = FilterMode.Suggest, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; }

        [ColumnMetadata(Caption = "Agente 2", FilterMode = FilterMode.Suggest, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_2 { get; set; }

        [ColumnMetadata(Caption = "Agente 2 Rag. Soc.", FilterMode = FilterMode.Suggest, Selected = false, DbType = "varchar(80) not null")]
        public string Ref_Agente_2_Descrizione { get; set; }

        /// <summary>
        /// This is a non-null exchange value shown with three decimals, so 0.876543 shows as 0.877.
        /// </summary>
        [ColumnMetadata(Caption = "Cambio", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public decimal Cambio { get; set; }

        [ColumnMetadata(Caption = "Listino1", FilterMode = FilterMode.Suggest, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_1 { get; set; }

        [ColumnMetadata(Caption = "Listino2", FilterMode = FilterMode.Suggest, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_2 { get; set; }

        /// <summary>
        /// The caption is "SottoCommessa", while the sibling class shows the same column as
        /// "Commessa".
        /// </summary>
        [ColumnMetadata(Caption = "SottoCommessa", FilterMode = FilterMode.Suggest, Selected = false, DbType = "varchar(20) null")]
        public string Cd_DOSottoCommessa { get; set; }

        /// <summary>
        /// A smallint maps exactly to Int16, so stored counts always fit.
        /// </summary>
        [ColumnMetadata(Caption = "Righe", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 Righe { get; set; }

        [ColumnMetadata(Caption = "Righe Ev.", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 RigheEvadibili { get; set; }

        [ColumnMetadata(Caption = "Acconto", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AccontoV { get; set; }

        /// <summary>
        /// This is the one visible row count, captioned "Evaso". RigheSpesaEvadibili and the other
        /// counts start hidden.
        /// </summary>
        [ColumnMetadata(Caption = "Evaso", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Center, DbType = "smallint not null")]
        public Int16 RigheMerceEvadibili { get; set; }

        [ColumnMetadata(Caption = "RigheSpesaEvadibili", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 RigheSpesaEvadibili { get; set; }

        [ColumnMetadata(Caption = "Abbuono", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AbbuonoV { get; set; }

        /// <summary>
        /// This is a non-null bit in the default set and accepts every filter mode.
        /// </summary>
        [ColumnMetadata(Caption = "Md", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Modificabile { get; set; }
        
        [ColumnMetadata(Caption = "Pr", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Prelevabile { get; set; }
        
        [ColumnMetadata(Caption = "Ed", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool IvaSospesa { get; set; }
        
        [ColumnMetadata(Caption = "Tipo Doc.", FilterMode = FilterMode.Suggest, DbType = "char(1) not null")]
        public string TipoDocumento { get; set; }

        [ColumnMetadata(Caption = "TipoDocDesc", FilterMode = FilterMode.Suggest, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Simbolo", FilterMode = FilterMode.All, DbType = "nvarchar(2) null")]
        public string Ref_VL_Simbolo { get; set; }

        /// <summary>
        /// This is a nullable date, aligned right and declared before NumeroDocRif. The factory
        /// list keeps that same order.
        /// </summary>
        [ColumnMetadata(Caption = "DataDocRif", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? DataDocRif { get; set; }

        [ColumnMetadata(Caption = "NumeroDocRif", FilterMode = FilterMode.Suggest, DbType = "varchar(20) null")]
        public string NumeroDocRif { get; set; }

        /// <summary>
        /// This is a non-null int with no display format, so it shows as a raw integer.
        /// </summary>
        [ColumnMetadata(Caption = "DOBitMask", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int DOBitMask { get; set; }

        /// <summary>
        /// This is hidden and has no caption. It is the single key column named below.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; }

        /// <summary>
        /// These 17 names are the properties without Selected = false, in declaration order, and
        /// there is no CliFor among them. The strings are not checked against the properties, so a
        /// renamed or added column must be updated here by hand. Each call builds a new array, and
        /// JsonIgnore keeps it out of Newtonsoft serialization.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "EsAnno", "Cd_DO", "NumeroDoc", "DataDoc", "Ref_CF_Descrizione", "Ext_DOTotali_TotDocumentoV", "Ref_Agente_1_Descrizione", "Esecutivo", "Cd_CF", "RigheMerceEvadibili", "Modificabile", "Prelevabile", "TipoDocumento", "Ref_VL_Simbolo", "DataDocRif", "NumeroDocRif", "DOBitMask" }; } }
        /// <summary>
        /// One column, Id_DOTes, identifies each row.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Id_DOTes" }; } }
        /// <summary>
        /// There are two suggestion columns here, not three: the agent name is left out, unlike in
        /// the sibling class.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "NumeroDoc", "Ref_CF_Descrizione" }; } }
        /// <summary>
        /// This returns a fresh SuggestColumns array, so the searched columns always match the
        /// suggested ones.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

    }
}
