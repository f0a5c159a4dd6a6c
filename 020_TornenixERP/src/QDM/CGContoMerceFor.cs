/*
 * Mirrors CGContoMerceCli column for column: the caption "Conti", OrderBy on Descrizione, and
 * fourteen properties all named in GsgFactoryColumns in declaration order. The key is Cd_CGConto,
 * and suggestion and search run on code, description and Alias. It differs by right-aligning
 * TipoConto and the Mastro flags that CGContoMerceCli centers, and by captioning SezioneBilancio
 * "SezioneB".
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// OrderBy names the Descrizione property as a string, so renaming that property means updating
    /// this string along with the column arrays.
    /// </summary>
    [QueryMetadata(OrderBy = "Descrizione", Caption = "Conti", BlockedCols = 1)]
    public class CGContoMerceFor : Entity
    {
        /// <summary>
        /// Identical to CGContoMerceCli's list; a column added to one class is not added to the
        /// other.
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
        /// A byte holds tinyint's full 0 to 255 range. This column is right-aligned here but
        /// centered in CGContoMerceCli.
        /// </summary>
        [ColumnMetadata(Caption = "TipoX", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "tinyint not null")]
        public byte TipoConto { get; set; }
        
        [ColumnMetadata(Caption = "Sezione", FilterMode = FilterMode.String, DbType = "char(10) not null")]
        public string Ref_CGTipoConto_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Cli", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool MastroClienti { get; set; }
        
        [ColumnMetadata(Caption = "For", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool MastroFornitori { get; set; }
        
        [ColumnMetadata(Caption = "Iva", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool ContoIva { get; set; }
        
        /// <summary>
        /// Has no TextAlign, whereas CGContoMerceCli centers this column.
        /// </summary>
        [ColumnMetadata(Caption = "Tipo Conto", FilterMode = FilterMode.String, DbType = "varchar(50) not null")]
        public string Ref_CGContoContoMerceSpesa_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Mastro 4°", FilterMode = FilterMode.String, DbType = "char(12) not null")]
        public string Cd_CGMastro4 { get; set; }
        
        [ColumnMetadata(Caption = "Des. Mastro 4°", FilterMode = FilterMode.String, DbType = "varchar(60) not null")]
        public string Ref_CGMastro4_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Alias", FilterMode = FilterMode.String, DbType = "char(12) null")]
        public string Alias { get; set; }
        
        [ColumnMetadata(Caption = "RR", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool RR_Enabled { get; set; }
        
        /// <summary>
        /// Declared char(1) null, so the string may be null. The String and Constant flags are both
        /// set through the bitwise OR, as on SezioneBilancio in CGContoMerceCli.
        /// </summary>
        [ColumnMetadata(Caption = "SezioneB", FilterMode = FilterMode.String | FilterMode.Constant, DbType = "char(1) null")]
        public string SezioneBilancio { get; set; }

        /// <summary>
        /// Json.NET can use this public parameterless constructor when deserializing, leaving out
        /// members marked JsonIgnore.
        /// </summary>
        public CGContoMerceFor()
        {
        }
    }
}
