/*
 * Declares an Entity of nine string columns, each carrying a caption, the Char filter mode and a
 * SQL type; QueryMetadata sorts by Cd_DO. The infrastructure overrides name those columns again as
 * strings, and these must stay identical to the property names because nothing checks them at
 * compile time. Cd_DO is the sole key column. Cd_DO and Descrizione form the suggest list, which
 * is also used for search.
 */
#region Using

using System;

using Tornenix;
using Tornenix.QDM;

#endregion

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// OrderBy uses Cd_DO, which is also the only key column, so results are listed in key order;
    /// BlockedCols is 1.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloAttivoPreventivi : Entity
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
        /// Covers every Props property, in declaration order. Because a new array is returned on
        /// each get, callers may modify it without changing what later calls see. JsonIgnore keeps
        /// the property out of Newtonsoft.Json serialization.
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

        /// <summary>
        /// Reuses SuggestColumns, so the two lists cannot drift apart, and every call receives a
        /// separate array.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

        #endregion
    }
}
