/*
 * Narrows the account columns to the eleven listed in GsgFactoryColumns, which name every property
 * declared here in declaration order. It is keyed on Cd_CGConto and suggests on code, description
 * and Alias, as CGConto does. MastroClienti is the only property whose filter mode combines String
 * with Constant. The caption "Conti 5° Livello" is shared with CGConto and CGContoFor, so the
 * caption alone does not tell the three apart.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Conti 5° Livello", BlockedCols = 1)]
    public class CGContoCli : Entity
    {
        /// <summary>
        /// The eleven names match the eleven properties one for one, so a property added below is
        /// in no override list until it is named here too.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CGConto", "Descrizione", "Ref_CGSezioneBilancio_Descrizione", "Ref_CGTipoConto_Descrizione", "ContoIva", "RR_Enabled", "Alias", "Ref_CGContoContoMerceSpesa_Descrizione", "Cd_CGMastro4", "Ref_CGMastro4_Descrizione", "MastroClienti"};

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
        
        [ColumnMetadata(Caption = "Sezione Bilancio", FilterMode = FilterMode.String, DbType = "varchar(50) not null")]
        public string Ref_CGSezioneBilancio_Descrizione { get; set; }
        
        /// <summary>
        /// Same Ref_CGTipoConto_Descrizione as in CGConto, but captioned "Stato" and centered here
        /// instead of "Sezione".
        /// </summary>
        [ColumnMetadata(Caption = "Stato", FilterMode = FilterMode.String, TextAlign = HorizontalAlignment.Center, DbType = "char(10) not null")]
        public string Ref_CGTipoConto_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Iva", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool ContoIva { get; set; }
        
        [ColumnMetadata(Caption = "RR", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool RR_Enabled { get; set; }
        
        [ColumnMetadata(Caption = "Alias", FilterMode = FilterMode.String, DbType = "char(12) null")]
        public string Alias { get; set; }
        
        [ColumnMetadata(Caption = "Tipo Conto", FilterMode = FilterMode.String, DbType = "varchar(50) not null")]
        public string Ref_CGContoContoMerceSpesa_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Mastro 4°", FilterMode = FilterMode.String, DbType = "char(12) not null")]
        public string Cd_CGMastro4 { get; set; }
        
        [ColumnMetadata(Caption = "Descrizione Mastro 4°", FilterMode = FilterMode.String, DbType = "varchar(60) not null")]
        public string Ref_CGMastro4_Descrizione { get; set; }
        
        /// <summary>
        /// The bitwise OR sets both the String and Constant flags. The column itself is a bool
        /// declared bit not null, so it reads false until assigned.
        /// </summary>
        [ColumnMetadata(Caption = "MastroClienti°", FilterMode = FilterMode.String | FilterMode.Constant, DbType = "bit not null")]
        public bool MastroClienti { get; set; }

        public CGContoCli()
        {
        }
    }
}
