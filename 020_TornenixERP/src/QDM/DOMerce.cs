/*
 * Describes an Entity of seven columns: three code strings, an int Id_DOTes, two nullable decimals
 * and an alias string. Only Ref_CGConto_Alias declares a DbType; the rest give just a caption, a
 * filter mode and, for the numeric ones, right alignment through the Windows Forms
 * HorizontalAlignment enum. Id_DOTes alone forms the key. Cd_CGConto and Cd_SottoCommessa make up
 * the suggest and search lists.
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
        Caption = "DoMerce"
    )]
    public class DOMerce : Entity
    {
        #region Props

        [ColumnMetadata(
            Caption = "Cd_CGConto",
            FilterMode = FilterMode.Char
        )]
        public string Cd_CGConto { get; set; }

        [ColumnMetadata(
            Caption = "Cd_SottoCommessa",
            FilterMode = FilterMode.Char
        )]
        public string Cd_SottoCommessa { get; set; }

        [ColumnMetadata(
            Caption = "Cd_VL",
            FilterMode = FilterMode.Char
        )]
        public string Cd_VL { get; set; }

        /// <summary>
        /// As the single key column, one Id_DOTes value identifies one row. It is a plain int, so
        /// an unset instance reads 0.
        /// </summary>
        [ColumnMetadata(
            Caption = "Id_DOTes",
            FilterMode = FilterMode.Int,
            TextAlign = HorizontalAlignment.Right
        )]
        public int Id_DOTes { get; set; }

        /// <summary>
        /// decimal? lets a missing amount stay null instead of becoming 0; ImportoV below is
        /// declared the same way.
        /// </summary>
        [ColumnMetadata(
            Caption = "ImportoE",
            FilterMode = FilterMode.Int,
            TextAlign = HorizontalAlignment.Right
        )]
        public decimal? ImportoE { get; set; }

        [ColumnMetadata(
            Caption = "ImportoV",
            FilterMode = FilterMode.Int,
            TextAlign = HorizontalAlignment.Right
        )]
        public decimal? ImportoV { get; set; }

        [ColumnMetadata(
            Caption = "Alias",
            FilterMode = FilterMode.Char,
            DbType = "char(12) null"
        )]
        public string Ref_CGConto_Alias { get; set; }

        #endregion

        #region QDM Infrastructure

        [Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{
			get
			{
                // Lists all seven properties, key included, in declaration order; the trailing
                // comma adds no element.
                return new string[] {				
					"Cd_CGConto",				
					"Cd_SottoCommessa",				
					"Cd_VL",				
					"Id_DOTes",				
					"ImportoE",				
					"ImportoV",				
					"Ref_CGConto_Alias",				
				};
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{
			get
			{
                return new string[] { 
					"Id_DOTes"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{
			get
			{
                // The key Id_DOTes is not among the suggested columns, so it is not searched
                // either.
                return new string[] { 
					"Cd_CGConto"
				,					
					"Cd_SottoCommessa"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

        #endregion
    }
}
