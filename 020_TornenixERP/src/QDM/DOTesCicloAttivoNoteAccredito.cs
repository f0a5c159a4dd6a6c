/*
 * Describes one row of the list captioned "Documenti Ciclo Attivo - Note Accredito" as a
 * Tornenix.QDM.Entity. Each public property is one column. Its ColumnMetadata attribute carries
 * the caption, filter mode, alignment and SQL column type, plus a display mask for amounts. The
 * class attribute sets the caption and the default ordering for the whole query. The four
 * overrides at the end return column names written as string literals, so they must be kept in
 * step with the property names by hand. The class holds data only and has no other behaviour.
 */
namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// Rows sort newest DataDoc first, and rows with the same date then sort by NumeroDoc
    /// descending. Because NumeroDoc is declared varchar, that second key compares text, so "9"
    /// ranks above "10".
    /// </summary>
    [Tornenix.QDM.QueryMetadata(OrderBy = "DataDoc desc, NumeroDoc desc", Caption = "Documenti Ciclo Attivo - Note Accredito", BlockedCols = 1)]
    public class DOTesCicloAttivoNoteAccredito: Tornenix.QDM.Entity
    {
        /// <summary>
        /// char(4) is fixed width, and SQL Server pads shorter char values with trailing spaces.
        /// Values read into this and the other char columns may therefore carry padding, which
        /// matters when comparing them as strings.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Esercizio", FilterMode = Tornenix.QDM.FilterMode.Contains, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(4) null")]
        public string EsAnno { get; set; } = default(string);

        /// <summary>
        /// Declared not null in SQL, but like every string property here it starts as null until a
        /// row is loaded into it.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Tipo", FilterMode = Tornenix.QDM.FilterMode.Contains, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_DO { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Num.", FilterMode = Tornenix.QDM.FilterMode.StartsWith, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string NumeroDoc { get; set; } = default(string);

        /// <summary>
        /// Non-nullable, so an unloaded instance holds DateTime.MinValue. That date is earlier than
        /// the first one smalldatetime accepts (1900-01-01), and smalldatetime keeps only whole
        /// minutes.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Data", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public System.DateTime DataDoc { get; set; } = default(System.DateTime);

        [Tornenix.QDM.ColumnMetadata(Caption = "Ragione Sociale", FilterMode = Tornenix.QDM.FilterMode.StartsWith, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; } = default(string);

        /// <summary>
        /// numeric(18,6) allows 12 integer and 6 decimal digits, well inside decimal's range, and a
        /// SQL null stays null here rather than becoming 0. Read as a .NET standard format string,
        /// N2 shows 1234.5 as 1,234.50 under an en-US culture.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Totale", FilterMode = Tornenix.QDM.FilterMode.Disabled, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotDocumentoV { get; set; } = default(decimal?);

        /// <summary>
        /// Shares the caption "Valuta" with Ref_VL_Simbolo, so a caption does not identify a column
        /// uniquely. The property name is what the string lists below use.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Valuta", FilterMode = Tornenix.QDM.FilterMode.Contains, Selected = false, DbType = "char(3) null")]
        public string Cd_VL { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Agente", FilterMode = Tornenix.QDM.FilterMode.StartsWith, DbType = "varchar(80) not null")]
        public string Ref_Agente_1_Descrizione { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Pag.", FilterMode = Tornenix.QDM.FilterMode.Contains, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, Selected = false, DbType = "char(4) null")]
        public string Cd_PG { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Da pagare", FilterMode = Tornenix.QDM.FilterMode.Disabled, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotaPagareV { get; set; } = default(decimal?);

        [Tornenix.QDM.ColumnMetadata(Caption = "Consegna", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, Selected = false, DbType = "smalldatetime null")]
        public System.DateTime? DataConsegna { get; set; } = default(System.DateTime?);

        /// <summary>
        /// Esecutivo, Modificabile and Prelevabile map bit not null to non-nullable bool. They are
        /// false before loading, and all three are marked FilterMode.Disabled.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Es", FilterMode = Tornenix.QDM.FilterMode.Disabled, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Esecutivo { get; set; } = default(bool);

        [Tornenix.QDM.ColumnMetadata(Caption = "Cli/For", FilterMode = Tornenix.QDM.FilterMode.Contains, DbType = "char(7) not null")]
        public string Cd_CF { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Destinazione", FilterMode = Tornenix.QDM.FilterMode.Contains, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "char(3) null")]
        public string Cd_CFDest { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Cod. Con.", FilterMode = Tornenix.QDM.FilterMode.Contains, Selected = false, DbType = "char(3) null")]
        public string Cd_CN { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Cod. Con. Descrizione", FilterMode = Tornenix.QDM.FilterMode.Contains, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_CN_Descrizione { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Agente 1", FilterMode = Tornenix.QDM.FilterMode.Contains, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Agente 2", FilterMode = Tornenix.QDM.FilterMode.Contains, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_2 { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Agente 2 Rag. Soc.", FilterMode = Tornenix.QDM.FilterMode.Contains, Selected = false, DbType = "varchar(80) not null")]
        public string Ref_Agente_2_Descrizione { get; set; } = default(string);

        /// <summary>
        /// Stored with six decimals but masked with N3, so 1.234567 displays as 1.235 while the
        /// property keeps all six digits.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Cambio", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public decimal Cambio { get; set; } = default(decimal);

        [Tornenix.QDM.ColumnMetadata(Caption = "Listino1", FilterMode = Tornenix.QDM.FilterMode.Contains, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_1 { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Listino2", FilterMode = Tornenix.QDM.FilterMode.Contains, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_2 { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Commessa", FilterMode = Tornenix.QDM.FilterMode.Contains, Selected = false, DbType = "varchar(20) null")]
        public string Cd_DOSottoCommessa { get; set; } = default(string);

        /// <summary>
        /// smallint maps to short, range -32768 to 32767, and RigheEvadibili below uses the same
        /// pair of types.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Righe", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short Righe { get; set; } = default(short);

        [Tornenix.QDM.ColumnMetadata(Caption = "Righe Ev.", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short RigheEvadibili { get; set; } = default(short);

        [Tornenix.QDM.ColumnMetadata(Caption = "Acconto", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AccontoV { get; set; } = default(decimal);

        [Tornenix.QDM.ColumnMetadata(Caption = "Abbuono", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AbbuonoV { get; set; } = default(decimal);
        
        [Tornenix.QDM.ColumnMetadata(Caption = "Ed", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool IvaSospesa { get; set; } = default(bool);

        [Tornenix.QDM.ColumnMetadata(Caption = "Md", FilterMode = Tornenix.QDM.FilterMode.Disabled, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Modificabile { get; set; } = default(bool);

        [Tornenix.QDM.ColumnMetadata(Caption = "Pr", FilterMode = Tornenix.QDM.FilterMode.Disabled, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Prelevabile { get; set; } = default(bool);

        [Tornenix.QDM.ColumnMetadata(Caption = "Tipo Doc.", FilterMode = Tornenix.QDM.FilterMode.Contains, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(1) not null")]
        public string TipoDocumento { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "TipoDocDesc", FilterMode = Tornenix.QDM.FilterMode.Contains, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; } = default(string);

        /// <summary>
        /// nvarchar(2) holds up to two Unicode characters. Unlike Cd_VL, this column is not marked
        /// Selected = false and is named in GsgFactoryColumns.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Valuta", FilterMode = Tornenix.QDM.FilterMode.Disabled, DbType = "nvarchar(2) null")]
        public string Ref_VL_Simbolo { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Rif.", FilterMode = Tornenix.QDM.FilterMode.Contains, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(20) null")]
        public string NumeroDocRif { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Data Rif.", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "smalldatetime null")]
        public System.DateTime? DataDocRif { get; set; } = default(System.DateTime?);

        [Tornenix.QDM.ColumnMetadata(Caption = "DOBitMask", FilterMode = Tornenix.QDM.FilterMode.Disabled, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "int not null")]
        public int DOBitMask { get; set; } = default(int);

        /// <summary>
        /// Its attribute has no caption or DbType and is marked Selected = false, yet it is the
        /// only name in PrimaryKeyColumns.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; } = default(int);

        /// <summary>
        /// Lists, in declaration order, exactly the 16 properties whose ColumnMetadata is not
        /// marked Selected = false, so adding or toggling a column means editing this list too. The
        /// expression body builds a new array on every read, so a caller changing the returned
        /// array affects no other caller. JsonIgnore keeps this and the other lists out of
        /// Newtonsoft.Json serialization.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override string[] GsgFactoryColumns => new[] {
            "EsAnno",
            "Cd_DO",
            "NumeroDoc",
            "DataDoc",
            "Ref_CF_Descrizione",
            "Ext_DOTotali_TotDocumentoV",
            "Ref_Agente_1_Descrizione",
            "Esecutivo",
            "Cd_CF",
            "Modificabile",
            "Prelevabile",
            "TipoDocumento",
            "Ref_VL_Simbolo",
            "NumeroDocRif",
            "DataDocRif",
            "DOBitMask",
        };

        /// <summary>
        /// The names are plain strings, not nameof, so renaming Id_DOTes would leave this key
        /// naming a property that no longer exists.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override string[] PrimaryKeyColumns => new[] {
            "Id_DOTes",
        };

        /// <summary>
        /// Uses NumeroDoc and Ref_CF_Descrizione, two of the three columns filtered with
        /// StartsWith.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override string[] SuggestColumns => new[] {
            "NumeroDoc",
            "Ref_CF_Descrizione",
        };

        /// <summary>
        /// Delegates to SuggestColumns, so both return equal contents and editing that list changes
        /// both. Each read still gets its own fresh array.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    
    }
}
