/*
 * Describes an account entity captioned "Conti 5° Livello", keyed on a twelve-character
 * Cd_CGConto. Of its thirteen properties, only the five named in GsgFactoryColumns lack Selected =
 * false; the other eight all carry it. The suggest lists add Alias to code and description, so
 * both suggestion and search can match an alias. CGContoCli, CGContoFor and the two Merce classes
 * reuse these property names with different selections.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Conti 5° Livello", BlockedCols = 1)]
    public class CGConto : Entity
    {
        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CGConto", "Descrizione", "Ref_CGSezioneBilancio_Descrizione", "Ref_CGTipoConto_Descrizione", "Alias"};

        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_CGConto"};

        [JsonIgnore]
        public override string[] SuggestColumns => new string[] { "Cd_CGConto", "Descrizione", "Alias"};

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        
        /// <summary>
        /// char(12) is fixed length, so a shorter code such as "1" is padded with trailing spaces
        /// to twelve characters when stored.
        /// </summary>
        [ColumnMetadata(Caption = "Conto", FilterMode = FilterMode.String, DbType = "char(12) not null")]
        public string Cd_CGConto { get; set; }
        
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.String, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Sez.Bilancio", FilterMode = FilterMode.String, DbType = "varchar(50) not null")]
        public string Ref_CGSezioneBilancio_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Sezione", FilterMode = FilterMode.String, DbType = "char(10) not null")]
        public string Ref_CGTipoConto_Descrizione { get; set; }
        
        /// <summary>
        /// Alias is the only column here declared null, so it is the one whose database value may
        /// be absent.
        /// </summary>
        [ColumnMetadata(Caption = "Alias", FilterMode = FilterMode.String, DbType = "char(12) null")]
        public string Alias { get; set; }
        
        /// <summary>
        /// A byte covers tinyint's 0 to 255 range. The Enum filter mode applies to it just as it
        /// does to the bit columns.
        /// </summary>
        [ColumnMetadata(Caption = "TipoX", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "tinyint not null")]
        public byte TipoConto { get; set; }
        
        [ColumnMetadata(Caption = "Cli", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool MastroClienti { get; set; }
        
        [ColumnMetadata(Caption = "For", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool MastroFornitori { get; set; }
        
        [ColumnMetadata(Caption = "Iva", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool ContoIva { get; set; }
        
        [ColumnMetadata(Caption = "Tipo Conto", FilterMode = FilterMode.String, Selected = false, DbType = "varchar(50) not null")]
        public string Ref_CGContoContoMerceSpesa_Descrizione { get; set; }
        
        [ColumnMetadata(Caption = "Mastro 4°", FilterMode = FilterMode.String, Selected = false, DbType = "char(12) not null")]
        public string Cd_CGMastro4 { get; set; }
        
        [ColumnMetadata(Caption = "Des. Mastro 4°", FilterMode = FilterMode.String, Selected = false, DbType = "varchar(60) not null")]
        public string Ref_CGMastro4_Descrizione { get; set; }
        
        /// <summary>
        /// Like every property from TipoConto down, it has Selected = false, and none of them
        /// appears in GsgFactoryColumns.
        /// </summary>
        [ColumnMetadata(Caption = "RR", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool RR_Enabled { get; set; }

        public CGConto()
        {
        }
    }
}
