/*
 * Maps an operator or group row to an Entity, keyed by the integer Id_Operatore rather than by the
 * Cd_Operatore text code. A Gruppo bit column sits alongside last access, Windows account, access
 * flags and levels, each with its caption, filter mode and SQL type. The overrides list all eleven
 * columns for the factory and code plus description for suggestions.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Operatori e Gruppi", BlockedCols = 1)]
    public class OperatoreAll : Entity
    {
        [ColumnMetadata(Caption = "Operatore", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(20) not null")]
        public string Cd_Operatore { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(161) null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// Gruppo alone uses FilterMode.All; the other columns use FilterAndMRIFilter or
        /// FilterOnly.
        /// </summary>
        [ColumnMetadata(Caption = "Gruppo", FilterMode = FilterMode.All, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Gruppo { get; set; }

        /// <summary>
        /// A nullable smalldatetime maps to DateTime?, so an operator with no recorded access reads
        /// as null.
        /// </summary>
        [ColumnMetadata(Caption = "Ultimo accesso", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? LastAccessDate { get; set; }

        [ColumnMetadata(Caption = "Windows Account", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(240) not null")]
        public string WindowsAccount { get; set; }

        [ColumnMetadata(Caption = "WinEnabled", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "bit not null")]
        public bool WinEnabled { get; set; }

        /// <summary>
        /// The tinyint columns map to byte, giving a range of 0 to 255 for LastRightLevel and
        /// DranotraWebAccess.
        /// </summary>
        [ColumnMetadata(Caption = "Diritti", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "tinyint not null")]
        public byte LastRightLevel { get; set; }

        /// <summary>
        /// Id_Operatore is the sole primary-key column and is also listed in GsgFactoryColumns,
        /// unlike the hidden id in AbiCab.
        /// </summary>
        [ColumnMetadata(Caption = "Id_Operatore", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "int indentity(1,1) not null")]
        public int Id_Operatore { get; set; }

        [ColumnMetadata(Caption = "AccessGP", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool AccessGP { get; set; }

        [ColumnMetadata(Caption = "WebEnabled", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool WebEnabled { get; set; }

        [ColumnMetadata(Caption = "DranotraWebAccess", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "tinyint not null")]
        public byte DranotraWebAccess { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "Cd_Operatore", "Descrizione", "Gruppo", "LastAccessDate", "WindowsAccount", "WinEnabled", "LastRightLevel", "Id_Operatore", "AccessGP", "WebEnabled", "DranotraWebAccess" }; } }
        /// <summary>
        /// Suggestions use code and description, not the integer key, so lookups match on readable
        /// values.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Id_Operatore" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Cd_Operatore", "Descrizione" }; } }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

    }
}
