/*
 * Describes an Entity of two columns: a char(3) status code and a varchar(80) description. The
 * status code is the key, the first factory column and the first suggest column. Descrizione
 * completes both lists, and search reuses the suggest list.
 */
#region Using

using System;

using Tornenix;
using Tornenix.QDM;

#endregion

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// No OrderBy is given, only the caption and BlockedCols = 1.
    /// </summary>
    [QueryMetadata(
        Caption = "Documenti - Stati per Commesse",
        BlockedCols = 1
    )]
    public class DOCommessaStato : Entity
    {
        #region Props

        [ColumnMetadata(
            Caption = "Stato",
            FilterMode = FilterMode.Char,
            DbType = "char(3) not null"
        )]
        public string Cd_DOCommessaStato { get; set; }

        [ColumnMetadata(
            Caption = "Descrizione",
            FilterMode = FilterMode.Char,
            DbType = "varchar(80) not null"
        )]
        public string Descrizione { get; set; }

        #endregion

        #region QDM Infrastructure

        [Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{
			get
			{
                // The trailing comma after Descrizione is legal in a C# initializer and yields a
                // two-element array.
                return new string[] {				
					"Cd_DOCommessaStato",					
					"Descrizione",					
				};
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{
			get
			{
                return new string[] { 
					"Cd_DOCommessaStato"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{
			get
			{
                return new string[] { 
					"Cd_DOCommessaStato"
				,					
					"Descrizione"
				};
			}
		}

        /// <summary>
        /// Returns SuggestColumns, which builds a fresh array on every call.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

        #endregion
    }
}
