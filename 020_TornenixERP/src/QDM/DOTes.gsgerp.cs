/*
 * Maps a 34-column query onto typed properties whose attributes give each column its caption,
 * filter mode, alignment, SQL type and display mask. SQL nullability picks the C# type for value
 * columns: numeric null becomes decimal?, while not-null numerics, dates, bits and smallints use
 * non-nullable types. Strings are used whether or not the column allows null. The overrides list
 * 33 of the columns for GsgFactoryColumns, key rows on Id_DOTes, and offer three descriptive
 * columns for suggestions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// OrderBy is a SQL-style fragment that names a property as plain text, so renaming DataDoc
    /// means updating this string as well.
    /// </summary>
    [QueryMetadata(Caption = "Tutti i Documenti", OrderBy = "DataDoc Desc", BlockedCols = 1)]
    public class DOTes : Entity
    {
        [ColumnMetadata(Caption = "Esercizio", FilterMode = FilterMode.Match, DbType = "char(4) null")]
        public string EsAnno { get; set; }
        [ColumnMetadata(Caption = "Tipo Doc.", FilterMode = FilterMode.Match, DbType = "char(1) not null")]
        public string TipoDocumento { get; set; }
        [ColumnMetadata(Caption = "TipoDocDesc", FilterMode = FilterMode.Match, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Match, DbType = "char(3) not null", Monospace = true)]
        public string Cd_DO { get; set; }
        /// <summary>
        /// NumeroDoc is varchar and filtered with Contains, unlike the Match filters on the other
        /// code columns, and it is shown monospaced like Cd_DO.
        /// </summary>
        [ColumnMetadata(Caption = "Numero", FilterMode = FilterMode.Contains, DbType = "varchar(10) null", Monospace = true)]
        public string NumeroDoc { get; set; }
        /// <summary>
        /// smalldatetime keeps no seconds and covers far fewer years than DateTime, so a DataDoc
        /// value with seconds, or outside that span, cannot round-trip through the column
        /// unchanged.
        /// </summary>
        [ColumnMetadata(Caption = "Data", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime not null")]
        public DateTime DataDoc { get; set; }
        [ColumnMetadata(Caption = "Num Rif", FilterMode = FilterMode.Match, DbType = "varchar(20) null")]
        public string NumeroDocRif { get; set; }
        [ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.Match, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }
        [ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.Match, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Destinazione", FilterMode = FilterMode.Match, DbType = "char(3) null")]
        public string Cd_CFDest { get; set; }
        [ColumnMetadata(Caption = "Cod. Con.", FilterMode = FilterMode.Match, DbType = "char(3) null")]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Cod. Con. Descrizione", FilterMode = FilterMode.Match, DbType = "varchar(50) not null")]
        public string Ref_CN_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Agente 1", FilterMode = FilterMode.Match, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; }
        [ColumnMetadata(Caption = "Agente 1 Rag. Soc.", FilterMode = FilterMode.Match, DbType = "varchar(80) not null")]
        public string Ref_Agente_1_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Agente 2", FilterMode = FilterMode.Match, DbType = "char(3) null")]
        public string Cd_Agente_2 { get; set; }
        [ColumnMetadata(Caption = "Agente 2 Rag. Soc.", FilterMode = FilterMode.Match, DbType = "varchar(80) not null")]
        public string Ref_Agente_2_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Match, DbType = "char(3) null")]
        public string Cd_VL { get; set; }
        /// <summary>
        /// Stored with six decimals but shown with mask N3: a rate of 1.234567 displays as 1.235,
        /// with group and decimal separators taken from the current culture.
        /// </summary>
        [ColumnMetadata(Caption = "Cambio", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public decimal Cambio { get; set; }
        [ColumnMetadata(Caption = "Pag.", FilterMode = FilterMode.Match, DbType = "char(4) null")]
        public string Cd_PG { get; set; }
        [ColumnMetadata(Caption = "Listino1", FilterMode = FilterMode.Match, DbType = "char(7) null")]
        public string Cd_LS_1 { get; set; }
        [ColumnMetadata(Caption = "Listino2", FilterMode = FilterMode.Match, DbType = "char(7) null")]
        public string Cd_LS_2 { get; set; }
        [ColumnMetadata(Caption = "SottoCommessa", FilterMode = FilterMode.Match, DbType = "varchar(20) null")]
        public string Cd_DOSottoCommessa { get; set; }
        /// <summary>
        /// smallint maps to short, so the row counts here cannot exceed 32767.
        /// </summary>
        [ColumnMetadata(Caption = "Righe", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, DbType = "smallint not null")]
        public short Righe { get; set; }
        [ColumnMetadata(Caption = "Righe Ev.", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, DbType = "smallint not null")]
        public short RigheEvadibili { get; set; }
        [ColumnMetadata(Caption = "Acconto", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AccontoV { get; set; }
        [ColumnMetadata(Caption = "Abbuono", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AbbuonoV { get; set; }
        /// <summary>
        /// The two totals are the only nullable numerics in this class, matching their numeric null
        /// SQL type, so null stays distinct from zero and sums over them need null handling; they
        /// are also centred where the other amounts are right-aligned.
        /// </summary>
        [ColumnMetadata(Caption = "Tot. Doc.", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Center, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotDocumentoV { get; set; }
        [ColumnMetadata(Caption = "Netto a pagare", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Center, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotaPagareV { get; set; }
        /// <summary>
        /// The four flags Esecutivo, Modificabile, Prelevabile and IvaSospesa map bit columns to
        /// bool and use Between filtering like the numeric columns.
        /// </summary>
        [ColumnMetadata(Caption = "Es", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Esecutivo { get; set; }
        [ColumnMetadata(Caption = "Md", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Modificabile { get; set; }
        [ColumnMetadata(Caption = "Pr", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Prelevabile { get; set; }
        [ColumnMetadata(Caption = "Ed", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool IvaSospesa { get; set; }
        /// <summary>
        /// DOBitMask is the only column in this class with FilterMode.None.
        /// </summary>
        [ColumnMetadata(Caption = "DOBitMask", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int DOBitMask { get; set; }
        /// <summary>
        /// Id_DOTes carries only Selected = false, with no caption or DbType. It is the one
        /// property missing from GsgFactoryColumns, yet PrimaryKeyColumns names it as the key.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; }

        /// <summary>
        /// Lists 33 names in the same order the properties are declared, leaving out only Id_DOTes.
        /// The names are plain strings, so a renamed or added property must be renamed or added
        /// here too.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new string[] { "EsAnno", "TipoDocumento", "Ref_DOTipoDocumento_Descrizione", "Cd_DO", "NumeroDoc", "DataDoc", "NumeroDocRif", "Cd_CF", "Ref_CF_Descrizione", "Cd_CFDest", "Cd_CN", "Ref_CN_Descrizione",
            "Cd_Agente_1", "Ref_Agente_1_Descrizione", "Cd_Agente_2", "Ref_Agente_2_Descrizione", "Cd_VL", "Cambio", "Cd_PG", "Cd_LS_1", "Cd_LS_2", "Cd_DOSottoCommessa", "Righe", "RigheEvadibili", "AccontoV", 
            "AbbuonoV", "Ext_DOTotali_TotDocumentoV", "Ext_DOTotali_TotaPagareV", "Esecutivo", "Modificabile", "Prelevabile", "IvaSospesa", "DOBitMask" }; } }

        /// <summary>
        /// The key is the integer Id_DOTes, not the document code and number shown as columns.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new string[] { "Id_DOTes" }; } }

        /// <summary>
        /// Suggestions use the type description, the document number and Ref_CF_Descrizione;
        /// SuggestSearchableColumns reuses this same list.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new string[] { "Ref_DOTipoDocumento_Descrizione", "NumeroDoc", "Ref_CF_Descrizione" }; } }

        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
