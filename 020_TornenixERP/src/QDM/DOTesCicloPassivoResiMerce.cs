/*
 * Defines the row shape of a header-level document list for the passive cycle under the caption
 * Resi Merce. It declares the same properties, column metadata, sort order and key, suggest and
 * GsgFactoryColumns arrays as DOTesCicloPassivoRapportini, and differs only in the class name and
 * caption. Each property's ColumnMetadata supplies caption, filter mode, SQL type, alignment and
 * format. The arrays refer to properties by string name, so they must be edited alongside any
 * rename or addition.
 */
namespace Tornenix.ERP.QDM
{
    using Tornenix.QDM;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Newest DataDoc comes first, and same-day documents are ordered by NumeroDoc descending as
    /// text. With that ordering "9" precedes "10", because varchar(10) does not compare
    /// numerically.
    /// </summary>
    [QueryMetadata(Caption = "Documenti Ciclo Passivo - Resi Merce", OrderBy = "DataDoc desc, NumeroDoc desc", BlockedCols = 1)]
    public class DOTesCicloPassivoResiMerce : Entity
    {
        [ColumnMetadata(Caption = "Esercizio", FilterMode = FilterMode.Text, DbType = "char(4) null", TextAlign = HorizontalAlignment.Center)]
        public string EsAnno { get; set; }

        [ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Text, DbType = "char(3) not null", TextAlign = HorizontalAlignment.Center)]
        public string Cd_DO { get; set; }

        [ColumnMetadata(Caption = "Num.", FilterMode = FilterMode.Suggest, DbType = "varchar(10) null", TextAlign = HorizontalAlignment.Center)]
        public string NumeroDoc { get; set; }

        /// <summary>
        /// DataDoc is smalldatetime not null, so it maps to DateTime, while the nullable date
        /// columns below map to DateTime?. That pairing lets a database NULL be represented without
        /// a value-type conversion failure.
        /// </summary>
        [ColumnMetadata(Caption = "Data", FilterMode = FilterMode.Date, DbType = "smalldatetime not null", TextAlign = HorizontalAlignment.Center)]
        public DateTime DataDoc { get; set; }

        [ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; }

        /// <summary>
        /// numeric(18,6) is held exactly by decimal, with up to 12 digits before the point and 6
        /// after. It is nullable here, so a document with no total reads as null rather than 0. N2
        /// renders 1234.5 as 1,234.50 under en-US formatting.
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
        /// Fixed-width char(7): SQL Server returns shorter codes right-padded with spaces, so
        /// compare trimmed values.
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

        /// <summary>
        /// Cambio is numeric(18,6) not null, so it uses a plain decimal. N3 shows three decimals,
        /// e.g. 1.1 as 1.100.
        /// </summary>
        [ColumnMetadata(Caption = "Cambio", FilterMode = FilterMode.Date, DbType = "numeric(18,6) not null", FormatMask = "N3", TextAlign = HorizontalAlignment.Right, Selected = false)]
        public decimal Cambio { get; set; }

        [ColumnMetadata(Caption = "Listino1", FilterMode = FilterMode.Text, DbType = "char(7) null", Selected = false)]
        public string Cd_LS_1 { get; set; }

        [ColumnMetadata(Caption = "Listino2", FilterMode = FilterMode.Text, DbType = "char(7) null", Selected = false)]
        public string Cd_LS_2 { get; set; }

        [ColumnMetadata(Caption = "Commessa", FilterMode = FilterMode.Text, DbType = "varchar(20) null", Selected = false)]
        public string Cd_DOSottoCommessa { get; set; }

        /// <summary>
        /// smallint maps to Int16, bounding the count at 32767.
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
        /// Id_DOTes carries only Selected = false and is the single primary key column below.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; }
        /// <summary>
        /// Holds exactly the 17 properties without Selected = false, in the order they are
        /// declared, so the list must be kept in step by hand when column visibility changes.
        /// JsonIgnore on this and the following overrides keeps the configuration arrays out of
        /// Newtonsoft.Json serialization.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "EsAnno", "Cd_DO", "NumeroDoc", "DataDoc", "Ref_CF_Descrizione", "Ext_DOTotali_TotDocumentoV", "Ref_Agente_1_Descrizione", "Esecutivo", "Cd_CF", "RigheMerceEvadibili", "Modificabile", "Prelevabile", "TipoDocumento", "Ref_VL_Simbolo", "NumeroDocRif", "DataDocRif", "DOBitMask" }; } }
        /// <summary>
        /// A one-column integer key, independent of the document type and number shown in the grid.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Id_DOTes" }; } }
        /// <summary>
        /// Two of the three FilterMode.Suggest properties are listed; Ref_Agente_1_Descrizione is
        /// not, since this list and the filter mode are separate settings. The getter allocates a
        /// new array every time, so callers cannot alter later results.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "NumeroDoc", "Ref_CF_Descrizione" }; } }
        /// <summary>
        /// Delegates to the SuggestColumns getter, so both sets stay identical and each call yields
        /// its own array.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
