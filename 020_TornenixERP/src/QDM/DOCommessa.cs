/*
 * Describes an Entity of nine columns: six code or description strings and three nullable DateTime
 * values mapped to smalldatetime null. Each ColumnMetadata supplies a caption, a filter mode and a
 * SQL type. The date columns also get right text alignment through the Windows Forms
 * HorizontalAlignment enum, which is why System.Windows.Forms is imported. The infrastructure
 * overrides repeat the column names as strings. Cd_DOCommessa is the single key column and the
 * first suggest column.
 */
#region Using

using System;
using System.Windows.Forms;

using Tornenix;
using Tornenix.QDM;

#endregion

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// This QueryMetadata sets no OrderBy, only a caption and BlockedCols = 1.
    /// </summary>
    [QueryMetadata(
        Caption = "Documenti - Commesse",
        BlockedCols = 1
    )]
    public class DOCommessa : Entity
    {
        #region Props

        [ColumnMetadata(
            Caption = "Commessa",
            FilterMode = FilterMode.Char,
            DbType = "char(10) not null"
        )]
        public string Cd_DOCommessa { get; set; }

        [ColumnMetadata(
            Caption = "Descrizione",
            FilterMode = FilterMode.Char,
            DbType = "varchar(50) not null"
        )]
        public string Descrizione { get; set; }

        [ColumnMetadata(
            Caption = "Breve",
            FilterMode = FilterMode.Char,
            DbType = "varchar(20) null"
        )]
        public string DescrizioneBreve { get; set; }

        [ColumnMetadata(
            Caption = "Cli/For",
            FilterMode = FilterMode.Char,
            DbType = "char(7) null"
        )]
        public string Cd_CF { get; set; }

        [ColumnMetadata(
            Caption = "Stato",
            FilterMode = FilterMode.Char,
            DbType = "char(3) null"
        )]
        public string Cd_DOCommessaStato { get; set; }

        /// <summary>
        /// DateTime? can hold null, matching the nullable smalldatetime column; the same applies to
        /// the two end dates below.
        /// </summary>
        [ColumnMetadata(
            Caption = "Inizio",
            FilterMode = FilterMode.Date,
            TextAlign = HorizontalAlignment.Right,
            DbType = "smalldatetime null"
        )]
        public DateTime? DataInizio { get; set; }

        [ColumnMetadata(
            Caption = "Fine Presunta",
            FilterMode = FilterMode.Date,
            TextAlign = HorizontalAlignment.Right,
            DbType = "smalldatetime null"
        )]
        public DateTime? DataFinePresunta { get; set; }

        [ColumnMetadata(
            Caption = "Fine Reale",
            FilterMode = FilterMode.Date,
            TextAlign = HorizontalAlignment.Right,
            DbType = "smalldatetime null"
        )]
        public DateTime? DataFineReale { get; set; }

        [ColumnMetadata(
            Caption = "Descrizione Stato",
            FilterMode = FilterMode.Char,
            DbType = "varchar(80) not null"
        )]
        public string Ref_DOCommessaStato_Descrizione { get; set; }

        #endregion

        #region QDM Infrastructure

        [Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{
			get
			{
                // Nine names in property order. The trailing comma after the last name is legal in
                // a C# array initializer and adds no element.
                return new string[] {				
					"Cd_DOCommessa",				
					"Descrizione",				
					"DescrizioneBreve",				
					"Cd_CF",				
					"Cd_DOCommessaStato",				
					"DataInizio",				
					"DataFinePresunta",				
					"DataFineReale",				
					"Ref_DOCommessaStato_Descrizione",				
				};
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{
			get
			{
                return new string[] { 
					"Cd_DOCommessa"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{
			get
			{
                // The comma on its own line still separates exactly two elements, giving
                // Cd_DOCommessa followed by Descrizione.
                return new string[] { 
					"Cd_DOCommessa"
				,					
					"Descrizione"
				};
			}
		}

        /// <summary>
        /// Returns SuggestColumns, so any change to the suggest list also changes which columns are
        /// searched.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

        #endregion
    }
}
