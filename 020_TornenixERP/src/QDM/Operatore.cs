/*
 * Maps a row of eleven listed columns onto an Entity: a name and description, an optional
 * last-access time, a Windows account with its enabled flag, two byte-sized level columns, several
 * bit flags and an integer Id_Operatore. ColumnMetadata gives each column's caption, filter mode,
 * alignment and SQL type, and the overrides name the column list, the key and the suggestion
 * columns.
 */
using System;
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Operatori", BlockedCols=1)]
    public class Operatore : Entity {

        #region Columns
        [ColumnMetadata(Caption="Operatore", FilterMode=FilterMode.LeftLike, DbType="varchar(20) not null")]
        public string Cd_Operatore { get; set; }
        /// <summary>
        /// Descrizione is declared null in SQL, so this string may be null even though most other
        /// text columns here are not null.
        /// </summary>
        [ColumnMetadata(Caption="Descrizione", FilterMode=FilterMode.LeftLike, DbType="varchar(161) null")]
        public string Descrizione { get; set; }
        /// <summary>
        /// The nullable DateTime? matches the smalldatetime null column, so the property can hold
        /// that column's null instead of forcing a date.
        /// </summary>
        [ColumnMetadata(Caption="Ultimo accesso", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="smalldatetime null")]
        public DateTime? LastAccessDate { get; set; }
        [ColumnMetadata(Caption="Windows Account", FilterMode=FilterMode.LeftLike, DbType="varchar(240) not null")]
        public string WindowsAccount { get; set; }
        [ColumnMetadata(Caption="WinEnabled", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="bit not null")]
        public bool WinEnabled { get; set; }
        [ColumnMetadata(Caption="Diritti", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="tinyint not null")]
        public byte LastRightLevel { get; set; }
        /// <summary>
        /// Unlike the hidden integer keys in other entities, Id_Operatore stays visible and is
        /// listed in GsgFactoryColumns while serving as the sole primary key. Cd_Operatore is not
        /// part of the key.
        /// </summary>
        [ColumnMetadata(Caption="Id_Operatore", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="int indentity(1,1) not null")]
        public int Id_Operatore { get; set; }
        [ColumnMetadata(Caption="AccessGP", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Center, DbType="bit not null")]
        public bool AccessGP { get; set; }
        [ColumnMetadata(Caption="WebEnabled", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Center, DbType="bit not null")]
        public bool WebEnabled { get; set; }
        [ColumnMetadata(Caption="DranotraWebAccess", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="tinyint not null")]
        public byte DranotraWebAccess { get; set; }
        [ColumnMetadata(Caption="Gruppo", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Center, DbType="bit not null")]
        public bool Gruppo { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_Operatore","Descrizione","LastAccessDate","WindowsAccount","WinEnabled","LastRightLevel","Id_Operatore","AccessGP","WebEnabled","DranotraWebAccess","Gruppo"};
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Id_Operatore" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_Operatore","Descrizione" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
