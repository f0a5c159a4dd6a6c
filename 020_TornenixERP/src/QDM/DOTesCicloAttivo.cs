/*
 * Maps each row of the query named in the class summary to a typed object, one property per
 * column, with each column's SQL type written in its DbType. The ColumnMetadata attributes give
 * every column a caption, a filter mode, an alignment and sometimes a number format, and Selected
 * = false keeps a column out of the default set. The overridden arrays at the end name the columns
 * the base Entity is told about: the default grid set, the key and the suggestion columns. Rows
 * sort newest first by DataDoc, and ties are broken by NumeroDoc descending.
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
    /// [DO_Tes_AllDoc_Filter]
    /// </summary>
    [QueryMetadata(Caption = "Documenti Ciclo Attivo", OrderBy = "DataDoc desc, NumeroDoc desc", BlockedCols = 1)]
    public class DOTesCicloAttivo : Tornenix.QDM.Entity
    {
        /// <summary>
        /// The SQL column allows null and the property is a string, so a missing year arrives as
        /// null, not as an empty value.
        /// </summary>
        [ColumnMetadata(Caption = "Esercizio", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "char(4) null")]
        public string EsAnno { get; set; }

        [ColumnMetadata(Caption = "Cod.", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_DO { get; set; }
        
        /// <summary>
        /// NumeroDoc is varchar(10), so the secondary sort compares text, not numbers: in
        /// descending order "9" comes above "10". Of all the columns here, only this one and the
        /// two name columns use PartialSuggest, and the same three make up SuggestColumns.
        /// </summary>
        [ColumnMetadata(Caption = "Num.", FilterMode = FilterMode.PartialSuggest, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string NumeroDoc { get; set; }
        
        /// <summary>
        /// This is the primary sort key and is not null in SQL, so it maps to a plain DateTime that
        /// is never null.
        /// </summary>
        [ColumnMetadata(Caption = "Data", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DataDoc { get; set; }
        
        [ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.PartialSuggest, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; }
        
        /// <summary>
        /// This is nullable because the SQL column allows null. It is stored with six decimals but
        /// the N2 mask shows two, so 1234.567891 displays as 1,234.57 under an English culture.
        /// </summary>
        [ColumnMetadata(Caption = "Totale", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public Decimal? Ext_DOTotali_TotDocumentoV { get; set; }

        /// <summary>
        /// This code column is hidden by default and has the same "Valuta" caption as
        /// Ref_VL_Simbolo, which is in the default set, so two columns may show under one heading.
        /// </summary>
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Suggest, Selected = false, DbType = "char(3) null")]
        public string Cd_VL { get; set; }

        [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.PartialSuggest, DbType = "varchar(80) not null")]
        public string Ref_Agente_1_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Pag.", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(4) null")]
        public string Cd_PG { get; set; }

        /// <summary>
        /// This uses the same nullable numeric(18,6) shape and N2 display as the total above, but
        /// it starts hidden.
        /// </summary>
        [ColumnMetadata(Caption = "Da pagare", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public Decimal? Ext_DOTotali_TotaPagareV { get; set; }

        [ColumnMetadata(Caption = "Consegna", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "smalldatetime null")]
        public DateTime? DataConsegna { get; set; }

        /// <summary>
        /// A non-null bit maps to bool, so no row ever carries an unknown value here.
        /// </summary>
        [ColumnMetadata(Caption = "Es", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Esecutivo { get; set; }
        
        [ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.Suggest, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }
        
        [ColumnMetadata(Caption = "Destinazione", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "char(3) null")]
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
        /// Unlike the amount columns, this numeric is not null and uses N3, so 1.123456 displays as
        /// 1.123.
        /// </summary>
        [ColumnMetadata(Caption = "Cambio", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public decimal Cambio { get; set; }

        [ColumnMetadata(Caption = "Listino1", FilterMode = FilterMode.Suggest, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_1 { get; set; }

        [ColumnMetadata(Caption = "Listino2", FilterMode = FilterMode.Suggest, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_2 { get; set; }

        [ColumnMetadata(Caption = "Commessa", FilterMode = FilterMode.Suggest, Selected = false, DbType = "varchar(20) null")]
        public string Cd_DOSottoCommessa { get; set; }

        /// <summary>
        /// A smallint maps exactly to Int16 (from -32768 to 32767), so any value SQL stores fits
        /// without overflow.
        /// </summary>
        [ColumnMetadata(Caption = "Righe", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 Righe { get; set; }
        
        [ColumnMetadata(Caption = "Righe Ev.", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 RigheEvadibili { get; set; }

        [ColumnMetadata(Caption = "Acconto", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AccontoV { get; set; }

        [ColumnMetadata(Caption = "Abbuono", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AbbuonoV { get; set; }

        /// <summary>
        /// This count is captioned "Evaso" and is the only one of the four row counts in the
        /// default set.
        /// </summary>
        [ColumnMetadata(Caption = "Evaso", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Center, DbType = "smallint not null")]
        public Int16 RigheMerceEvadibili { get; set; }

        [ColumnMetadata(Caption = "RigheSpesaEvadibili", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public Int16 RigheSpesaEvadibili { get; set; }

        [ColumnMetadata(Caption = "Ed", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool IvaSospesa { get; set; }

        /// <summary>
        /// This flag and Prelevabile are non-null bits in the default set, and both accept every
        /// filter mode.
        /// </summary>
        [ColumnMetadata(Caption = "Md", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Modificabile { get; set; }
        
        [ColumnMetadata(Caption = "Pr", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Prelevabile { get; set; }
        
        [ColumnMetadata(Caption = "Tipo Doc.", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "char(1) not null")]
        public string TipoDocumento { get; set; }

        [ColumnMetadata(Caption = "TipoDocDesc", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }

        /// <summary>
        /// nvarchar(2) holds at most two characters.
        /// </summary>
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.All, DbType = "nvarchar(2) null")]
        public string Ref_VL_Simbolo { get; set; }

        [ColumnMetadata(Caption = "Rif.", FilterMode = FilterMode.Suggest, TextAlign = HorizontalAlignment.Center, DbType = "varchar(20) null")]
        public string NumeroDocRif { get; set; }

        [ColumnMetadata(Caption = "Data Rif.", FilterMode = FilterMode.Null, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime null")]
        public DateTime? DataDocRif { get; set; }

        /// <summary>
        /// A single char(1) code. The preventivi query class has no such column.
        /// </summary>
        [ColumnMetadata(Caption = "CliFor", FilterMode = FilterMode.Suggest, DbType = "char(1) not null")]
        public string CliFor { get; set; }

        /// <summary>
        /// This is a non-null int with no display format, so it shows as a raw integer.
        /// </summary>
        [ColumnMetadata(Caption = "DOBitMask", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int DOBitMask { get; set; }

        /// <summary>
        /// This column has no caption and starts hidden, but PrimaryKeyColumns names it as the row
        /// key.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; }

        /// <summary>
        /// These 18 names are the properties without Selected = false, listed in declaration order.
        /// They are plain strings, so the compiler does not check them: renaming a property needs
        /// the same change here. Each call builds a new array, and JsonIgnore keeps these lists out
        /// of Newtonsoft serialization.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "EsAnno", "Cd_DO", "NumeroDoc", "DataDoc", "Ref_CF_Descrizione", "Ext_DOTotali_TotDocumentoV", "Ref_Agente_1_Descrizione", "Esecutivo", "Cd_CF", "RigheMerceEvadibili", "Modificabile", "Prelevabile", "TipoDocumento", "Ref_VL_Simbolo", "NumeroDocRif", "DataDocRif", "CliFor", "DOBitMask" }; } }
        /// <summary>
        /// The key is this one column, so rows are told apart by Id_DOTes alone.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Id_DOTes" }; } }
        /// <summary>
        /// These are the three PartialSuggest columns, in declaration order.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "NumeroDoc", "Ref_CF_Descrizione", "Ref_Agente_1_Descrizione" }; } }
        /// <summary>
        /// This returns a new copy of the SuggestColumns list, so suggestions and their search
        /// always cover the same columns.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
