/*
 * Maps a row with a four-character code, a description, and start and end DateTime values onto an
 * Entity. System is imported for DateTime, and the overrides name the column list, the code key
 * and the code-plus-description suggestion columns.
 */
using System;
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Servizio - Gestione ditta - Gestione esercizi - Magazzino", BlockedCols=1)]
    public class MGEsercizio : Entity {

        #region Columns
        [ColumnMetadata(Caption="Codice", FilterMode=FilterMode.LeftLike, DbType="char(4) not null")]
        public string Cd_MGEsercizio { get; set; }
        [ColumnMetadata(Caption="Descrizione", FilterMode=FilterMode.LeftLike, DbType="varchar(30) not null")]
        public string Descrizione { get; set; }
        /// <summary>
        /// smalldatetime keeps values only to the minute and over a narrower range than DateTime.
        /// Both dates are also not null, so these properties are plain DateTime rather than
        /// DateTime?.
        /// </summary>
        [ColumnMetadata(Caption="Inizio esercizio", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="smalldatetime not null")]
        public DateTime DtInizio { get; set; }
        [ColumnMetadata(Caption="Fine esercizio", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="smalldatetime not null")]
        public DateTime DtFine { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_MGEsercizio","Descrizione","DtInizio","DtFine"};
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_MGEsercizio" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_MGEsercizio","Descrizione" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
