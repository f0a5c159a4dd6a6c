/*
 * Declares an Entity of nine string columns, each annotated with a caption, the Char filter mode
 * and a SQL type; the QueryMetadata attribute orders results by Cd_DO. The infrastructure
 * overrides restate the column names as string literals that must match the property names
 * exactly, because no compile-time check connects them. Cd_DO alone forms the key, and together
 * with Descrizione it makes up the suggest list.
 */
#region Using

using System;

using Tornenix;
using Tornenix.QDM;

#endregion

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// The sort column named in OrderBy is also the single key column, so results come out in key
    /// order; BlockedCols is 1.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloAttivoOrdini : Entity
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
        /// Returns all nine property names in their declaration order. Each get builds a new array,
        /// so changing the returned array has no effect on later calls. JsonIgnore excludes the
        /// property from Newtonsoft.Json output.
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
        /// Delegates to SuggestColumns, so editing the suggest list also changes the searchable
        /// columns; each call gets a freshly built array.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

        #endregion
    }
}
