/*
 * Declares two query row shapes for purchase-cycle documents, both deriving from Entity, one
 * captioned for orders and one for requests for offer. The two classes hold the same properties in
 * the same order with identical ColumnMetadata and identical overrides, and differ only in class
 * name and QueryMetadata caption, so a column change made in one must be repeated in the other to
 * keep them alike. Each property's attribute pairs a caption and alignment with a filter mode and
 * a SQL column type. The overridden array properties then name, as plain strings, the default
 * column set, the key and the suggestion columns.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    #region Ciclo passivo - Ordini

    /// <summary>
    /// The OrderBy string sorts by DataDoc descending, then NumeroDoc descending, so the newest
    /// documents come first and documents sharing a date follow by number, highest first.
    /// </summary>
    [QueryMetadata(
      Caption = "Documenti Ciclo Passivo - Ordini",
      OrderBy = "DataDoc desc, NumeroDoc desc",
      BlockedCols = 1
    )]
    public class DOTesCicloPassivoOrdini : Entity
    {
        /// <summary>
        /// Codes and descriptive text use FilterMode.Equal, NumeroDoc alone uses Like, dates,
        /// counts and most stored amounts use Range, and the two totals and most bit flags use
        /// Default; a new column should follow the pattern of its type.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Esercizio", TextAlign = HorizontalAlignment.Center, DbType = "char(4) null")]
        public String EsAnno { get; set; }
        
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Cod.", TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
        public String Cd_DO { get; set; }
        /// <summary>
        /// NumeroDoc is text, varchar(10), not a number; it is the only Like-filtered column, the
        /// second OrderBy key and one of the two suggestion columns.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Like, Caption = "Num.", TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public String NumeroDoc { get; set; }

        /// <summary>
        /// smalldatetime has a narrower range than DateTime and minute precision, so 14:35:50 is
        /// stored as 14:36, and DateTime.MinValue, the value of an unset non-nullable property,
        /// falls outside the column's range.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Data", TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DataDoc { get; set; }
        /// <summary>
        /// String is used for every text column whatever its nullability, so a "not null" DbType
        /// here is not enforced by the C# type; value types instead follow it, with null columns
        /// mapped to DateTime? or Decimal? and not-null ones to plain types.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Ragione Sociale", DbType = "varchar(80) not null")]
        public String Ref_CF_Descrizione { get; set; }
        /// <summary>
        /// Cd_PG is the first column marked Selected = false; the columns marked this way are
        /// exactly those left out of GsgFactoryColumns, and every other column appears there in
        /// declaration order.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Pag.", TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(4) null")]
        public String Cd_PG { get; set; }

        /// <summary>
        /// numeric(18,6) allows twelve integer and six fractional digits, while FormatMask N2, a
        /// .NET standard numeric format, shows two decimals, so 1234.567891 renders as 1,234.57
        /// under an English culture.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Totale", TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public Decimal? Ext_DOTotali_TotDocumentoV { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Valuta", Selected = false, DbType = "char(3) null")]
        public String Cd_VL { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Agente", DbType = "varchar(80) not null")]
        public String Ref_Agente_1_Descrizione { get; set; }
        /// <summary>
        /// Same type and mask as the total above but not selected; both are Decimal?, so a missing
        /// amount reads as null rather than zero.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Da pagare", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public Decimal? Ext_DOTotali_TotaPagareV { get; set; }

        /// <summary>
        /// Nullable counterpart of DataDoc: smalldatetime null maps to DateTime?, so an unset
        /// DataConsegna stays null instead of DateTime.MinValue.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Consegna", TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "smalldatetime null")]
        public DateTime? DataConsegna { get; set; }

        /// <summary>
        /// bit not null maps to Boolean, so this flag is never null and its default false is a
        /// valid stored value, unlike the DateTime default.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Es", TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public Boolean Esecutivo { get; set; }

        /// <summary>
        /// char(7) is fixed width in SQL Server, so a shorter code is stored padded with trailing
        /// spaces to seven characters.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Cli/For", DbType = "char(7) not null")]
        public String Cd_CF { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Destinazione", Selected = false, DbType = "char(3) null")]
        public String Cd_CFDest { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Cod. Con.", Selected = false, DbType = "char(3) null")]
        public String Cd_CN { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Cod. Con. Descrizione", Selected = false, DbType = "varchar(50) not null")]
        public String Ref_CN_Descrizione { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Agente 1", Selected = false, DbType = "char(3) null")]
        public String Cd_Agente_1 { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Agente 2", Selected = false, DbType = "char(3) null")]
        public String Cd_Agente_2 { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Agente 2 Rag. Soc.", Selected = false, DbType = "varchar(80) not null")]
        public String Ref_Agente_2_Descrizione { get; set; }
        /// <summary>
        /// Cambio keeps six decimals in storage but N3 shows three, so 1.123456 displays as 1.123.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Cambio", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public Decimal Cambio { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Listino1", Selected = false, DbType = "char(7) null")]
        public String Cd_LS_1 { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Listino2", Selected = false, DbType = "char(7) null")]
        public String Cd_LS_2 { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "SottoCommessa", Selected = false, DbType = "varchar(20) null")]
        public String Cd_DOSottoCommessa { get; set; }
        /// <summary>
        /// smallint maps to Int16, which caps these counts at 32767; every row-count column uses
        /// Range filtering.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Righe", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 Righe { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Righe Ev.", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 RigheEvadibili { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Acconto", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public Decimal AccontoV { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Abbuono", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public Decimal AbbuonoV { get; set; }
        /// <summary>
        /// RigheMerceEvadibili is the only row count left selected and listed in GsgFactoryColumns;
        /// the other three counts are Selected = false.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Evaso", TextAlign = HorizontalAlignment.Center, DbType = "smallint not null")]
        public Int16 RigheMerceEvadibili { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "RigheSpesaEvadibili", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 RigheSpesaEvadibili { get; set; }


        /// <summary>
        /// Modificabile and Prelevabile are selected and in the default set, whereas IvaSospesa
        /// below is not selected and uses Range, unlike the other flags.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Md", TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public Boolean Modificabile { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Pr", TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public Boolean Prelevabile { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Ed", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public Boolean IvaSospesa { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Tipo Doc.", DbType = "char(1) not null")]
        public String TipoDocumento { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "TipoDocDesc", Selected = false, DbType = "varchar(50) not null")]
        public String Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Simbolo", DbType = "nvarchar(2) null")]
        public String Ref_VL_Simbolo { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "DataDocRif", TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? DataDocRif { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "NumeroDocRif", DbType = "varchar(20) null")]
        public String NumeroDocRif { get; set; }
        /// <summary>
        /// Held as one Int32 with Default filtering; no individual bit of it is read in this file.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "DOBitMask", TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public Int32 DOBitMask { get; set; }

        /// <summary>
        /// Only Selected = false is set, so caption, DbType, alignment and filter mode keep the
        /// attribute's defaults; this property is the sole PrimaryKeyColumns entry even though it
        /// is absent from GsgFactoryColumns.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public Int32 Id_DOTes { get; set; }

        /// <summary>
        /// QM Properties
        /// </summary>

        [JsonIgnore]
        public override String[] GsgFactoryColumns
        {
            // [JsonIgnore] makes Newtonsoft.Json skip this property when serializing an instance,
            // so a row's JSON carries its column values without these name lists.
            get
            {
                // The 17 names must match property names exactly, because they are strings and a
                // renamed property is not caught by the compiler; a new array is built on each
                // call, so a caller that edits the result does not change later results.
                return new[]
                {
                    "EsAnno",
                    "Cd_DO",
                    "NumeroDoc",
                    "DataDoc",
                    "Ref_CF_Descrizione",
                    "Ext_DOTotali_TotDocumentoV",
                    "Ref_Agente_1_Descrizione",
                    "Esecutivo",
                    "Cd_CF",
                    "RigheMerceEvadibili",
                    "Modificabile",
                    "Prelevabile",
                    "TipoDocumento",
                    "Ref_VL_Simbolo",
                    "DataDocRif",
                    "NumeroDocRif",
                    "DOBitMask"
                };
            }
        }

        [JsonIgnore]
        public override String[] PrimaryKeyColumns
        {
            get
            {
                // Id_DOTes is the only key column, so one integer identifies a row.
                return new[] { "Id_DOTes" };
            }
        }
        [JsonIgnore]
        public override String[] SuggestColumns
        {
            get
            {
                // NumeroDoc and Ref_CF_Descrizione are both selected and both in
                // GsgFactoryColumns.
                return new[] { "NumeroDoc", "Ref_CF_Descrizione" };
            }
        }

        [JsonIgnore]
        public override String[] SuggestSearchableColumns
        {
            get
            {
                // Goes through the virtual SuggestColumns, which builds a fresh array each time,
                // so both lists always hold the same names and editing SuggestColumns changes
                // both.
                return this.SuggestColumns;
            }
        }

    }
    #endregion

    #region Ciclo passivo - Richieste di Offerta

    /// <summary>
    /// Same shape as the orders query; only the caption here differs, so the default order is again
    /// DataDoc then NumeroDoc, both descending.
    /// </summary>
    [QueryMetadata(
      Caption = "Documenti Ciclo Passivo - Richieste di Offerta",
      OrderBy = "DataDoc desc, NumeroDoc desc",
      BlockedCols = 1
    )]
    public class DOTesCicloPassivoPreventivi : Entity
    {
        /// <summary>
        /// The filter modes repeat the orders class: Equal for codes and text, Like for NumeroDoc,
        /// Range for dates and counts, Default for totals and most flags.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Esercizio", TextAlign = HorizontalAlignment.Center, DbType = "char(4) null")]
        public String EsAnno { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Cod.", TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
        public String Cd_DO { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Like, Caption = "Num.", TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public String NumeroDoc { get; set; }

        /// <summary>
        /// Being smalldatetime not null, DataDoc must hold a value inside the smalldatetime range
        /// before a row can match the declared column type.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Data", TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DataDoc { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Ragione Sociale", DbType = "varchar(80) not null")]
        public String Ref_CF_Descrizione { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Pag.", TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(4) null")]
        public String Cd_PG { get; set; }

        /// <summary>
        /// The totals use Decimal? because their columns allow null, while AccontoV and AbbuonoV
        /// below, declared not null, use plain Decimal.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Totale", TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public Decimal? Ext_DOTotali_TotDocumentoV { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Valuta", Selected = false, DbType = "char(3) null")]
        public String Cd_VL { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Agente", DbType = "varchar(80) not null")]
        public String Ref_Agente_1_Descrizione { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Da pagare", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public Decimal? Ext_DOTotali_TotaPagareV { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Consegna", TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "smalldatetime null")]
        public DateTime? DataConsegna { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Es", TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public Boolean Esecutivo { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Cli/For", DbType = "char(7) not null")]
        public String Cd_CF { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Destinazione", Selected = false, DbType = "char(3) null")]
        public String Cd_CFDest { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Cod. Con.", Selected = false, DbType = "char(3) null")]
        public String Cd_CN { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Cod. Con. Descrizione", Selected = false, DbType = "varchar(50) not null")]
        public String Ref_CN_Descrizione { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Agente 1", Selected = false, DbType = "char(3) null")]
        public String Cd_Agente_1 { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Agente 2", Selected = false, DbType = "char(3) null")]
        public String Cd_Agente_2 { get; set; }

        /// <summary>
        /// Like every varchar "not null" column here, this is a String, so null remains assignable
        /// in C#.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Agente 2 Rag. Soc.", Selected = false, DbType = "varchar(80) not null")]
        public String Ref_Agente_2_Descrizione { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Cambio", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public Decimal Cambio { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Listino1", Selected = false, DbType = "char(7) null")]
        public String Cd_LS_1 { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Listino2", Selected = false, DbType = "char(7) null")]
        public String Cd_LS_2 { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "SottoCommessa", Selected = false, DbType = "varchar(20) null")]
        public String Cd_DOSottoCommessa { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Righe", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 Righe { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Righe Ev.", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 RigheEvadibili { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Acconto", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public Decimal AccontoV { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Abbuono", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public Decimal AbbuonoV { get; set; }
        /// <summary>
        /// The only selected row count; it is also in GsgFactoryColumns.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Evaso", TextAlign = HorizontalAlignment.Center, DbType = "smallint not null")]
        public Int16 RigheMerceEvadibili { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "RigheSpesaEvadibili", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 RigheSpesaEvadibili { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Md", TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public Boolean Modificabile { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Pr", TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public Boolean Prelevabile { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "Ed", TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public Boolean IvaSospesa { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "Tipo Doc.", DbType = "char(1) not null")]
        public String TipoDocumento { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "TipoDocDesc", Selected = false, DbType = "varchar(50) not null")]
        public String Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "Simbolo", DbType = "nvarchar(2) null")]
        public String Ref_VL_Simbolo { get; set; }

        [ColumnMetadata(FilterMode = FilterMode.Range, Caption = "DataDocRif", TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? DataDocRif { get; set; }
        [ColumnMetadata(FilterMode = FilterMode.Equal, Caption = "NumeroDocRif", DbType = "varchar(20) null")]
        public String NumeroDocRif { get; set; }

        /// <summary>
        /// Int32 matching int not null; kept whole.
        /// </summary>
        [ColumnMetadata(FilterMode = FilterMode.Default, Caption = "DOBitMask", TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public Int32 DOBitMask { get; set; }

        /// <summary>
        /// Not selected and given no DbType, yet it is the key named in PrimaryKeyColumns below.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public Int32 Id_DOTes { get; set; }

        /// <summary>
        /// QM Properties
        /// </summary>

        [JsonIgnore]
        public override String[] GsgFactoryColumns
        {
            // Lists exactly the properties not marked Selected = false, in declaration order; any
            // new selected column has to be added here by name.
            get
            {
                return new[]
                {
                    "EsAnno",
                    "Cd_DO",
                    "NumeroDoc",
                    "DataDoc",
                    "Ref_CF_Descrizione",
                    "Ext_DOTotali_TotDocumentoV",
                    "Ref_Agente_1_Descrizione",
                    "Esecutivo",
                    "Cd_CF",
                    "RigheMerceEvadibili",
                    "Modificabile",
                    "Prelevabile",
                    "TipoDocumento",
                    "Ref_VL_Simbolo",
                    "DataDocRif",
                    "NumeroDocRif",
                    "DOBitMask"
                };
            }
        }

        [JsonIgnore]
        public override String[] PrimaryKeyColumns
        {
            get
            {
                // Single-column key on Id_DOTes, as in the orders class.
                return new[] { "Id_DOTes" };
            }
        }
        [JsonIgnore]
        public override String[] SuggestColumns
        {
            get
            {
                // The two suggestion columns combine the Like-filtered NumeroDoc with the
                // Equal-filtered Ref_CF_Descrizione.
                return new[] { "NumeroDoc", "Ref_CF_Descrizione" };
            }
        }

        [JsonIgnore]
        public override String[] SuggestSearchableColumns
        {
            get
            {
                // Delegates to SuggestColumns, so searchable and suggested columns stay identical
                // for this class as well.
                return this.SuggestColumns;
            }
        }
    }
    #endregion
}
