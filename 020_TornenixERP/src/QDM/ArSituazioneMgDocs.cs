/*
 * Describes one row of a stock-situation query for the shared Entity grid and query layer. Each
 * property is one result column, and its ColumnMetadata attribute gives the caption, filter kind,
 * alignment and database type. The class attribute sorts rows by document date and then by
 * delivery date. The overridden string arrays name columns by property name, which ties the
 * metadata layer to these properties with no check when compiling.
 */
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.QDM;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.Linq;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Situazione magazzino", OrderBy = "DataDoc, DataConsegna ", BlockedCols = 1)]
    public partial class ArSituazioneMgDocs : Entity
    {
        /// <summary>
        /// Nullability follows DbType. Each column declared null maps to a string or a nullable
        /// value type, so a missing database value stays null rather than becoming zero or a
        /// default date.
        /// </summary>
        [ColumnMetadata(Caption = "Cd_Agente_1", FilterMode = FilterMode.Text, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; }

        [ColumnMetadata(Caption = "Cd_AR", FilterMode = FilterMode.Text, DbType = "varchar(20) null")]
        public string Cd_AR { get; set; }

        [ColumnMetadata(Caption = "Cd_MG", FilterMode = FilterMode.Text, DbType = "char(5) null")]
        public string Cd_MG { get; set; }

        /// <summary>
        /// The column is declared not null, but the property is a plain string, so here DbType only
        /// describes that rule and does not enforce it.
        /// </summary>
        [ColumnMetadata(Caption = "CF", FilterMode = FilterMode.Text, DbType = "varchar(1) not null")]
        public string CF { get; set; }

        [ColumnMetadata(Caption = "Commessa", FilterMode = FilterMode.Text, DbType = "varchar(200) null")]
        public string Commessa { get; set; }

        [ColumnMetadata(Caption = "Data Consegna", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime null")]
        public DateTime? DataConsegna { get; set; }

        [ColumnMetadata(Caption = "Data", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime  null")]
        public DateTime? DataDoc { get; set; }

        [ColumnMetadata(Caption = "DataMov", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? DataMov { get; set; }

        /// <summary>
        /// The property is named Descrizione, but the grid caption reads Ragione Sociale, and
        /// SuggestColumns refers to it by the property name.
        /// </summary>
        [ColumnMetadata(Caption = "Ragione Sociale", DbType = "varchar(80) null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Esercizio", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "char(4) null")]
        public string EsAnno { get; set; }

        [ColumnMetadata(Caption = "Esecutivo", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "bit null")]
        public bool? Esecutivo { get; set; }

        [ColumnMetadata(Caption = "Id_DoTes", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
        public int? Id_DoTes { get; set; }

        [ColumnMetadata(Caption = "Id_DoRig", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
        public int? Id_DoRig { get; set; }

        [ColumnMetadata(Caption = "Impegnato", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "numeric(38,8) null")]
        public decimal? Impegnato { get; set; }

        [ColumnMetadata(Caption = "Ordinato", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "numeric(38,8) null")]
        public decimal? Ordinato { get; set; }

        [ColumnMetadata(Caption = "Num.", FilterMode = FilterMode.Text, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string NumeroDoc { get; set; }

        [ColumnMetadata(Caption = "TipoDocumento", FilterMode = FilterMode.Text, DbType = "char(1) null")]
        public string TipoDocumento { get; set; }

        [ColumnMetadata(Caption = "TotDocumentoE", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,2) null")]
        public decimal? TotDocumentoE { get; set; }

        /// <summary>
        /// FormatMask N2 shows two decimals while the column keeps six: a stored 1234.567891 is
        /// shown as 1,234.57, with the separators of the current culture.
        /// </summary>
        [ColumnMetadata(Caption = "Totale", FilterMode = FilterMode.DateRange | FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? TotDocumentoV { get; set; }

        [ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Text, TextAlign = HorizontalAlignment.Center, DbType = "varchar(8) not null")]
        public string Cd_Do { get; set; }

        [ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.Text, TextAlign = HorizontalAlignment.Center, DbType = "char(7) null")]
        public string Cd_CF { get; set; }

        [ColumnMetadata(Caption = "Quantità", FilterMode = FilterMode.Date_, TextAlign = HorizontalAlignment.Center, DbType = "numeric(38,8) null")]
        public decimal? Qta { get; set; }

        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Text, TextAlign = HorizontalAlignment.Center, DbType = "char(3) null")]
        public string Val { get; set; }

        [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.Text, DbType = "varchar(80) null")]
        public string DescAgente { get; set; }
        [ColumnMetadata(Caption = "UM", FilterMode = FilterMode.Text, TextAlign = HorizontalAlignment.Center, DbType = "char(2) null")]
        public string Cd_ARMisura { get; set; }
        /// <summary>
        /// Lists all 25 properties in declaration order. A renamed or added property must also be
        /// changed in this string array, because nothing checks the names when compiling. Each read
        /// builds a new array.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new string[] { "Cd_Agente_1", "Cd_AR", "Cd_MG", "CF", "Commessa", "DataConsegna", "DataDoc", "DataMov", "Descrizione", "EsAnno", "Esecutivo", "Id_DoTes", "Id_DoRig", "Impegnato", "Ordinato", "NumeroDoc", "TipoDocumento", "TotDocumentoE", "TotDocumentoV", "Cd_Do", "Cd_CF", "Qta", "Val", "DescAgente", "Cd_ARMisura" }; } }
        /// <summary>
        /// JsonIgnore keeps these metadata arrays out of serialized output, so the JSON holds only
        /// the column values. Cd_CF alone is listed as the key.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_CF" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new string[] { "Descrizione" }; } }
        /// <summary>
        /// Returns the SuggestColumns array, so changing the suggest list also changes which
        /// columns are searched.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }
}
