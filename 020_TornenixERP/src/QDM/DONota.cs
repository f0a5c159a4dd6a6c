/*
 * Describes an Entity with a code, a description, a UsedBy string of up to 128 characters and an
 * integer key Id_Nota. The factory list holds only the three visible columns. Id_Nota appears only
 * in PrimaryKeyColumns and carries Selected = false. Suggestion and search both use Cd_Nota and
 * Descrizione.
 */
#region Using

using System;

using Tornenix;
using Tornenix.QDM;

#endregion

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(
        Caption = "Note Documenti"
    )]
    public class DONota : Entity
    {
        #region Props

        [ColumnMetadata(
            Caption = "Codice",
            FilterMode = FilterMode.Int,
            DbType = "char(3) not null"
        )]
        public string Cd_Nota { get; set; }

        [ColumnMetadata(
            Caption = "Descrizione",
            FilterMode = FilterMode.Char,
            DbType = "varchar(15) not null"
        )]
        public string Descrizione { get; set; }

        /// <summary>
        /// nvarchar stores Unicode text, unlike the char and varchar columns in this entity, with a
        /// limit of 128 characters.
        /// </summary>
        [ColumnMetadata(
            Caption = "UsedBy",
            FilterMode = FilterMode.Char,
            DbType = "nvarchar(128) not null"
        )]
        public string UsedBy { get; set; }

        /// <summary>
        /// A plain int, so it reads 0 until it is set.
        /// </summary>
        [ColumnMetadata(
            Selected = false
        )]
        public int Id_Nota { get; set; }

        #endregion

        #region QDM Infrastructure

        [Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{
			get
			{
                return new string[] {				
					"Cd_Nota",				
					"Descrizione",				
					"UsedBy",				
				};
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{
			get
			{
                return new string[] { 
					"Id_Nota"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{
			get
			{
                // UsedBy is not included here, so it is neither suggested nor searched through
                // SuggestSearchableColumns.
                return new string[] { 
					"Cd_Nota"
				,					
					"Descrizione"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

        #endregion
    }
}
