/*
 * Describes an Entity with a code, a description and an integer Id_Nota. Id_Nota is the primary
 * key, yet it is flagged Selected = false and left out of GsgFactoryColumns, so the factory list
 * and the key list share no column. The suggest and search lists use the visible code and
 * description.
 */
#region Using

using System;

using Tornenix;
using Tornenix.QDM;

#endregion

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(
        Caption = "Note Commesse"
    )]
    public class DOCommessaNota : Entity
    {
        #region Props

        [ColumnMetadata(
            Caption = "Id_Nota",
            FilterMode = FilterMode.Char,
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
        /// A plain int rather than int?, so an instance whose value was never set reads 0.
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
                // The trailing comma is legal in a C# initializer, and the array still has two
                // elements.
                return new string[] {				
					"Cd_Nota",				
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
					"Id_Nota"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{
			get
			{
                // Suggestions are built from the visible code and description, not from the hidden
                // key.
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
