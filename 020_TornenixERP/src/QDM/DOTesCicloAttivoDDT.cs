/*
 * Describes one result row of the active-cycle DDT document list for the Tornenix.QDM layer. Each
 * public property is a column whose caption, alignment, filter kind, SQL type and number format
 * come from its ColumnMetadata attribute, and the class-level QueryMetadata supplies the list
 * caption and default ordering. Four Entity overrides, all marked JsonIgnore, return column-name
 * arrays for the factory columns, the key and the suggestions. These arrays name properties by
 * string literal, so they have to be kept in step with the property names by hand. The fatture
 * accompagnatorie class that follows has the same shape but a different caption and no
 * RigheMerceEvadibili column.
 */
using Tornenix.QDM;

using Newtonsoft.Json;

using System;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// The OrderBy string sorts on DataDoc first and then NumeroDoc, both descending. NumeroDoc is
    /// declared varchar(10), so that second key compares as text: "9" ranks above "10", and "9"
    /// therefore comes before "10" within one date.
    /// </summary>
    [QueryMetadata(Caption = "Documenti Ciclo Attivo - DDT",  OrderBy = "DataDoc desc, NumeroDoc desc", BlockedCols = 1)]
    public class DOTesCicloAttivoDDT : Entity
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
        /// A column whose DbType says "null" uses a Nullable CLR type (decimal?, DateTime?) when
        /// the type is a value type, while "not null" pairs with plain decimal, DateTime, short,
        /// bool or int. Keep the two in step when either changes, because a non-nullable property
        /// cannot hold a database NULL. With FormatMask N2, a stored 1234.567891 displays as
        /// 1,234.57 under an en-US culture.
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
        /// With N3, three of the six stored decimals are shown, so 1.123456 displays as 1.123.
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
        /// <summary>
        /// This property is one of the names in this class's GsgFactoryColumns list and has no
        /// counterpart in the fatture accompagnatorie class. Its smallint type maps to short, which
        /// holds -32768 to 32767.
        /// </summary>
        [ColumnMetadata(Caption = "Evaso", TextAlign = HorizontalAlignment.Center, FilterMode = FilterMode.DateTimeRange, DbType = "smallint not null")]
        public short RigheMerceEvadibili { get; set; }
        [ColumnMetadata(Caption = "RigheSpesaEvadibili", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.DateTimeRange, Selected = false, DbType = "smallint not null")]
        public short RigheSpesaEvadibili { get; set; }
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
        /// The type is nvarchar, not varchar, so the two-character symbol is stored as Unicode, and
        /// a sign such as € fits without code-page loss.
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
        /// This column has no Caption or DbType, only Selected = false. It is still the one column
        /// that PrimaryKeyColumns returns.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; }
        /// <summary>
        /// The list holds, as string literals in declaration order, exactly the 17 columns that are
        /// not marked Selected = false. Adding, removing or renaming a visible column means editing
        /// this list as well, since nothing here checks the strings against the properties.
        /// JsonIgnore keeps this member out of Newtonsoft.Json output, as it does for the other
        /// three overrides.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                // A new array is built on every get, so a caller that changes its copy does not
                // alter what the next caller receives.
                return new string[] {"EsAnno", "Cd_DO", "NumeroDoc", "DataDoc", "Ref_CF_Descrizione", "Ext_DOTotali_TotDocumentoV", "Ref_Agente_1_Descrizione", "Esecutivo", "Cd_CF", "RigheMerceEvadibili", "Modificabile", "Prelevabile", "TipoDocumento", "Ref_VL_Simbolo", "NumeroDocRif", "DataDocRif", "DOBitMask" };
            }
        }

        /// <summary>
        /// The key has a single element, so a row is identified by Id_DOTes alone and not by the
        /// EsAnno, Cd_DO and NumeroDoc values shown in the grid.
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
        /// The two suggestion columns are the document number and the counterpart's company name,
        /// and both use the DistintSLList filter mode.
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
        /// This getter calls the SuggestColumns getter, so the searchable set always matches the
        /// suggestion set while arriving as a separate array. A change to SuggestColumns carries
        /// over to both.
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
