/*
 * Describes an entity captioned "Servizio - Gestione Ditta - Gestione Esercizi - Contabile", with
 * a four-character Cd_CGEsercizio key, a description and two smalldatetime bounds. All four
 * properties feed GsgFactoryColumns, while suggestion and search use only code and description.
 */
using Tornenix.QDM;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Servizio - Gestione Ditta - Gestione Esercizi - Contabile", BlockedCols = 1)]
    public class CGEsercizio : Entity
    {
        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CGEsercizio", "Descrizione", "DtInizio", "DtFine"};

        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_CGEsercizio"};

        [JsonIgnore]
        public override string[] SuggestColumns => new string[] { "Cd_CGEsercizio", "Descrizione"};

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.String, DbType = "char(4) not null")]
        public string Cd_CGEsercizio { get; set; }
        
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.String, DbType = "varchar(30) not null")]
        public string Descrizione { get; set; }
        
        /// <summary>
        /// DateTime is a value type, so an unset DtInizio reads DateTime.MinValue instead of null.
        /// Both dates use the Enum filter mode, like the bit columns in the other classes.
        /// </summary>
        [ColumnMetadata(Caption = "Inizio esercizio", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime not null")]
        public DateTime DtInizio { get; set; }
        
        [ColumnMetadata(Caption = "Fine esercizio", FilterMode = FilterMode.Enum, TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime not null")]
        public DateTime DtFine { get; set; }

        public CGEsercizio()
        {
        }
    }
}
