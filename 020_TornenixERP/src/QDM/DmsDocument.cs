/*
 * Describes the "Lista allegati" entity: type and model descriptions, a description, a file name,
 * size and date, an EntityId and EntityTable pair, and an integer id that is the key. Rows are
 * ordered newest first by DocumentDate. The id is left out of the factory list, and suggestions
 * search the description alone.
 */
using System;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// "Desc" in OrderBy sorts descending; the string is not checked by the compiler, so it must
    /// follow any rename of DocumentDate.
    /// </summary>
    [QueryMetadata(Caption = "Lista allegati", OrderBy = "DocumentDate Desc")]
    public class DmsDocument : Entity
    {
        [ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Strict, DbType = "varchar(60) not null")]
        public string Ref_DmsType_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Modello", FilterMode = FilterMode.Strict, DbType = "varchar(60) not null")]
        public string Ref_DmsClass2_Ref_DmsClass1_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Sottomodello", FilterMode = FilterMode.Strict, DbType = "varchar(60) not null")]
        public string Ref_DmsClass2_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Strict, DbType = "varchar(200) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Nome file", FilterMode = FilterMode.Strict, DbType = "varchar(260) not null")]
        public string FileName { get; set; }

        /// <summary>
        /// long matches bigint, so file sizes above the 2 GB limit of an int still fit.
        /// </summary>
        [ColumnMetadata(Caption = "Dimensioni file", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "bigint not null")]
        public long FileSize { get; set; }

        [ColumnMetadata(Caption = "Data file", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "smalldatetime not null")]
        public DateTime DocumentDate { get; set; }

        /// <summary>
        /// sql_variant can hold values of different SQL types, so the property is object and may be
        /// null; readers must check its runtime type before casting.
        /// </summary>
        [ColumnMetadata(Caption = "EntityId", FilterMode = FilterMode.SmartList, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "sql_variant null")]
        public object EntityId { get; set; }

        [ColumnMetadata(Caption = "EntityTable", FilterMode = FilterMode.Strict, DbType = "nvarchar(128) null")]
        public string EntityTable { get; set; }

        /// <summary>
        /// Selected = false is set and no caption is given; the id is still the sole primary key,
        /// even though GsgFactoryColumns omits it.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_DmsDocument { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] {
            nameof(Ref_DmsType_Descrizione),
            nameof(Ref_DmsClass2_Ref_DmsClass1_Descrizione),
            nameof(Ref_DmsClass2_Descrizione),
            nameof(Descrizione),
            nameof(FileName),
            nameof(FileSize),
            nameof(DocumentDate),
            nameof(EntityId),
            nameof(EntityTable),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] {
            nameof(Id_DmsDocument),
        };

        /// <summary>
        /// Only Descrizione is offered for suggestions, so file names, types and dates are not
        /// searched there.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] {
            nameof(Descrizione),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
