/*
 * Forms the same eleven-column account view as CGContoCli, with MastroFornitori in the last place
 * and the String-plus-Constant filter that MastroClienti has there. Every property appears in
 * GsgFactoryColumns in declaration order, and the key is Cd_CGConto. Suggestion and search both
 * run on code, description and Alias. The caption "Conti 5° Livello" is shared with CGConto and
 * CGContoCli.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Conti 5° Livello", BlockedCols = 1)]
    public class CGContoFor : Entity
    {
        /// <summary>
        /// Differs from CGContoCli's list only in its last name. Nothing in either class keeps the
        /// two lists aligned, so an edit to one must be repeated by hand in the other.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CGConto", "Descrizione", "Ref_CGSezioneBilancio_Descrizione", "Ref_CGTipoConto_Descrizione", "ContoIva", "RR_Enabled", "Alias", "Ref_CGContoContoMerceSpesa_Descrizione", "Cd_CGMastro4", "Ref_CGMastro4_Descrizione", "MastroFornitori"};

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
        /// Captioned "Stato" and centered, matching CGContoCli instead of CGConto's "Sezione"
        /// caption for the same property.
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
        /// Both the String and Constant flags are set through the bitwise OR. As a non-nullable
        /// bool, the property reads false until assigned.
        /// </summary>
        [ColumnMetadata(Caption = "MastroF", FilterMode = FilterMode.String | FilterMode.Constant, DbType = "bit not null")]
        public bool MastroFornitori { get; set; }

        /// <summary>
        /// Json.NET can use this public parameterless constructor when deserializing, then fill
        /// each property not marked JsonIgnore through its setter.
        /// </summary>
        public CGContoFor()
        {
        }
    }
}
