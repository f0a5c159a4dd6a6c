/*
 * Maps a sub-order row: the parent order code, its own code, a description, three optional dates
 * and a status text. Column attributes give captions, filter modes, alignment and SQL types. The
 * overridden arrays name all seven properties as loaded columns, the sub-order code as the only
 * key, and code plus description as suggestion columns.
 */
namespace Tornenix.ERP.QDM
{
    using Tornenix;
    using Tornenix.QDM;

    using System;
    using System.Data;

    [QueryMetadata(Caption = "Sotto Commesse", BlockedCols = 1)]
    public class DOSottoCommessa : Entity
    {
        /// <summary>
        /// This parent code is loaded and shown but is not in PrimaryKeyColumns, so
        /// Cd_DOSottoCommessa alone identifies a row.
        /// </summary>
        [ColumnMetadata(Caption = "Commessa", FilterMode = FilterMode.Text, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(10) not null")]
        public string Cd_DOCommessa { get; set; }

        [ColumnMetadata(Caption = "SottoCommessa", FilterMode = FilterMode.Text, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(20) not null")]
        public string Cd_DOSottoCommessa { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Text, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// The three dates are smalldatetime null and map to DateTime?, so a missing date reads as
        /// null rather than a default value; smalldatetime keeps only minute precision.
        /// </summary>
        [ColumnMetadata(Caption = "Data Inizio", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? DataInizio { get; set; }

        [ColumnMetadata(Caption = "Data Fine Presunta", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "smalldatetime null")]
        public DateTime? DataFinePresunta { get; set; }

        [ColumnMetadata(Caption = "Data Fine Reale", FilterMode = FilterMode.Date, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "smalldatetime null")]
        public DateTime? DataFineReale { get; set; }

        [ColumnMetadata(Caption = "Stato", FilterMode = FilterMode.Text, DbType = "varchar(80) not null")]
        public string Ref_DOCommessaStato_Descrizione { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { 
            "Cd_DOCommessa", "Cd_DOSottoCommessa", "Descrizione", "DataInizio", "DataFinePresunta", "DataFineReale", "Ref_DOCommessaStato_Descrizione"
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] { 
            "Cd_DOSottoCommessa" 
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] { 
            "Cd_DOSottoCommessa", 
            "Descrizione"
        };
        /// <summary>
        /// Mirrors SuggestColumns, so the code and description are both shown and searched in
        /// suggestions.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
