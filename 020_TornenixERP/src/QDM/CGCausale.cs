/*
 * Describes a ten-property entity captioned "Causali Contabili" and keyed on Cd_CGCausale.
 * GsgFactoryColumns names all ten properties in declaration order, while the suggest lists keep
 * only code and description. Ref_CGRegistro_Descrizione sits beside Cd_CGRegistro, and
 * Ref_CGTipoCausale_Descrizione stands alone without a code property of its own.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Causali Contabili", BlockedCols = 1)]
    public class CGCausale : Entity
    {
        /// <summary>
        /// Each string is the name of a property below, so renaming a property means editing each
        /// array that lists it.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CGCausale", "Descrizione", "DescBreve", "Ref_CGTipoCausale_Descrizione", "Cd_CGRegistro", "Ref_CGRegistro_Descrizione", "Cd_CN", "CreaScadenze", "AggiornaFixing", "RR_Enabled"};

        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_CGCausale"};

        [JsonIgnore]
        public override string[] SuggestColumns => new string[] { "Cd_CGCausale", "Descrizione"};

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.String, DbType = "char(3) not null")]
        public string Cd_CGCausale { get; set; }
        
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.String, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Desc. Breve", FilterMode = FilterMode.String, DbType = "varchar(30) null")]
        public string DescBreve { get; set; }
        
        [ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.String, DbType = "varchar(50) not null")]
        public string Ref_CGTipoCausale_Descrizione { get; set; }
        
        /// <summary>
        /// Declared "char(2) null", so a record may have no register code and this string may be
        /// null.
        /// </summary>
        [ColumnMetadata(Caption = "Cod. Registro IVA", FilterMode = FilterMode.String, DbType = "char(2) null")]
        public string Cd_CGRegistro { get; set; }
        
        [ColumnMetadata(Caption = "Des. Registro IVA", FilterMode = FilterMode.String, DbType = "varchar(30) not null")]
        public string Ref_CGRegistro_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Contatore Registro", FilterMode = FilterMode.String, DbType = "char(3) null")]
        public string Cd_CN { get; set; }
        
        /// <summary>
        /// A bit not null column maps to a non-nullable bool, which defaults to false on a new
        /// instance. The three flag columns share the Enum filter mode and right alignment.
        /// </summary>
        [ColumnMetadata(Caption = "Scadenze", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool CreaScadenze { get; set; }
        
        [ColumnMetadata(Caption = "Fixing", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool AggiornaFixing { get; set; }
        
        [ColumnMetadata(Caption = "RR", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
        public bool RR_Enabled { get; set; }

        public CGCausale()
        {
        }
    }
}
