/*
 * Declares the query entity captioned "Documenti Ciclo Passivo - Fatture". It carries the same
 * header columns, attribute layout and default ordering as the Bolle di Carico entity, with three
 * differences: it has no RigheMerceEvadibili property, Esecutivo has no FilterMode, and DOBitMask
 * is not filterable. Each property's ColumnMetadata gives the caption, filter mode, alignment,
 * declared SQL type and, for some, a format mask or Selected = false. The string-array overrides
 * at the end name the factory columns, the Id_DOTes key and the suggest columns.
 */
using System;
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM;


/// <summary>
/// The order is DataDoc descending, then NumeroDoc descending within a date. Because NumeroDoc is
/// varchar, a text comparison ranks "9" above "10".
/// </summary>
[QueryMetadata(Caption = "Documenti Ciclo Passivo - Fatture", OrderBy = "DataDoc desc, NumeroDoc desc", BlockedCols = 1)]
public class DOTesCicloPassivoFatture : Entity
{
    [ColumnMetadata(Caption = "Esercizio", FilterMode = FilterMode.CheckBox, TextAlign = HorizontalAlignment.Center, DbType = "char(4) null")]
    public string EsAnno { get; set; }
    [ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.CheckBox, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
    public string Cd_DO { get; set; }
    [ColumnMetadata(Caption = "Num.", FilterMode = FilterMode.Text, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
    public string NumeroDoc { get; set; }
    /// <summary>
    /// smalldatetime keeps minutes only and years 1900 through 2079. The non-nullable DateTime
    /// mirrors "not null".
    /// </summary>
    [ColumnMetadata(Caption = "Data", FilterMode = FilterMode.DateRange, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
    public DateTime DataDoc { get; set; }
    [ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
    public string Ref_CF_Descrizione { get; set; }
    /// <summary>
    /// numeric(18,6) holds up to 12 integer digits and 6 decimals. The N2 mask renders 1234.567890
    /// as 1,234.57 under an English culture, and a null total stays null.
    /// </summary>
    [ColumnMetadata(Caption = "Totale", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) null", FormatMask = "N2")]
    public decimal? Ext_DOTotali_TotDocumentoV { get; set; }

    /// <summary>
    /// This shares the caption "Valuta" with Ref_VL_Simbolo, and only the symbol column is in the
    /// factory list.
    /// </summary>
    [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.CheckBox, Selected = false, DbType = "char(3) null")]
    public string Cd_VL { get; set; }

    [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
    public string Ref_Agente_1_Descrizione { get; set; }

    [ColumnMetadata(Caption = "Pag.", FilterMode = FilterMode.CheckBox, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(4) null")]
    public string Cd_PG { get; set; }
    [ColumnMetadata(Caption = "Da pagare", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) null", FormatMask = "N2")]
    public decimal? Ext_DOTotali_TotaPagareV { get; set; }
    [ColumnMetadata(Caption = "Consegna", FilterMode = FilterMode.DateRange, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "smalldatetime null")]
    public DateTime? DataConsegna { get; set; }
    /// <summary>
    /// No FilterMode is set here, unlike the Bolle di Carico entity, which sets FilterMode.None.
    /// The initializer equals bool's default.
    /// </summary>
    [ColumnMetadata(Caption = "Es", TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
    public bool Esecutivo { get; set; } = false;
    [ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.CheckBox, DbType = "char(7) not null")]
    public string Cd_CF { get; set; }
    [ColumnMetadata(Caption = "Destinazione", FilterMode = FilterMode.CheckBox, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "char(3) null")]
    public string Cd_CFDest { get; set; }
    [ColumnMetadata(Caption = "Cod. Con.", FilterMode = FilterMode.CheckBox, Selected = false, DbType = "char(3) null")]
    public string Cd_CN { get; set; }

    [ColumnMetadata(Caption = "Cod. Con. Descrizione", FilterMode = FilterMode.CheckBox, Selected = false, DbType = "varchar(50) not null")]
    public string Ref_CN_Descrizione { get; set; }

    [ColumnMetadata(Caption = "Agente 1", FilterMode = FilterMode.CheckBox, Selected = false, DbType = "char(3) null")]
    public string Cd_Agente_1 { get; set; }

    [ColumnMetadata(Caption = "Agente 2", FilterMode = FilterMode.CheckBox, Selected = false, DbType = "char(3) null")]
    public string Cd_Agente_2 { get; set; }

    [ColumnMetadata(Caption = "Agente 2 Rag. Soc.", FilterMode = FilterMode.CheckBox, Selected = false, DbType = "varchar(80) not null")]
    public string Ref_Agente_2_Descrizione { get; set; }

    /// <summary>
    /// N3 shows three decimals, so 1.123456 displays as 1.123. This is the only N3 column.
    /// </summary>
    [ColumnMetadata(Caption = "Cambio", FilterMode = FilterMode.DecimalRange, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N3")]
    public decimal Cambio { get; set; }
    [ColumnMetadata(Caption = "Listino1", FilterMode = FilterMode.CheckBox, Selected = false, DbType = "char(7) null")]
    public string Cd_LS_1 { get; set; }
    [ColumnMetadata(Caption = "Listino2", FilterMode = FilterMode.CheckBox, Selected = false, DbType = "char(7) null")]
    public string Cd_LS_2 { get; set; }
    [ColumnMetadata(Caption = "Commessa", FilterMode = FilterMode.CheckBox, Selected = false, DbType = "varchar(20) null")]
    public string Cd_DOSottoCommessa { get; set; }
    /// <summary>
    /// Int16 matches smallint exactly, from -32768 to 32767.
    /// </summary>
    [ColumnMetadata(Caption = "Righe", FilterMode = FilterMode.IntegerRange, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
    public Int16 Righe { get; set; }
    [ColumnMetadata(Caption = "Righe Ev.", FilterMode = FilterMode.IntegerRange, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
    public Int16 RigheEvadibili { get; set; }
    [ColumnMetadata(Caption = "Acconto", FilterMode = FilterMode.DecimalRange, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
    public decimal AccontoV { get; set; }
    [ColumnMetadata(Caption = "Abbuono", FilterMode = FilterMode.DecimalRange, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
    public decimal AbbuonoV { get; set; }
    /// <summary>
    /// The declared DbType is bit, and the C# type is bool.
    /// </summary>
    [ColumnMetadata(Caption = "Ed", FilterMode = FilterMode.IntegerRange, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
    public bool IvaSospesa { get; set; }
    [ColumnMetadata(Caption = "Md", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
    public bool Modificabile { get; set; }
    [ColumnMetadata(Caption = "Pr", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
    public bool Prelevabile { get; set; }
    [ColumnMetadata(Caption = "Tipo Doc.", FilterMode = FilterMode.CheckBox, TextAlign = HorizontalAlignment.Center, DbType = "char(1) not null")]
    public string TipoDocumento { get; set; }
    [ColumnMetadata(Caption = "TipoDocDesc", FilterMode = FilterMode.CheckBox, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "varchar(50) not null")]
    public string Ref_DOTipoDocumento_Descrizione { get; set; }
    /// <summary>
    /// nvarchar(2) limits the symbol to two characters, and null is allowed.
    /// </summary>
    [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.None, DbType = "nvarchar(2) null")]
    public string Ref_VL_Simbolo { get; set; }
    [ColumnMetadata(Caption = "Rif.", FilterMode = FilterMode.CheckBox, TextAlign = HorizontalAlignment.Center, DbType = "varchar(20) null")]
    public string NumeroDocRif { get; set; }
    [ColumnMetadata(Caption = "Data Rif.", FilterMode = FilterMode.DateRange, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime null")]
    public DateTime? DataDocRif { get; set; }
    /// <summary>
    /// FilterMode.None here, whereas the Bolle di Carico entity filters DOBitMask by IntegerRange.
    /// </summary>
    [ColumnMetadata(Caption = "DOBitMask", FilterMode = FilterMode.None, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
    public int DOBitMask { get; set; }

    /// <summary>
    /// Selected = false is the only metadata, and this column alone forms the primary key.
    /// </summary>
    [ColumnMetadata(Selected = false)]
    public Int32 Id_DOTes { get; set; }

    #region GSG: Do not remove or modify
    /// <summary>
    /// The 16 names are exactly the properties without Selected = false, in declaration order. This
    /// is the Bolle di Carico list minus RigheMerceEvadibili. A new array is built per access, the
    /// names are plain strings that a property rename leaves stale, and JsonIgnore keeps these
    /// overrides out of Newtonsoft serialization.
    /// </summary>
    [JsonIgnore] public override string[] GsgFactoryColumns { get => new string[] { "EsAnno", "Cd_DO", "NumeroDoc", "DataDoc", "Ref_CF_Descrizione", "Ext_DOTotali_TotDocumentoV", "Ref_Agente_1_Descrizione", "Esecutivo", "Cd_CF", "Modificabile", "Prelevabile", "TipoDocumento", "Ref_VL_Simbolo", "NumeroDocRif", "DataDocRif", "DOBitMask" }; }
    /// <summary>
    /// Id_DOTes is the single key column even though it is absent from the factory list.
    /// </summary>
    [JsonIgnore] public override string[] PrimaryKeyColumns { get => new string[] { "Id_DOTes" }; }
    [JsonIgnore] public override string[] SuggestColumns { get => new string[] { "NumeroDoc", "Ref_CF_Descrizione" }; }
    /// <summary>
    /// This reuses SuggestColumns, so each call gets a fresh array containing NumeroDoc and
    /// Ref_CF_Descrizione.
    /// </summary>
    [JsonIgnore] public override string[] SuggestSearchableColumns => SuggestColumns;
    #endregion
}
