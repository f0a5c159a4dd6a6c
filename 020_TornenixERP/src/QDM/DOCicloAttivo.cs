/*
 * Declares an Entity whose nine string properties each carry ColumnMetadata with a caption, the
 * Char filter mode and a SQL column type. The QueryMetadata attribute sets the results to be
 * ordered by Cd_DO. The overridden infrastructure properties repeat those column names as plain
 * strings. Nothing links those strings to the properties at compile time, so renaming a property
 * requires editing every list that names it. Cd_DO is the only key column and also the first
 * suggest column.
 */
#region Using

using System;

using Tornenix;
using Tornenix.QDM;

#endregion

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// The OrderBy column is the same single column that PrimaryKeyColumns returns, so the sort
    /// follows the key; BlockedCols is set to 1.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloAttivo : Entity
    {
        #region Props

        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Char, DbType = "char(3) not null")]
        public string Cd_DO { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Char, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Causali Magazzino", FilterMode = FilterMode.Char, DbType = "char(3) null")]
        public string Cd_MGCausale { get; set; }

        [ColumnMetadata(Caption = "Causale Contabile", FilterMode = FilterMode.Char, DbType = "char(3) null")]
        public string Cd_CGCausale { get; set; }

        [ColumnMetadata(Caption = "Contatore", FilterMode = FilterMode.Char, DbType = "char(3) not null")]
        public string Cd_CN { get; set; }

        [ColumnMetadata(Caption = "Tipo Documento", FilterMode = FilterMode.Char, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Cliente/Fornitore", FilterMode = FilterMode.Char, DbType = "varchar(50) not null")]
        public string Ref_DOTipoCF_Descrizione { get; set; }

        [ColumnMetadata(Caption = "CliFor", FilterMode = FilterMode.Char, DbType = "char(1) not null")]
        public string CliFor { get; set; }

        [ColumnMetadata(Caption = "TipoDocumento", FilterMode = FilterMode.Char, DbType = "char(1) not null")]
        public string TipoDocumento { get; set; }

        #endregion

        #region Infrastructure

        /// <summary>
        /// Lists all nine Props properties in declaration order. A new array is built on every get,
        /// so a caller that changes the result does not affect later reads. JsonIgnore keeps this
        /// property out of Newtonsoft.Json serialization.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns
		{
			get
			{
                return new string[] {
					"Cd_DO",
					"Descrizione",
					"Cd_MGCausale",
					"Cd_CGCausale",
					"Cd_CN",
					"Ref_DOTipoDocumento_Descrizione",
					"Ref_DOTipoCF_Descrizione",
					"CliFor",
					"TipoDocumento"
				};
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns
		{
			get
			{
                return new string[] {
					"Cd_DO"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns
		{
			get
			{
                return new string[] {
					"Cd_DO"
,					"Descrizione"
				};
			}
		}

        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

        #endregion
    }
}
