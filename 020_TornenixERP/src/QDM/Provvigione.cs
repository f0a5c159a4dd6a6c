/*
 * Maps a row onto an Entity: Cd_Agente with its description, Cd_VL, the Cambio and ProvvigioneV
 * decimals, an optional DataLiquidazione, four Ref_SC_ values, the Liquidata flag and a hidden
 * integer Id_Provvigione. ColumnMetadata adds a FormatMask to the two decimal columns. The
 * overrides name eleven listed columns, the hidden key and the suggestion columns.
 */
using System;
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Elenco Provvigioni", BlockedCols=1)]
    public class Provvigione : Entity {

        #region Columns
        /// <summary>
        /// Cd_Agente is char(3) null, so it can be null while its description column is not null.
        /// SuggestColumns still uses both.
        /// </summary>
        [ColumnMetadata(Caption="Cod. Ag.", FilterMode=FilterMode.LeftLike, DbType="char(3) null")]
        public string Cd_Agente { get; set; }
        [ColumnMetadata(Caption="Agente", FilterMode=FilterMode.LeftLike, DbType="varchar(80) not null")]
        public string Ref_Agente_Descrizione { get; set; }
        [ColumnMetadata(Caption="Valuta", FilterMode=FilterMode.LeftLike, DbType="char(3) null")]
        public string Cd_VL { get; set; }
        /// <summary>
        /// Both decimals share numeric(18,6) storage but carry different FormatMask values, N6 here
        /// and N2 on ProvvigioneV. The decimal property itself keeps all six stored places in
        /// either case.
        /// </summary>
        [ColumnMetadata(Caption="Cambio", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="numeric(18,6) not null", FormatMask="N6")]
        public decimal Cambio { get; set; }
        [ColumnMetadata(Caption="Importo", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="numeric(18,6) not null", FormatMask="N2")]
        public decimal ProvvigioneV { get; set; }
        [ColumnMetadata(Caption="Liquidata il", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="smalldatetime null")]
        public DateTime? DataLiquidazione { get; set; }
        [ColumnMetadata(Caption="Protocollo", FilterMode=FilterMode.LeftLike, DbType="varchar(10) null")]
        public string Ref_SC_Protocollo { get; set; }
        [ColumnMetadata(Caption="Cli./For.", FilterMode=FilterMode.LeftLike, DbType="char(7) not null")]
        public string Ref_SC_Cd_CF { get; set; }
        [ColumnMetadata(Caption="Rag. Sociale", FilterMode=FilterMode.LeftLike, DbType="varchar(80) not null")]
        public string Ref_SC_Ref_CF_Descrizione { get; set; }
        /// <summary>
        /// Ref_SC_Pagata is bool? for a bit null column, so it has three states: true, false or
        /// null. Liquidata is bit not null and is always true or false.
        /// </summary>
        [ColumnMetadata(Caption="Pag.", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="bit null")]
        public bool? Ref_SC_Pagata { get; set; }
        [ColumnMetadata(Caption="Liq.", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="bit not null")]
        public bool Liquidata { get; set; }
        /// <summary>
        /// Hidden by Selected=false and absent from GsgFactoryColumns, yet it is the sole primary
        /// key.
        /// </summary>
        [ColumnMetadata(Selected=false)]
        public int Id_Provvigione { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_Agente","Ref_Agente_Descrizione","Cd_VL","Cambio","ProvvigioneV","DataLiquidazione","Ref_SC_Protocollo","Ref_SC_Cd_CF","Ref_SC_Ref_CF_Descrizione","Ref_SC_Pagata","Liquidata"};
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Id_Provvigione" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_Agente","Ref_Agente_Descrizione" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
