/*
 * Describes one row of the list captioned "Documenti Ciclo Attivo - Resi Merce" as a
 * Tornenix.QDM.Entity. Each property is one column, and ColumnMetadata gives that column's
 * caption, filter mode, alignment, SQL type and display mask. The columns are those of
 * DOTesCicloAttivoNoteAccredito plus RigheMerceEvadibili and RigheSpesaEvadibili, and only
 * RigheMerceEvadibili joins the factory-column list. The overrides at the end return property
 * names as string literals that must track the properties by hand. Nothing here runs logic; the
 * class only carries row data and its metadata.
 */
namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// Sorts newest DataDoc first, then NumeroDoc descending within a date. Since NumeroDoc is
    /// varchar, that tie-break is textual: "9" comes before "10".
    /// </summary>
    [Tornenix.QDM.QueryMetadata(OrderBy = "DataDoc desc, NumeroDoc desc", Caption = "Documenti Ciclo Attivo - Resi Merce", BlockedCols = 1)]
    public class DOTesCicloAttivoResiMerce: Tornenix.QDM.Entity
    {
        /// <summary>
        /// char(4) is fixed width, and SQL Server pads shorter char values with trailing spaces.
        /// Strings read from this and the other char columns may end in spaces when compared.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Esercizio", FilterMode = Tornenix.QDM.FilterMode.Contains, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(4) null")]
        public string EsAnno { get; set; } = default(string);

        /// <summary>
        /// Not null in SQL, yet the property itself starts as null, as every string property here
        /// does until loaded.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Tipo", FilterMode = Tornenix.QDM.FilterMode.Contains, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_DO { get; set; } = default(string);

        [Tornenix.QDM.ColumnMetadata(Caption = "Num.", FilterMode = Tornenix.QDM.FilterMode.StartsWith, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string NumeroDoc { get; set; } = default(string);

        /// <summary>
        /// An unloaded instance holds DateTime.MinValue, which lies before 1900-01-01, the earliest
        /// date smalldatetime accepts. That SQL type also drops seconds.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Data", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public System.DateTime DataDoc { get; set; } = default(System.DateTime);

        [Tornenix.QDM.ColumnMetadata(Caption = "Ragione Sociale", FilterMode = Tornenix.QDM.FilterMode.StartsWith, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; } = default(string);

        /// <summary>
        /// numeric(18,6) gives 12 integer and 6 decimal digits, and a SQL null stays null here
        /// instead of 0. As a .NET format string, N2 renders 1234.5 as 1,234.50 under en-US.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Totale", FilterMode = Tornenix.QDM.FilterMode.Disabled, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotDocumentoV { get; set; } = default(decimal?);

        /// <summary>
        /// Ref_VL_Simbolo carries the same caption "Valuta", so columns must be told apart by
        /// property name, which is also what the string lists below use.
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
        /// Esecutivo, Modificabile and Prelevabile are bit not null mapped to bool. They default to
        /// false and are all marked FilterMode.Disabled.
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
        /// Keeps six stored decimals but masks with N3, so 1.234567 is shown as 1.235 while the
        /// value itself is unchanged.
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
        /// smallint maps to short, range -32768 to 32767. The same holds for RigheEvadibili,
        /// RigheMerceEvadibili and RigheSpesaEvadibili.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Righe", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short Righe { get; set; } = default(short);

        [Tornenix.QDM.ColumnMetadata(Caption = "Righe Ev.", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short RigheEvadibili { get; set; } = default(short);

        [Tornenix.QDM.ColumnMetadata(Caption = "Acconto", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AccontoV { get; set; } = default(decimal);

        [Tornenix.QDM.ColumnMetadata(Caption = "Abbuono", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AbbuonoV { get; set; } = default(decimal);

        /// <summary>
        /// Captioned "Evaso" and not marked Selected = false. It is the one extra name this class
        /// adds to GsgFactoryColumns.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "Evaso", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "smallint not null")]
        public short RigheMerceEvadibili { get; set; } = default(short);

        /// <summary>
        /// Its caption repeats the property name, and it is marked Selected = false, so it stays
        /// out of GsgFactoryColumns.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Caption = "RigheSpesaEvadibili", FilterMode = Tornenix.QDM.FilterMode.Default, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short RigheSpesaEvadibili { get; set; } = default(short);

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
        /// nvarchar(2) stores at most two Unicode characters.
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
        /// Has no caption or DbType and is marked Selected = false, but it is the sole entry of
        /// PrimaryKeyColumns.
        /// </summary>
        [Tornenix.QDM.ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; } = default(int);
    
        /// <summary>
        /// Names, in declaration order, exactly the 17 properties whose ColumnMetadata lacks
        /// Selected = false, so a new or re-flagged column needs a matching edit here. Each read
        /// builds a fresh array, so changes a caller makes to it are not shared. JsonIgnore
        /// excludes this and the other lists from Newtonsoft.Json serialization.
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
            "RigheMerceEvadibili",
            "Modificabile",
            "Prelevabile",
            "TipoDocumento",
            "Ref_VL_Simbolo",
            "NumeroDocRif",
            "DataDocRif",
            "DOBitMask",
        };

        /// <summary>
        /// String literals rather than nameof, so a rename of Id_DOTes is not carried into this
        /// key.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override string[] PrimaryKeyColumns => new[] {
            "Id_DOTes",
        };

        /// <summary>
        /// NumeroDoc and Ref_CF_Descrizione, both filtered with StartsWith.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override string[] SuggestColumns => new[] {
            "NumeroDoc",
            "Ref_CF_Descrizione",
        };

        /// <summary>
        /// Returns whatever SuggestColumns returns, so the two lists cannot drift apart. Every read
        /// gets a new array.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    
    }
}
