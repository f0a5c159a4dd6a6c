/*
 * Maps a row onto an Entity: Cd_CF with its description, an optional Cd_Tributo and
 * NumeroDocumento, a DataRegistrazione DateTime, two numeric(18,2) totals and a hidden integer
 * Id_RAMovT. The overrides name the seven listed columns, the hidden key and a three-column
 * suggestion list.
 */
using System;
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    /// <summary>
    /// The \' escape in this regular C# string yields a plain apostrophe in the caption.
    /// </summary>
    [QueryMetadata(Caption="Gestione movimenti Ritenute d\'acconto", BlockedCols=1)]
    public class RAMovT : Entity {

        #region Columns
        [ColumnMetadata(Caption="Codice C/F", FilterMode=FilterMode.LeftLike, DbType="char(7) not null")]
        public string Cd_CF { get; set; }
        [ColumnMetadata(Caption="Ragione Sociale", FilterMode=FilterMode.LeftLike, DbType="varchar(80) not null")]
        public string Ref_CF_Descrizione { get; set; }
        [ColumnMetadata(Caption="Tributo", FilterMode=FilterMode.LeftLike, DbType="char(4) null")]
        public string Cd_Tributo { get; set; }
        [ColumnMetadata(Caption="N. Doc.", FilterMode=FilterMode.LeftLike, DbType="varchar(20) null")]
        public string NumeroDocumento { get; set; }
        [ColumnMetadata(Caption="Data Reg.", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="smalldatetime not null")]
        public DateTime DataRegistrazione { get; set; }
        /// <summary>
        /// numeric(18,2) stores two decimal places, the same count the N2 mask names. Tot_Ritenuta
        /// below uses the same pairing.
        /// </summary>
        [ColumnMetadata(Caption="Tot. Compenso", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="numeric(18,2) not null", FormatMask="N2")]
        public decimal Tot_Compenso { get; set; }
        [ColumnMetadata(Caption="Tot. Ritenuta", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="numeric(18,2) not null", FormatMask="N2")]
        public decimal Tot_Ritenuta { get; set; }
        /// <summary>
        /// Hidden by Selected=false and left out of GsgFactoryColumns, yet it is the sole primary
        /// key, so Cd_CF and NumeroDocumento are not part of the key.
        /// </summary>
        [ColumnMetadata(Selected=false)]
        public int Id_RAMovT { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_CF","Ref_CF_Descrizione","Cd_Tributo","NumeroDocumento","DataRegistrazione","Tot_Compenso","Tot_Ritenuta"};
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Id_RAMovT" };
        /// <summary>
        /// Suggestions here span three columns, including the nullable Cd_Tributo, and
        /// SuggestSearchableColumns returns the same three names in a fresh array.
        /// </summary>
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_CF","Ref_CF_Descrizione","Cd_Tributo" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
