/*
 * Defines the row shape of a header-level document list for the passive cycle under the caption
 * Rapportini. Each public property is one column, and its ColumnMetadata attribute gives the
 * caption, filter mode, SQL type, alignment and format for that column. QueryMetadata on the class
 * sets the default sort. The overridden string arrays tell the Entity base which columns form the
 * key, which feed suggestions and which make up the GsgFactoryColumns set. Those arrays name
 * properties as plain strings, so renaming a property means editing every array that lists it.
 */
namespace Tornenix.ERP.QDM
{
    using Tornenix.QDM;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// OrderBy puts the latest DataDoc first and breaks ties on NumeroDoc descending. NumeroDoc is
    /// varchar(10), so it compares as text, and "9" sorts ahead of "10" on the same day.
    /// </summary>
    [QueryMetadata(Caption = "Documenti Ciclo Passivo - Rapportini", OrderBy = "DataDoc desc, NumeroDoc desc", BlockedCols = 1)]
    public class DOTesCicloPassivoRapportini : Entity
    {
        /// <summary>
        /// EsAnno is char(4) null, so the string property can be null when no year is stored.
        /// </summary>
        [ColumnMetadata(Caption = "Esercizio", FilterMode = FilterMode.Text, DbType = "char(4) null", TextAlign = HorizontalAlignment.Center)]
        public string EsAnno { get; set; }

        [ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Text, DbType = "char(3) not null", TextAlign = HorizontalAlignment.Center)]
        public string Cd_DO { get; set; }

        [ColumnMetadata(Caption = "Num.", FilterMode = FilterMode.Suggest, DbType = "varchar(10) null", TextAlign = HorizontalAlignment.Center)]
        public string NumeroDoc { get; set; }

        /// <summary>
        /// DataDoc is "not null" and uses a plain DateTime, while DataConsegna and DataDocRif allow
        /// NULL and use DateTime?. Keeping C# nullability matched to DbType leaves a NULL somewhere
        /// to land, since a value type cannot hold one.
        /// </summary>
        [ColumnMetadata(Caption = "Data", FilterMode = FilterMode.Date, DbType = "smalldatetime not null", TextAlign = HorizontalAlignment.Center)]
        public DateTime DataDoc { get; set; }

        [ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; }

        /// <summary>
        /// numeric(18,6) allows 12 integer and 6 fractional digits, which System.Decimal holds
        /// exactly. The column is nullable, hence decimal?, and FormatMask N2 shows two decimals,
        /// e.g. 1234.5 as 1,234.50 in an en-US culture.
        /// </summary>
        [ColumnMetadata(Caption = "Totale", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.Always, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotDocumentoV { get; set; }

        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Text, DbType = "char(3) null", Selected = false)]
        public string Cd_VL { get; set; }

