/*
 * Lists accounts in an entity captioned "Conti", whose query metadata adds OrderBy =
 * "Descrizione", an ordering shared only with CGContoMerceFor. It carries all thirteen CGConto
 * properties plus SezioneBilancio, and GsgFactoryColumns names all fourteen in declaration order
 * with none marked Selected = false. Key and suggest columns match CGConto. SezioneBilancio is the
 * one property with the Constant filter flag.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(OrderBy = "Descrizione", Caption = "Conti", BlockedCols = 1)]
    public class CGContoMerceCli : Entity
    {
        /// <summary>
        /// Unlike in CGConto, TipoConto, both Mastro flags and RR_Enabled are listed here and carry
        /// no Selected = false.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CGConto", "Descrizione", "Ref_CGSezioneBilancio_Descrizione", "TipoConto", "Ref_CGTipoConto_Descrizione", "MastroClienti", "MastroFornitori", "ContoIva", "Ref_CGContoContoMerceSpesa_Descrizione", "Cd_CGMastro4", "Ref_CGMastro4_Descrizione", "Alias", "RR_Enabled", "SezioneBilancio"};

        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_CGConto"};

        [JsonIgnore]
        public override string[] SuggestColumns => new string[] { "Cd_CGConto", "Descrizione", "Alias"};

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        
        [ColumnMetadata(Caption = "Conto", FilterMode = FilterMode.String, DbType = "char(12) not null")]
        public string Cd_CGConto { get; set; }
        
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.String, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Sez.Bilancio", FilterMode = FilterMode.String, DbType = "varchar(50) not null")]
        public string Ref_CGSezioneBilancio_Descrizione { get; set; }
        
        /// <summary>
        /// Center aligned here, while CGContoMerceFor right-aligns the same TipoConto and Mastro
        /// columns.
        /// </summary>
        [ColumnMetadata(Caption = "TipoX", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Center, DbType = "tinyint not null")]
        public byte TipoConto { get; set; }
        
        [ColumnMetadata(Caption = "Sezione", FilterMode = FilterMode.String, DbType = "char(10) not null")]
        public string Ref_CGTipoConto_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Cli", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool MastroClienti { get; set; }
        
        [ColumnMetadata(Caption = "For", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool MastroFornitori { get; set; }
        
        [ColumnMetadata(Caption = "Iva", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool ContoIva { get; set; }
        
        /// <summary>
        /// Centered only in this class; CGConto, CGContoCli, CGContoFor and CGContoMerceFor give
        /// this column no alignment.
        /// </summary>
        [ColumnMetadata(Caption = "Tipo Conto", FilterMode = FilterMode.String, TextAlign = HorizontalAlignment.Center, DbType = "varchar(50) not null")]
        public string Ref_CGContoContoMerceSpesa_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Mastro 4°", FilterMode = FilterMode.String, DbType = "char(12) not null")]
        public string Cd_CGMastro4 { get; set; }
        
        [ColumnMetadata(Caption = "Des. Mastro 4°", FilterMode = FilterMode.String, DbType = "varchar(60) not null")]
        public string Ref_CGMastro4_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Alias", FilterMode = FilterMode.String, DbType = "char(12) null")]
        public string Alias { get; set; }
        
        /// <summary>
        /// RR_Enabled is right-aligned, while the Cli and For flags above it are centered.
        /// </summary>
        [ColumnMetadata(Caption = "RR", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool RR_Enabled { get; set; }
        
        /// <summary>
        /// char(1) null maps to a string, so both null and a single-character code are possible.
        /// The OR combines the String and Constant filter flags.
        /// </summary>
        [ColumnMetadata(Caption = "SezioneBilancio", FilterMode = FilterMode.String | FilterMode.Constant, DbType = "char(1) null")]
        public string SezioneBilancio { get; set; }

        public CGContoMerceCli()
        {
        }
    }
}
