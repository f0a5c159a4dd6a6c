/*
 * Describes one result row of the active-cycle list of fatture accompagnatorie, using the same
 * column set, attribute values and overrides as the DDT class above. It has no RigheMerceEvadibili
 * property, so its GsgFactoryColumns list holds 16 names instead of 17. Column metadata comes from
 * each ColumnMetadata attribute, and the list caption and default ordering come from
 * QueryMetadata. The name arrays returned by the JsonIgnore overrides refer to properties by
 * string literal and must be edited together with any property rename.
 */
using Tornenix.QDM;

using Newtonsoft.Json;

using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// The ordering runs newest DataDoc first and then NumeroDoc descending. Because NumeroDoc is
    /// varchar(10), the second key orders as text, so "9" sorts before "10" on the same date.
    /// </summary>
    [QueryMetadata(Caption = "Documenti Ciclo Attivo - Fatture Accompagnatorie",  OrderBy = "DataDoc desc, NumeroDoc desc", BlockedCols = 1)]
    public class DOTesCicloAttivoFattureAccompagnatorie : Entity
    {
        [ColumnMetadata(Caption = "Esercizio", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DistinctList, DbType = "char(4) null")]
        public string EsAnno { get; set; }
        [ColumnMetadata(Caption = "Tipo", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DistinctList, DbType = "char(3) not null")]
        public string Cd_DO { get; set; }
        [ColumnMetadata(Caption = "Num.", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DistintSLList, DbType = "varchar(10) null")]
        public string NumeroDoc { get; set; }
        [ColumnMetadata(Caption = "Data", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DateTimeRange, DbType = "smalldatetime not null")]
        public DateTime DataDoc { get; set; }
        [ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.DistintSLList, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; }
        /// <summary>
        /// The nullable decimal matches the "null" in the DbType. Turning it into a plain decimal
        /// would leave no way to hold a NULL total. N2 shows two of the six stored decimals, so
        /// 250.005000 displays as 250.01 under an en-US culture.
        /// </summary>
        [ColumnMetadata(Caption = "Totale", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.None, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotDocumentoV { get; set; }
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.DistinctList, Selected = false, DbType = "char(3) null")]
        public string Cd_VL { get; set; }
        [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.DistintSLList, DbType = "varchar(80) not null")]
        public string Ref_Agente_1_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Pag.", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DistinctList, Selected = false, DbType = "char(4) null")]
        public string Cd_PG { get; set; }
        [ColumnMetadata(Caption = "Da pagare", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.None, Selected = false, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotaPagareV { get; set; }
        [ColumnMetadata(Caption = "Consegna", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DateTimeRange, Selected = false, DbType = "smalldatetime null")]
        public DateTime? DataConsegna { get; set; }
        [ColumnMetadata(Caption = "Es", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.None, DbType = "bit not null")]
        public bool Esecutivo { get; set; }
        [ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.DistinctList, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }
        [ColumnMetadata(Caption = "Destinazione", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.DistinctList, Selected = false, DbType = "char(3) null")]
        public string Cd_CFDest { get; set; }


        [ColumnMetadata(Caption = "Cod. Con.", FilterMode = FilterMode.DistinctList, Selected = false, DbType = "char(3) null")]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Cod. Con. Descrizione", FilterMode = FilterMode.DistinctList, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_CN_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Agente 1", FilterMode = FilterMode.DistinctList, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; }
        [ColumnMetadata(Caption = "Agente 2", FilterMode = FilterMode.DistinctList, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_2 { get; set; }
        [ColumnMetadata(Caption = "Agente 2 Rag. Soc.", FilterMode = FilterMode.DistinctList, Selected = false, DbType = "varchar(80) not null")]
        public string Ref_Agente_2_Descrizione { get; set; }
        /// <summary>
        /// This column is declared not null and is therefore a plain decimal. N3 shows three
        /// decimals, so 0.987654 displays as 0.988.
        /// </summary>
        [ColumnMetadata(Caption = "Cambio", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.DateTimeRange, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public decimal Cambio { get; set; }
        [ColumnMetadata(Caption = "Listino1", FilterMode = FilterMode.DistinctList, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_1 { get; set; }
        [ColumnMetadata(Caption = "Listino2", FilterMode = FilterMode.DistinctList, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_2 { get; set; }
        [ColumnMetadata(Caption = "Commessa", FilterMode = FilterMode.DistinctList, Selected = false, DbType = "varchar(20) null")]
        public string Cd_DOSottoCommessa { get; set; }
        [ColumnMetadata(Caption = "Righe", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.DateTimeRange, Selected = false, DbType = "smallint not null")]
        public short Righe { get; set; }
        [ColumnMetadata(Caption = "Righe Ev.", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.DateTimeRange, Selected = false, DbType = "smallint not null")]
        public short RigheEvadibili { get; set; }
        [ColumnMetadata(Caption = "Acconto", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.DateTimeRange, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AccontoV { get; set; }
        [ColumnMetadata(Caption = "Abbuono", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.DateTimeRange, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AbbuonoV { get; set; }
        [ColumnMetadata(Caption = "Ed", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.DateTimeRange, Selected = false, DbType = "bit not null")]
        public bool IvaSospesa { get; set; }
        [ColumnMetadata(Caption = "Md", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.None, DbType = "bit not null")]
        public bool Modificabile { get; set; }
        [ColumnMetadata(Caption = "Pr", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.None, DbType = "bit not null")]
        public bool Prelevabile { get; set; }
        [ColumnMetadata(Caption = "Tipo Doc.", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DistinctList, DbType = "char(1) not null")]
        public string TipoDocumento { get; set; }
        [ColumnMetadata(Caption = "TipoDocDesc", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DistinctList, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        /// <summary>
        /// Unicode nvarchar(2) leaves room for a one- or two-character currency sign such as €.
        /// </summary>
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.None, DbType = "nvarchar(2) null")]
        public string Ref_VL_Simbolo { get; set; }                
        [ColumnMetadata(Caption = "Rif.", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DistinctList, DbType = "varchar(20) null")]
        public string NumeroDocRif { get; set; }
        [ColumnMetadata(Caption = "Data Rif.", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DateTimeRange, DbType = "smalldatetime null")]
        public DateTime? DataDocRif { get; set; }
        [ColumnMetadata(Caption = "DOBitMask", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.None, DbType = "int not null")]
        public int DOBitMask { get; set; }

        /// <summary>
        /// This column carries no Caption or DbType, only Selected = false. It is the single column
        /// returned by PrimaryKeyColumns.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; }
        /// <summary>
        /// The names are string literals in declaration order and match exactly the 16 columns not
        /// marked Selected = false. A visible column that is added, dropped or renamed must be
        /// changed here too, because nothing ties these strings to the properties.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                // Each get builds a new array, so a change made by one caller does not reach the
                // next.
                return new string[] {"EsAnno", "Cd_DO", "NumeroDoc", "DataDoc", "Ref_CF_Descrizione", "Ext_DOTotali_TotDocumentoV", "Ref_Agente_1_Descrizione", "Esecutivo", "Cd_CF", "Modificabile", "Prelevabile", "TipoDocumento", "Ref_VL_Simbolo", "NumeroDocRif", "DataDocRif", "DOBitMask" };
            }
        }

        /// <summary>
        /// Rows are keyed by Id_DOTes alone, which is an int absent from the visible column list.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new string[] { "Id_DOTes" };
            }
        }

        /// <summary>
        /// Suggestions use the document number and the counterpart's company name.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new string[] { "NumeroDoc", "Ref_CF_Descrizione" };
            }
        }
        /// <summary>
        /// This getter returns the SuggestColumns getter's result, so the two sets always hold the
        /// same names, each in its own array. Editing SuggestColumns changes both.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get
            {
                return SuggestColumns;
            }
        }
    }
}