        [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
        public string Ref_Agente_1_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Pag.", FilterMode = FilterMode.Text, DbType = "char(4) null", TextAlign = HorizontalAlignment.Center, Selected = false)]
        public string Cd_PG { get; set; }

        [ColumnMetadata(Caption = "Da pagare", TextAlign = HorizontalAlignment.Right, FilterMode = FilterMode.Always, DbType = "numeric(18,6) null", FormatMask = "N2", Selected = false)]
        public decimal? Ext_DOTotali_TotaPagareV { get; set; }

        [ColumnMetadata(Caption = "Consegna", FilterMode = FilterMode.Date, DbType = "smalldatetime null", TextAlign = HorizontalAlignment.Center, Selected = false)]
        public DateTime? DataConsegna { get; set; }

        [ColumnMetadata(Caption = "Es", FilterMode = FilterMode.Always, DbType = "bit not null", TextAlign = HorizontalAlignment.Center)]
        public bool Esecutivo { get; set; }

        /// <summary>
        /// char(7) is fixed width, so SQL Server pads a shorter code with trailing spaces when it
        /// is read back, and comparisons against it should allow for that padding.
        /// </summary>
        [ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.Text, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }

        [ColumnMetadata(Caption = "Destinazione", FilterMode = FilterMode.Text, DbType = "char(3) null", TextAlign = HorizontalAlignment.Right, Selected = false)]
        public string Cd_CFDest { get; set; }

        [ColumnMetadata(Caption = "Cod. Con.", FilterMode = FilterMode.Text, DbType = "char(3) null", Selected = false)]
        public string Cd_CN { get; set; }

        [ColumnMetadata(Caption = "Cod. Con. Descrizione", FilterMode = FilterMode.Text, DbType = "varchar(50) not null", Selected = false)]
        public string Ref_CN_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Agente 1", FilterMode = FilterMode.Text, DbType = "char(3) null", Selected = false)]
        public string Cd_Agente_1 { get; set; }

        [ColumnMetadata(Caption = "Agente 2", FilterMode = FilterMode.Text, DbType = "char(3) null", Selected = false)]
        public string Cd_Agente_2 { get; set; }

        [ColumnMetadata(Caption = "Agente 2 Rag. Soc.", FilterMode = FilterMode.Text, DbType = "varchar(80) not null", Selected = false)]
        public string Ref_Agente_2_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Cambio", FilterMode = FilterMode.Date, DbType = "numeric(18,6) not null", FormatMask = "N3", TextAlign = HorizontalAlignment.Right, Selected = false)]
        public decimal Cambio { get; set; }

        [ColumnMetadata(Caption = "Listino1", FilterMode = FilterMode.Text, DbType = "char(7) null", Selected = false)]
        public string Cd_LS_1 { get; set; }

        [ColumnMetadata(Caption = "Listino2", FilterMode = FilterMode.Text, DbType = "char(7) null", Selected = false)]
        public string Cd_LS_2 { get; set; }

        [ColumnMetadata(Caption = "Commessa", FilterMode = FilterMode.Text, DbType = "varchar(20) null", Selected = false)]
        public string Cd_DOSottoCommessa { get; set; }

        /// <summary>
        /// smallint maps to Int16, so row counts are limited to -32768..32767.
        /// </summary>
        [ColumnMetadata(Caption = "Righe", FilterMode = FilterMode.Date, DbType = "smallint not null", TextAlign = HorizontalAlignment.Right, Selected = false)]
        public Int16 Righe { get; set; }

        [ColumnMetadata(Caption = "Righe Ev.", FilterMode = FilterMode.Date, DbType = "smallint not null", TextAlign = HorizontalAlignment.Right, Selected = false)]
        public Int16 RigheEvadibili { get; set; }

        [ColumnMetadata(Caption = "Acconto", FilterMode = FilterMode.Date, DbType = "numeric(18,6) not null", FormatMask = "N2", TextAlign = HorizontalAlignment.Right, Selected = false)]
        public decimal AccontoV { get; set; }

        [ColumnMetadata(Caption = "Abbuono", FilterMode = FilterMode.Date, DbType = "numeric(18,6) not null", FormatMask = "N2", TextAlign = HorizontalAlignment.Right, Selected = false)]
        public decimal AbbuonoV { get; set; }

        [ColumnMetadata(Caption = "Evaso", FilterMode = FilterMode.Date, DbType = "smallint not null", TextAlign = HorizontalAlignment.Center)]
        public Int16 RigheMerceEvadibili { get; set; }

        [ColumnMetadata(Caption = "RigheSpesaEvadibili", FilterMode = FilterMode.Date, DbType = "smallint not null", TextAlign = HorizontalAlignment.Right, Selected = false)]
        public Int16 RigheSpesaEvadibili { get; set; }

        [ColumnMetadata(Caption = "Ed", FilterMode = FilterMode.Date, DbType = "bit not null", TextAlign = HorizontalAlignment.Right, Selected = false)]
        public bool IvaSospesa { get; set; }

        [ColumnMetadata(Caption = "Md", FilterMode = FilterMode.Always, DbType = "bit not null", TextAlign = HorizontalAlignment.Right)]
        public bool Modificabile { get; set; }

        [ColumnMetadata(Caption = "Pr", FilterMode = FilterMode.Always, DbType = "bit not null", TextAlign = HorizontalAlignment.Right)]
        public bool Prelevabile { get; set; }

        [ColumnMetadata(Caption = "Tipo Doc.", FilterMode = FilterMode.Text, DbType = "char(1) not null", TextAlign = HorizontalAlignment.Center)]
        public string TipoDocumento { get; set; }

        [ColumnMetadata(Caption = "TipoDocDesc", FilterMode = FilterMode.Text, DbType = "varchar(50) not null", TextAlign = HorizontalAlignment.Center, Selected = false)]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Always, DbType = "nvarchar(2) null")]
        public string Ref_VL_Simbolo { get; set; }

        [ColumnMetadata(Caption = "Rif.", FilterMode = FilterMode.Text, DbType = "varchar(20) null", TextAlign = HorizontalAlignment.Center)]
        public string NumeroDocRif { get; set; }
        [ColumnMetadata(Caption = "Data Rif.", FilterMode = FilterMode.Date, DbType = "smalldatetime null", TextAlign = HorizontalAlignment.Center)]
        public DateTime? DataDocRif { get; set; }
        [ColumnMetadata(Caption = "DOBitMask", FilterMode = FilterMode.Always, DbType = "int not null", TextAlign = HorizontalAlignment.Right)]
        public int DOBitMask { get; set; }

        /// <summary>
        /// Id_DOTes has no caption or DbType, only Selected = false. It is the sole entry in
        /// PrimaryKeyColumns.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; }
        /// <summary>
        /// Lists, in declaration order, exactly the 17 properties whose ColumnMetadata does not set
        /// Selected = false, so showing or hiding a column means updating this list by hand.
        /// JsonIgnore keeps this and the other array overrides out of Newtonsoft.Json output, so
        /// only row data is serialized.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "EsAnno", "Cd_DO", "NumeroDoc", "DataDoc", "Ref_CF_Descrizione", "Ext_DOTotali_TotDocumentoV", "Ref_Agente_1_Descrizione", "Esecutivo", "Cd_CF", "RigheMerceEvadibili", "Modificabile", "Prelevabile", "TipoDocumento", "Ref_VL_Simbolo", "NumeroDocRif", "DataDocRif", "DOBitMask" }; } }
        /// <summary>
        /// The key is the single integer Id_DOTes, not the visible pair of Cd_DO and NumeroDoc,
        /// which need not be unique across years.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Id_DOTes" }; } }
        /// <summary>
        /// NumeroDoc and Ref_CF_Descrizione both use FilterMode.Suggest. Ref_Agente_1_Descrizione
        /// also uses Suggest but is not listed, so the filter mode and this list are set
        /// independently. Each get builds a fresh array, so a caller that changes the result does
        /// not affect later calls.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "NumeroDoc", "Ref_CF_Descrizione" }; } }
        /// <summary>
        /// Goes through the SuggestColumns getter, so the searchable set always matches the
        /// suggested set and receives its own new array on each call.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
