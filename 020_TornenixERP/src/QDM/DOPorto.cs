/*
 * Describes an Entity with a three-character code Cd_DOPorto and a fifty-character description.
 * The code serves as the key, the first factory column and the first suggest column. Descrizione
 * completes both lists.
 */
#region Using

using System;

using Tornenix;
using Tornenix.QDM;

#endregion

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(
        Caption = "Documenti - Tabella Porti",
        BlockedCols = 1
    )]
    public class DOPorto : Entity
    {
        #region Props

        [ColumnMetadata(
            Caption = "Codice",
            FilterMode = FilterMode.Char,
            DbType = "char(3) not null"
        )]
        public string Cd_DOPorto { get; set; }

        [ColumnMetadata(
            Caption = "Descrizione",
            FilterMode = FilterMode.Char,
            DbType = "varchar(50) not null"
        )]
        public string Descrizione { get; set; }

        #endregion

        #region QDM Infrastructure

        [Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{
			get
			{
                // The trailing comma is legal in a C# initializer and adds no third element.
                return new string[] {				
					"Cd_DOPorto",					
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
					"Cd_DOPorto"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{
			get
			{
                return new string[] { 
					"Cd_DOPorto"
				,					
					"Descrizione"
				};
			}
		}

        /// <summary>
        /// Returns SuggestColumns, so search covers both the code and the description.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

        #endregion
    }
}
