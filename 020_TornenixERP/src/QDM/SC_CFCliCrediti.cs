/*
 * Maps one due-date row to an Entity. The row holds type, customer code and description, due date,
 * currency and amount, agent code, a paid flag, and several integer ids ending in the Id_SC key.
 * Attributes give captions, filter modes and SQL types. The overrides list all thirteen columns
 * for the factory and only the description for suggestions.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Crediti")]
    public class SC_CFCliCrediti : Entity
    {
        [ColumnMetadata(Caption = "Tipo Scadenza", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(80) not null")]
        public string TipoScadenza { get; set; }

        [ColumnMetadata(Caption = "Codice Cliente", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(80) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Scadenza", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? SCDataOrig { get; set; }

        [ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(3) null")]
        public string Cd_VL { get; set; }

        /// <summary>
        /// ImportoE is decimal to match numeric(18,2) and is shown with N2, for example 1500 as
        /// 1,500.00 under an English culture.
        /// </summary>
        [ColumnMetadata(Caption = "Importo", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "numeric(18,2) not null", FormatMask = "N2")]
        public decimal ImportoE { get; set; }

        [ColumnMetadata(Caption = "id_Agente", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(3) null")]
        public string id_Agente { get; set; }

        [ColumnMetadata(Caption = "Pagata", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Pagata { get; set; }

        /// <summary>
        /// Nullable int columns map to int?, so Id_SC_P_Ins, ggScaduto, Id_CGMovT and Id_DOTes read
        /// null when the row has no value, while Id_SC is a plain int.
        /// </summary>
        [ColumnMetadata(Caption = "Id_SC_P_Ins", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "int null")]
        public int? Id_SC_P_Ins { get; set; }

        [ColumnMetadata(Caption = "ggScaduto", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "int null")]
        public int? ggScaduto { get; set; }

        [ColumnMetadata(Caption = "Id_CGMovT", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "int null")]
        public int? Id_CGMovT { get; set; }

        [ColumnMetadata(Caption = "Id_DOTes", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "int null")]
        public int? Id_DOTes { get; set; }

        /// <summary>
        /// Id_SC is the only not-null integer column and the sole key. Cd_CF is not part of the
        /// key, so one code can appear on many rows.
        /// </summary>
        [ColumnMetadata(Caption = "Id_SC", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "int not null")]
        public int Id_SC { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "TipoScadenza", "Cd_CF", "Descrizione", "SCDataOrig", "Cd_VL", "ImportoE", "id_Agente", "Pagata", "Id_SC_P_Ins", "ggScaduto", "Id_CGMovT", "Id_DOTes", "Id_SC" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Id_SC" }; } }
        /// <summary>
        /// Only Descrizione is suggested and searched, so a lookup cannot match on Cd_CF or Id_SC.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Descrizione" }; } }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

    }
}
