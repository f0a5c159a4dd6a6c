/*
 * Declares a 40-column query holding all 34 columns of DOTes plus RigheMerceEvadibili,
 * RigheSpesaEvadibili, Ref_VL_Simbolo, DataConsegna, DataDocRif and CliFor. It is ordered by
 * DataDoc and then NumeroDoc, both descending. Each property's attribute sets caption, filter
 * mode, alignment and SQL type. Twenty-two properties are marked Selected = false, and the
 * remaining 18 are exactly the names GsgFactoryColumns returns, in declaration order. Rows are
 * keyed on Id_DOTes, and suggestions use NumeroDoc and Ref_CF_Descrizione.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// NumeroDoc after DataDoc orders documents that share a date. Both names are plain strings
    /// that must track the property names.
    /// </summary>
    [QueryMetadata(Caption = "Documenti Ciclo Passivo", OrderBy = "DataDoc desc, NumeroDoc desc", BlockedCols = 1)]
    public class DOTesCicloPassivo : Entity
    {
        /// <summary>
        /// Shared columns differ from their DOTes counterparts in caption, alignment and filter
        /// mode; for example, Cd_DO is captioned Cod. and centred here but Tipo there.
        /// </summary>
        [ColumnMetadata(Caption = "Esercizio", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, DbType = "char(4) null")]
        public string EsAnno { get; set; }

        [ColumnMetadata(Caption = "Cod.", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_DO { get; set; }

        /// <summary>
        /// NumeroDoc keeps the Contains filter it has in DOTes.
        /// </summary>
        [ColumnMetadata(Caption = "Num.", FilterMode = FilterMode.Contains, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string NumeroDoc { get; set; }

        [ColumnMetadata(Caption = "Data", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DataDoc { get; set; }

        /// <summary>
        /// Ref_CF_Descrizione and Ref_Agente_1_Descrizione use Contains here, while DOTes filters
        /// the same columns with Match.
        /// </summary>
        [ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.Contains, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; }

        /// <summary>
        /// Totale uses FilterMode.None here, where DOTes filters the same total with Between. It
        /// stays decimal? because the SQL column allows null.
        /// </summary>
        [ColumnMetadata(Caption = "Totale", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotDocumentoV { get; set; }

        /// <summary>
        /// Cd_VL and Ref_VL_Simbolo both carry the caption Valuta. Only Ref_VL_Simbolo is in
        /// GsgFactoryColumns, since Cd_VL is Selected = false.
        /// </summary>
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Match, Selected = false, DbType = "char(3) null")]
        public string Cd_VL { get; set; }
        [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.Contains, DbType = "varchar(80) not null")]
        public string Ref_Agente_1_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Pag.", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(4) null")]
        public string Cd_PG { get; set; }
        [ColumnMetadata(Caption = "Da pagare", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotaPagareV { get; set; }
        /// <summary>
        /// DataConsegna and DataDocRif are the only nullable dates in the class, following their
        /// smalldatetime null type, while DataDoc stays non-nullable.
        /// </summary>
        [ColumnMetadata(Caption = "Consegna", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "smalldatetime null")]
        public DateTime? DataConsegna { get; set; }
        [ColumnMetadata(Caption = "Es", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Esecutivo { get; set; }
        [ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.Match, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }
        [ColumnMetadata(Caption = "Destinazione", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "char(3) null")]
        public string Cd_CFDest { get; set; }
        [ColumnMetadata(Caption = "Cod. Con.", FilterMode = FilterMode.Match, Selected = false, DbType = "char(3) null")]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Cod. Con. Descrizione", FilterMode = FilterMode.Match, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_CN_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Agente 1", FilterMode = FilterMode.Match, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; }
        [ColumnMetadata(Caption = "Agente 2", FilterMode = FilterMode.Match, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_2 { get; set; }
        [ColumnMetadata(Caption = "Agente 2 Rag. Soc.", FilterMode = FilterMode.Match, Selected = false, DbType = "varchar(80) not null")]
        public string Ref_Agente_2_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Cambio", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public decimal Cambio { get; set; }
        [ColumnMetadata(Caption = "Listino1", FilterMode = FilterMode.Match, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_1 { get; set; }
        [ColumnMetadata(Caption = "Listino2", FilterMode = FilterMode.Match, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_2 { get; set; }
        [ColumnMetadata(Caption = "Commessa", FilterMode = FilterMode.Match, Selected = false, DbType = "varchar(20) null")]
        public string Cd_DOSottoCommessa { get; set; }
        [ColumnMetadata(Caption = "Righe", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short Righe { get; set; }
        [ColumnMetadata(Caption = "Righe Ev.", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short RigheEvadibili { get; set; }
        [ColumnMetadata(Caption = "Acconto", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AccontoV { get; set; }
        [ColumnMetadata(Caption = "Abbuono", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AbbuonoV { get; set; }
        /// <summary>
        /// RigheMerceEvadibili is captioned Evaso and is among the 18 listed columns.
        /// RigheSpesaEvadibili and RigheEvadibili are both Selected = false.
        /// </summary>
        [ColumnMetadata(Caption = "Evaso", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Center, DbType = "smallint not null")]
        public short RigheMerceEvadibili { get; set; }
        [ColumnMetadata(Caption = "RigheSpesaEvadibili", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short RigheSpesaEvadibili { get; set; }
        [ColumnMetadata(Caption = "Ed", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool IvaSospesa { get; set; }
        /// <summary>
        /// Modificabile and Prelevabile use FilterMode.None here, unlike the Between filters they
        /// have in DOTes.
        /// </summary>
        [ColumnMetadata(Caption = "Md", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Modificabile { get; set; }
        [ColumnMetadata(Caption = "Pr", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Prelevabile { get; set; }
        [ColumnMetadata(Caption = "Tipo Doc.", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, DbType = "char(1) not null")]
        public string TipoDocumento { get; set; }
        [ColumnMetadata(Caption = "TipoDocDesc", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        /// <summary>
        /// nvarchar(2) holds at most two Unicode characters, beside the three-character Cd_VL code.
        /// </summary>
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.None, DbType = "nvarchar(2) null")]
        public string Ref_VL_Simbolo { get; set; }
        [ColumnMetadata(Caption = "Rif.", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, DbType = "varchar(20) null")]
        public string NumeroDocRif { get; set; }
        [ColumnMetadata(Caption = "Data Rif.", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime null")]
        public DateTime? DataDocRif { get; set; }
        /// <summary>
        /// char(1) not null means a value read from the column is always exactly one character.
        /// </summary>
        [ColumnMetadata(Caption = "CliFor", FilterMode = FilterMode.Match, DbType = "char(1) not null")]
        public string CliFor { get; set; }
        [ColumnMetadata(Caption = "DOBitMask", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int DOBitMask { get; set; }
        /// <summary>
        /// As in DOTes, Id_DOTes has no caption or DbType and is named only as the key.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; }

        /// <summary>
        /// Returns exactly the 18 properties without Selected = false, in declaration order.
        /// Changing a column's Selected flag breaks that correspondence unless this list is edited
        /// too.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new string[] { "EsAnno", "Cd_DO", "NumeroDoc", "DataDoc", "Ref_CF_Descrizione", "Ext_DOTotali_TotDocumentoV", "Ref_Agente_1_Descrizione", 
            "Esecutivo", "Cd_CF", "RigheMerceEvadibili", "Modificabile", "Prelevabile", "TipoDocumento", "Ref_VL_Simbolo", "NumeroDocRif", "DataDocRif", "CliFor", "DOBitMask" }; } }

        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new string[] { "Id_DOTes" }; } }

        /// <summary>
        /// Drops the type description that DOTes suggests on, leaving NumeroDoc and
        /// Ref_CF_Descrizione; SuggestSearchableColumns returns this same list.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new string[] { "NumeroDoc", "Ref_CF_Descrizione" }; } }

        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
