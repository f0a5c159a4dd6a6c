/*
 * Describes one row of the list captioned "Documenti Ciclo Attivo - Ordini" as a partial Entity
 * carrying ColumnMetadata per property and QueryMetadata for the whole list. The default sort is
 * DataDoc, then NumeroDoc, both descending; NumeroDoc is text, so on equal dates "9" sorts above
 * "10". Its columns match those of DOTesCicloAttivoFatture plus two smallint counters.
 * RigheMerceEvadibili is shown by default under the caption "Evaso", filtered by range and
 * centred. RigheSpesaEvadibili is hidden by default. Nullable DbTypes map to nullable value types.
 * The closing overrides pick the load, key and suggestion columns from these properties.
 */
namespace Tornenix.ERP.QDM
{
    using Tornenix;
    using Tornenix.QDM;
    using Newtonsoft.Json;
    using System;
    using System.Windows.Forms;

    /// <summary>Entità Documenti Ciclo Attivo - Ordini.</summary>
    [QueryMetadata(Caption = "Documenti Ciclo Attivo - Ordini", OrderBy = "DataDoc desc, NumeroDoc desc", BlockedCols = 1)]
    public partial class DOTesCicloAttivoOrdini : Entity
    {
        /// <summary>Esercizio</summary>
        [ColumnMetadata(Caption = "Esercizio", FilterMode = FilterMode.Simple, TextAlign = HorizontalAlignment.Center, DbType = "char(4) null")]
        public string EsAnno { get; set; }

