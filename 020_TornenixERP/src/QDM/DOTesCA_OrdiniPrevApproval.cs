/*
 * Describes one document header row for an approval grid: year, document code and number, dates,
 * customer or supplier, totals, agents, price lists and several flags. Each property carries a
 * caption, filter mode, alignment, SQL type and sometimes a display mask. Properties marked
 * Selected = false are left out of GsgFactoryColumns, and the thirteen without that flag are
 * exactly the ones listed there. Rows are keyed by the integer Id_DOTes, while suggestions use the
 * document code Cd_DO.
 */
namespace Tornenix.ERP.QDM
{
    using Tornenix;
    using Tornenix.QDM;

    using System;
    using System.Data;

    /// <summary>
    /// The sort names properties directly: DataDoc desc puts the latest date first, and NumeroDoc
    /// desc orders only documents that share a date.
    /// </summary>
    [QueryMetadata(Caption = "Approvazione", OrderBy = "DataDoc desc, NumeroDoc desc", BlockedCols = 1)]
    public class DOTesCA_OrdiniPrevApproval : Entity
    {
        [ColumnMetadata(Caption = "Esercizio", FilterMode= FilterMode.Text, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(4) null")]
        public string EsAnno { get; set; }

        [ColumnMetadata(Caption = "Cod.", FilterMode = FilterMode.Text, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_DO { get; set; }

        [ColumnMetadata(Caption = "Num.", FilterMode = FilterMode.Number, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string NumeroDoc { get; set; }

        /// <summary>
        /// Declared not null, so it maps to a plain DateTime. The optional DataDocRif and
        /// DataConsegna use DateTime? instead. Numeric columns follow the same rule: nullable ones
        /// map to decimal? and not-null ones to decimal.
        /// </summary>
        [ColumnMetadata(Caption = "Data", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DataDoc { get; set; }

        [ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Rif.", FilterMode = FilterMode.Text, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(20) null")]
        public string NumeroDocRif { get; set; }

        [ColumnMetadata(Caption = "Data Rif.", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "smalldatetime null")]
        public DateTime? DataDocRif { get; set; }

        /// <summary>
        /// numeric(18,6) keeps six decimals but the N2 mask shows two with group separators. For
        /// example, 1234.567891 displays as 1,234.57 under an English culture, while the stored
        /// value keeps full precision.
        /// </summary>
        [ColumnMetadata(Caption = "Totale", FilterMode = FilterMode.Auto, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotDocumentoV { get; set; }

        /// <summary>
        /// The currency code is hidden by default; the default columns carry the currency as
        /// Ref_VL_Simbolo instead.
        /// </summary>
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Text, Selected = false, DbType = "char(3) null")]
        public string Cd_VL { get; set; }

        [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
        public string Ref_Agente_1_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Pag.", FilterMode = FilterMode.Text, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, Selected = false, DbType = "char(4) null")]
        public string Cd_PG { get; set; }

        [ColumnMetadata(Caption = "Da pagare", FilterMode = FilterMode.Auto, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotaPagareV { get; set; }

        [ColumnMetadata(Caption = "Consegna", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, Selected = false, DbType = "smalldatetime null")]
        public DateTime? DataConsegna { get; set; }

        /// <summary>
        /// bit not null maps to a plain bool. The same holds for IvaSospesa, Modificabile and
        /// Prelevabile, which are also hidden by default.
        /// </summary>
        [ColumnMetadata(Caption = "Es", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, Selected = false, DbType = "bit not null")]
        public bool Esecutivo { get; set; }

        [ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.Text, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }

        [ColumnMetadata(Caption = "Destinazione", FilterMode = FilterMode.Text, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "char(3) null")]
        public string Cd_CFDest { get; set; }

        [ColumnMetadata(Caption = "Cod. Con.", FilterMode = FilterMode.Text, Selected = false, DbType = "char(3) null")]
        public string Cd_CN { get; set; }

        [ColumnMetadata(Caption = "Cod. Con. Descrizione", FilterMode = FilterMode.Text, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_CN_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Agente 1", FilterMode = FilterMode.Text, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; }

        [ColumnMetadata(Caption = "Agente 2", FilterMode = FilterMode.Text, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_2 { get; set; }

        [ColumnMetadata(Caption = "Agente 2 Rag. Soc.", FilterMode = FilterMode.Text, Selected = false, DbType = "varchar(80) not null")]
        public string Ref_Agente_2_Descrizione { get; set; }

        /// <summary>
        /// The N3 mask shows three decimals, so a stored 1.5 displays as 1.500 while all six stored
        /// decimals are kept.
        /// </summary>
        [ColumnMetadata(Caption = "Cambio", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public decimal Cambio { get; set; }

        [ColumnMetadata(Caption = "Listino1", FilterMode = FilterMode.Text, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_1 { get; set; }

        [ColumnMetadata(Caption = "Listino2", FilterMode = FilterMode.Text, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_2 { get; set; }

        [ColumnMetadata(Caption = "Commessa", FilterMode = FilterMode.Text, Selected = false, DbType = "varchar(20) null")]
        public string Cd_DOSottoCommessa { get; set; }

        /// <summary>
        /// smallint maps to short, so Righe and RigheEvadibili hold values from -32768 to 32767.
        /// </summary>
        [ColumnMetadata(Caption = "Righe", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short Righe { get; set; }

        [ColumnMetadata(Caption = "Righe Ev.", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short RigheEvadibili { get; set; }

        /// <summary>
        /// Like Cambio and AbbuonoV, this is numeric not null, so it maps to a non-nullable decimal
        /// and reads as a value even when no amount is entered.
        /// </summary>
        [ColumnMetadata(Caption = "Acconto", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AccontoV { get; set; }

        [ColumnMetadata(Caption = "Abbuono", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AbbuonoV { get; set; }

        [ColumnMetadata(Caption = "Ed", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool IvaSospesa { get; set; }

        [ColumnMetadata(Caption = "Md", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool Modificabile { get; set; }

        [ColumnMetadata(Caption = "Pr", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool Prelevabile { get; set; }

        [ColumnMetadata(Caption = "Tipo Doc.", FilterMode = FilterMode.Text, DbType = "char(1) not null")]
        public string TipoDocumento { get; set; }

        [ColumnMetadata(Caption = "TipoDocDesc", FilterMode = FilterMode.Text, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }

        /// <summary>
        /// nvarchar stores Unicode text, unlike the varchar and char columns here, and holds at
        /// most two characters.
        /// </summary>
        [ColumnMetadata(Caption = "Simbolo", FilterMode = FilterMode.Auto, DbType = "nvarchar(2) null")]
        public string Ref_VL_Simbolo { get; set; }

        /// <summary>
        /// Loaded and listed among the default columns as a plain int; nothing in this class reads
        /// or decodes its bits.
        /// </summary>
        [ColumnMetadata(Caption = "DOBitMask", FilterMode = FilterMode.Auto, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "int not null")]
        public int DOBitMask { get; set; }

        /// <summary>
        /// Has no caption or DbType and is hidden, yet it is the only primary key column. Each row
        /// is identified by this integer even though it is not in GsgFactoryColumns.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; }

        /// <summary>
        /// Thirteen names, each of which must match a property name exactly, because these strings
        /// are not checked against the members.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] {
            "EsAnno",
            "Cd_DO",
            "NumeroDoc",
            "DataDoc",
            "Ref_CF_Descrizione",
            "NumeroDocRif",
            "DataDocRif",
            "Ext_DOTotali_TotDocumentoV",
            "Ref_Agente_1_Descrizione",
            "Cd_CF",
            "TipoDocumento",
            "Ref_VL_Simbolo",
            "DOBitMask"
        };

        /// <summary>
        /// A single integer key, unlike the other entities here, which key on a short code column.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] {
            "Id_DOTes"
        };

        /// <summary>
        /// Only the three-character document code is suggested and, through
        /// SuggestSearchableColumns, searched. The trailing comma is legal in C# and adds no
        /// element.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] {
            "Cd_DO",
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
