/*
 * Describes an Entity of twenty-nine properties, each annotated with a caption, a filter mode and
 * a SQL type. The types are strings, two nullable dates, decimals, a short, a bool and two ints.
 * GsgFactoryColumns lists twenty-seven of them in declaration order. The two ints, Id_DOTes and
 * Id_DORig, are marked Selected = false, are omitted from that list and together form the
 * composite primary key. Only Descrizione is offered for suggestion and search.
 * System.Windows.Forms supplies the HorizontalAlignment values that right-align the numeric and
 * date columns.
 */
#region Using

using System;
using System.Windows.Forms;

using Tornenix;
using Tornenix.QDM;

#endregion

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(
        Caption = "Documenti ciclo attivo - Preventivi - Situazione documenti per articolo",
        BlockedCols = 1
    )]
    public class DORig : Entity
    {
        #region Props

        /// <summary>
        /// Both Cd_DO and Cd_CF map to nullable char columns, so a row may lack either value.
        /// </summary>
        [ColumnMetadata(
            Caption = "Codice doc.",
            FilterMode = FilterMode.Char,
            DbType = "char(3) null"
        )]
        public string Cd_DO { get; set; }

        [ColumnMetadata(
            Caption = "Num. Doc.",
            FilterMode = FilterMode.Numeric,
            DbType = "varchar(10) null"
        )]
        public string NumeroDoc { get; set; }

        [ColumnMetadata(
            Caption = "Data Doc.",
            FilterMode = FilterMode.Date,
            TextAlign = HorizontalAlignment.Right,
            DbType = "smalldatetime null"
        )]
        public DateTime? DataDoc { get; set; }

        [ColumnMetadata(
            Caption = "Esercizio",
            FilterMode = FilterMode.Char,
            DbType = "char(4) null"
        )]
        public string Cd_MGEsercizio { get; set; }

        [ColumnMetadata(
            Caption = "Tipo Doc.",
            FilterMode = FilterMode.Char,
            DbType = "varchar(50) not null"
        )]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }

        [ColumnMetadata(
            Caption = "Codice CF",
            FilterMode = FilterMode.Char,
            DbType = "char(7) null"
        )]
        public string Cd_CF { get; set; }

        [ColumnMetadata(
            Caption = "Ragione sociale",
            FilterMode = FilterMode.Char,
            DbType = "varchar(80) not null"
        )]
        public string Ref_CF_Descrizione { get; set; }

        /// <summary>
        /// short matches SQL smallint, with a range of -32768 to 32767. The row is still identified
        /// by Id_DORig in the key, not by Riga.
        /// </summary>
        [ColumnMetadata(
            Caption = "Riga",
            FilterMode = FilterMode.Int,
            TextAlign = HorizontalAlignment.Right,
            DbType = "smallint not null"
        )]
        public short Riga { get; set; }

        [ColumnMetadata(
            Caption = "P/C",
            FilterMode = FilterMode.Char,
            DbType = "char(1) not null"
        )]
        public string TipoPC { get; set; }

        [ColumnMetadata(
            Caption = "Codice Articolo",
            FilterMode = FilterMode.Char,
            DbType = "varchar(20) null"
        )]
        public string Cd_AR { get; set; }

        [ColumnMetadata(
            Caption = "Descrizione",
            FilterMode = FilterMode.Char,
            DbType = "varchar(80) null"
        )]
        public string Descrizione { get; set; }

        [ColumnMetadata(
            Caption = "U..M.",
            FilterMode = FilterMode.Char,
            DbType = "char(2) null"
        )]
        public string Cd_ARMisura { get; set; }

        /// <summary>
        /// numeric(18,8) allows 18 digits with 8 after the decimal point, which leaves 10 before
        /// it. The largest magnitude that fits is therefore 9999999999.99999999.
        /// </summary>
        [ColumnMetadata(
            Caption = "Quantità",
            FilterMode = FilterMode.Int,
            TextAlign = HorizontalAlignment.Right,
            DbType = "numeric(18,8) not null"
        )]
        public decimal Qta { get; set; }

        /// <summary>
        /// This is the only nullable quantity. Qta and QtaEvasa are plain decimal and read 0 when
        /// unset.
        /// </summary>
        [ColumnMetadata(
            Caption = "Q.tà evadibile",
            FilterMode = FilterMode.Int,
            TextAlign = HorizontalAlignment.Right,
            DbType = "numeric(18,8) null"
        )]
        public decimal? QtaEvadibile { get; set; }

        [ColumnMetadata(
            Caption = "Q.tà evasa",
            FilterMode = FilterMode.Int,
            TextAlign = HorizontalAlignment.Right,
            DbType = "numeric(18,8) not null"
        )]
        public decimal QtaEvasa { get; set; }

        /// <summary>
        /// DataDoc and DataConsegna are the only DateTime? properties, matching their nullable
        /// smalldatetime columns.
        /// </summary>
        [ColumnMetadata(
            Caption = "Consegna",
            FilterMode = FilterMode.Date,
            TextAlign = HorizontalAlignment.Right,
            DbType = "smalldatetime null"
        )]
        public DateTime? DataConsegna { get; set; }

        [ColumnMetadata(
            Caption = "VL",
            FilterMode = FilterMode.Char,
            DbType = "char(3) null"
        )]
        public string Cd_VL { get; set; }

        [ColumnMetadata(
            Caption = "Prezzo Un.",
            FilterMode = FilterMode.Int,
            TextAlign = HorizontalAlignment.Right,
            DbType = "numeric(18,8) not null"
        )]
        public decimal PrezzoUnitarioV { get; set; }

        [ColumnMetadata(
            Caption = "IVA",
            FilterMode = FilterMode.Char,
            DbType = "char(3) null"
        )]
        public string Cd_Aliquota { get; set; }

        /// <summary>
        /// Stored as varchar(20) text rather than as a decimal like the price columns.
        /// </summary>
        [ColumnMetadata(
            Caption = "Sconto",
            FilterMode = FilterMode.Char,
            DbType = "varchar(20) not null"
        )]
        public string ScontoRiga { get; set; }

        /// <summary>
        /// numeric(18,6) keeps six decimal places, two fewer than the numeric(18,8) of
        /// PrezzoUnitarioV, so a value with eight decimals does not fit this column exactly.
        /// </summary>
        [ColumnMetadata(
            Caption = "Prezzo Tot.",
            FilterMode = FilterMode.Int,
            TextAlign = HorizontalAlignment.Right,
            DbType = "numeric(18,6) not null"
        )]
        public decimal PrezzoTotaleV { get; set; }

        /// <summary>
        /// Both Provv. columns are varchar(16) text, not numbers.
        /// </summary>
        [ColumnMetadata(
            Caption = "Provv. 1",
            FilterMode = FilterMode.Char,
            DbType = "varchar(16) not null"
        )]
        public string ProvvigioneRiga_1 { get; set; }

        [ColumnMetadata(
            Caption = "Provv. 2",
            FilterMode = FilterMode.Char,
            DbType = "varchar(16) not null"
        )]
        public string ProvvigioneRiga_2 { get; set; }

        [ColumnMetadata(
            Caption = "Sottocommessa",
            FilterMode = FilterMode.Char,
            DbType = "varchar(20) null"
        )]
        public string Cd_DOSottoCommessa { get; set; }

        [ColumnMetadata(
            Caption = "Lotto",
            FilterMode = FilterMode.Char,
            DbType = "varchar(20) null"
        )]
        public string Cd_ARLotto { get; set; }

        [ColumnMetadata(
            Caption = "Omaggio",
            FilterMode = FilterMode.Char,
            DbType = "varchar(50) not null"
        )]
        public string Ref_DORigOmaggio_Descrizione { get; set; }

        /// <summary>
        /// bool maps to the SQL bit column; since it is not nullable, an unset instance reads
        /// false.
        /// </summary>
        [ColumnMetadata(
            Caption = "Esecutivo",
            FilterMode = FilterMode.Int,
            TextAlign = HorizontalAlignment.Right,
            DbType = "bit not null"
        )]
        public bool Esecutivo { get; set; }

        /// <summary>
        /// Hidden from selection and absent from GsgFactoryColumns, yet it is the first part of the
        /// composite key. Paired with Id_DORig it identifies one row, for example Id_DOTes 10 with
        /// Id_DORig 3.
        /// </summary>
        [ColumnMetadata(
            Selected = false
        )]
        public int Id_DOTes { get; set; }

        [ColumnMetadata(
            Selected = false
        )]
        public int Id_DORig { get; set; }

        #endregion

        #region QDM Infrastructure

        [Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{
			get
			{
                // Twenty-seven names in declaration order, covering every property except the two
                // key ids; the trailing comma adds no element.
                return new string[] {				
					"Cd_DO",				
					"NumeroDoc",				
					"DataDoc",				
					"Cd_MGEsercizio",				
					"Ref_DOTipoDocumento_Descrizione",				
					"Cd_CF",				
					"Ref_CF_Descrizione",				
					"Riga",				
					"TipoPC",				
					"Cd_AR",				
					"Descrizione",				
					"Cd_ARMisura",				
					"Qta",				
					"QtaEvadibile",				
					"QtaEvasa",				
					"DataConsegna",				
					"Cd_VL",				
					"PrezzoUnitarioV",				
					"Cd_Aliquota",				
					"ScontoRiga",				
					"PrezzoTotaleV",				
					"ProvvigioneRiga_1",				
					"ProvvigioneRiga_2",				
					"Cd_DOSottoCommessa",				
					"Cd_ARLotto",				
					"Ref_DORigOmaggio_Descrizione",				
					"Esecutivo",				
				};
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{
			get
			{
                // Two-column key, listed as Id_DOTes then Id_DORig; neither column appears in
                // GsgFactoryColumns.
                return new string[] { 
					"Id_DOTes",
					"Id_DORig"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{
			get
			{
                // A single-element array. No key or code column is suggested, only Descrizione.
                return new string[] { 
					"Descrizione"
				};
			}
		}

        /// <summary>
        /// Because this returns SuggestColumns, search also covers only Descrizione.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

        #endregion
    }
}