        /// <summary>Tipo</summary>
        [ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Simple, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_DO { get; set; }

        /// <summary>Num.</summary>
        [ColumnMetadata(Caption = "Num.", FilterMode = FilterMode.StartWith, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string NumeroDoc { get; set; }

        /// <summary>Data</summary>
        [ColumnMetadata(Caption = "Data", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DataDoc { get; set; }

        /// <summary>Ragione Sociale</summary>
        [ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.StartWith, DbType = "varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; }

        /// <summary>Totale</summary>
        [ColumnMetadata(Caption = "Totale", FilterMode = FilterMode.Searchable, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotDocumentoV { get; set; }

        /// <summary>Valuta</summary>
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Simple, Selected = false, DbType = "char(3) null")]
        public string Cd_VL { get; set; }

        /// <summary>Agente</summary>
        [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.StartWith, DbType = "varchar(80) not null")]
        public string Ref_Agente_1_Descrizione { get; set; }

        /// <summary>Pag.</summary>
        [ColumnMetadata(Caption = "Pag.", FilterMode = FilterMode.Simple, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(4) null")]
        public string Cd_PG { get; set; }

        /// <summary>Da pagare</summary>
        [ColumnMetadata(Caption = "Da pagare", FilterMode = FilterMode.Searchable, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) null", FormatMask = "N2")]
        public decimal? Ext_DOTotali_TotaPagareV { get; set; }

        /// <summary>Consegna</summary>
        [ColumnMetadata(Caption = "Consegna", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "smalldatetime null")]
        public DateTime? DataConsegna { get; set; }

        /// <summary>Es</summary>
        [ColumnMetadata(Caption = "Es", FilterMode = FilterMode.Searchable, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Esecutivo { get; set; }

        /// <summary>Cli/For</summary>
        [ColumnMetadata(Caption = "Cli/For", FilterMode = FilterMode.Simple, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }

        /// <summary>Destinazione</summary>
        [ColumnMetadata(Caption = "Destinazione", FilterMode = FilterMode.Simple, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "char(3) null")]
        public string Cd_CFDest { get; set; }

        /// <summary>Cod. Con.</summary>
        [ColumnMetadata(Caption = "Cod. Con.", FilterMode = FilterMode.Simple, Selected = false, DbType = "char(3) null")]
        public string Cd_CN { get; set; }

        /// <summary>Cod. Con. Descrizione</summary>
        [ColumnMetadata(Caption = "Cod. Con. Descrizione", FilterMode = FilterMode.Simple, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_CN_Descrizione { get; set; }

        /// <summary>Agente 1</summary>
        [ColumnMetadata(Caption = "Agente 1", FilterMode = FilterMode.Simple, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; }

        /// <summary>Agente 2</summary>
        [ColumnMetadata(Caption = "Agente 2", FilterMode = FilterMode.Simple, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_2 { get; set; }

        /// <summary>Agente 2 Rag. Soc.</summary>
        [ColumnMetadata(Caption = "Agente 2 Rag. Soc.", FilterMode = FilterMode.Simple, Selected = false, DbType = "varchar(80) not null")]
        public string Ref_Agente_2_Descrizione { get; set; }

        /// <summary>Cambio</summary>
        [ColumnMetadata(Caption = "Cambio", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N3")]
        public decimal Cambio { get; set; }

        /// <summary>Listino1</summary>
        [ColumnMetadata(Caption = "Listino1", FilterMode = FilterMode.Simple, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_1 { get; set; }

        /// <summary>Listino2</summary>
        [ColumnMetadata(Caption = "Listino2", FilterMode = FilterMode.Simple, Selected = false, DbType = "char(7) null")]
        public string Cd_LS_2 { get; set; }

        /// <summary>Commessa</summary>
        [ColumnMetadata(Caption = "Commessa", FilterMode = FilterMode.Simple, Selected = false, DbType = "varchar(20) null")]
        public string Cd_DOSottoCommessa { get; set; }

        /// <summary>Righe</summary>
        [ColumnMetadata(Caption = "Righe", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short Righe { get; set; }

        /// <summary>Righe Ev.</summary>
        [ColumnMetadata(Caption = "Righe Ev.", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short RigheEvadibili { get; set; }

        /// <summary>Acconto</summary>
        [ColumnMetadata(Caption = "Acconto", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AccontoV { get; set; }

        /// <summary>Abbuono</summary>
        [ColumnMetadata(Caption = "Abbuono", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,6) not null", FormatMask = "N2")]
        public decimal AbbuonoV { get; set; }

        /// <summary>Evaso</summary>
        [ColumnMetadata(Caption = "Evaso", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Center, DbType = "smallint not null")]
        public short RigheMerceEvadibili { get; set; }

        /// <summary>RigheSpesaEvadibili</summary>
        [ColumnMetadata(Caption = "RigheSpesaEvadibili", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null")]
        public short RigheSpesaEvadibili { get; set; }

        /// <summary>Ed</summary>
        [ColumnMetadata(Caption = "Ed", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool IvaSospesa { get; set; }

        /// <summary>Md</summary>
        [ColumnMetadata(Caption = "Md", FilterMode = FilterMode.Searchable, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Modificabile { get; set; }

        /// <summary>Pr</summary>
        [ColumnMetadata(Caption = "Pr", FilterMode = FilterMode.Searchable, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool Prelevabile { get; set; }

        /// <summary>Tipo Doc.</summary>
        [ColumnMetadata(Caption = "Tipo Doc.", FilterMode = FilterMode.Simple, TextAlign = HorizontalAlignment.Center, DbType = "char(1) not null")]
        public string TipoDocumento { get; set; }

        /// <summary>TipoDocDesc</summary>
        [ColumnMetadata(Caption = "TipoDocDesc", FilterMode = FilterMode.Simple, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }

        /// <summary>Valuta</summary>
        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Searchable, DbType = "nvarchar(2) null")]
        public string Ref_VL_Simbolo { get; set; }

        /// <summary>Rif.</summary>
        [ColumnMetadata(Caption = "Rif.", FilterMode = FilterMode.Simple, TextAlign = HorizontalAlignment.Center, DbType = "varchar(20) null")]
        public string NumeroDocRif { get; set; }

        /// <summary>Data Rif.</summary>
        [ColumnMetadata(Caption = "Data Rif.", FilterMode = FilterMode.Between, TextAlign = HorizontalAlignment.Center, DbType = "smalldatetime null")]
        public DateTime? DataDocRif { get; set; }

        /// <summary>DOBitMask</summary>
        [ColumnMetadata(Caption = "DOBitMask", FilterMode = FilterMode.Searchable, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
        public int DOBitMask { get; set; }

        /// <summary>
        /// Id_DOTes is the only property with neither caption nor filter mode, and Selected = false
        /// keeps it out of the default grid. PrimaryKeyColumns names it as the sole key, yet
        /// GsgFactoryColumns leaves it out. As a non-nullable int it holds 0 on a fresh instance,
        /// so an unassigned key and a key of 0 look the same here.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DOTes { get; set; }

        /// <summary>Colonne da utilizzare nelle operazioni di archiviazione per il caricamento dei dati.</summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            // Seventeen names, in declaration order, covering exactly the properties not marked
            // Selected = false. RigheMerceEvadibili sits between Cd_CF and Modificabile because
            // that is where it falls among the visible properties. RigheSpesaEvadibili is hidden,
            // so it is absent. Adding, removing or hiding a column means editing this list by hand
            // to keep that match. The names are string literals, so a property rename leaves a
            // stale entry that no compiler check catches. Every read allocates a new array, so
            // callers can change their copy without affecting others.
            get { return new string[] { "EsAnno", "Cd_DO", "NumeroDoc", "DataDoc", "Ref_CF_Descrizione", "Ext_DOTotali_TotDocumentoV", "Ref_Agente_1_Descrizione", "Esecutivo", "Cd_CF", "RigheMerceEvadibili", "Modificabile", "Prelevabile", "TipoDocumento", "Ref_VL_Simbolo", "NumeroDocRif", "DataDocRif", "DOBitMask" }; }
        }

        /// <summary>Colonne da utilizzare come chiave primaria durante le operazioni di archiviazione.</summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            // The key is just Id_DOTes, written with nameof so a rename of the property carries
            // over here. Each read returns a new single-element array, and JsonIgnore keeps this
            // list out of Newtonsoft.Json output for the row.
            get { return new string[] { nameof(Id_DOTes) }; }
        }

        /// <summary>Colonne da utilizzare come suggerimento durante l'inserimento ed in lettura nella griglia.</summary>
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            // Suggestion columns are the document number followed by the Ragione Sociale column.
            // Both use FilterMode.StartWith, so they match on leading text. Only the second entry
            // uses nameof; renaming NumeroDoc needs a manual edit here as well as in
            // GsgFactoryColumns.
            get { return new string[] { "NumeroDoc", nameof(Ref_CF_Descrizione) }; }
        }

        /// <summary>Colonne da utilizzare come ricerca dei suggerimenti nella griglia.</summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            // The getter returns whatever SuggestColumns returns, so the searchable list is always
            // the same two columns. It also gets a fresh array on each read. Editing
            // SuggestColumns, or overriding it in a subclass, changes this list as well.
            get { return SuggestColumns; }
        }
    }
}
