/*
 * Describes a query over seven text columns through attributes: each property carries a caption, a
 * filter mode and the SQL type it maps to, and the class-level attribute sets the query caption.
 * The four overrides carry JsonIgnore, so Newtonsoft leaves them out of JSON. They name the
 * columns in declaration order, the single key Cd_DO, and the two suggestion columns.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Tipi documento", BlockedCols = 1)]
    public class DO : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Match, DbType = "char(3) not null")]
        public string Cd_DO { get; set; }
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Match, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption = "Causali Magazzino", FilterMode = FilterMode.Match, DbType = "char(3) null")]
        public string Cd_MGCausale { get; set; }
        [ColumnMetadata(Caption = "Causale Contabile", FilterMode = FilterMode.Match, DbType = "char(3) null")]
        public string Cd_CGCausale { get; set; }
        [ColumnMetadata(Caption = "Contatore", FilterMode = FilterMode.Match, DbType = "char(3) not null")]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Tipo Documento", FilterMode = FilterMode.Match, DbType = "varchar(50) not null")]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Cliente/Fornitore", FilterMode = FilterMode.Match, DbType = "varchar(50) not null")]
        public string Ref_DOTipoCF_Descrizione { get; set; }

        /// <summary>
        /// All seven properties appear here in declaration order. The getter builds a new array on
        /// each access, so a caller that edits the returned array does not change what later calls
        /// see.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new string[] { "Cd_DO", "Descrizione", "Cd_MGCausale", "Cd_CGCausale", "Cd_CN", "Ref_DOTipoDocumento_Descrizione", "Ref_DOTipoCF_Descrizione" }; } }

        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_DO" }; } }

        [JsonIgnore]
        public override string[] SuggestColumns { get { return new string[] { "Cd_DO", "Descrizione" }; } }

        /// <summary>
        /// Returns whatever SuggestColumns returns, so editing that list changes the searchable
        /// suggestion columns too; here both are Cd_DO and Descrizione.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
