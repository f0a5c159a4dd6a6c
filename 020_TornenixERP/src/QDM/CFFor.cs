/*
 * Describes the supplier query (caption "Fornitori") with 30 columns. Each column is a property
 * whose ColumnMetadata sets caption, filter mode, alignment and SQL type, and 19 of them also
 * carry Selected = false. The string arrays at the end choose columns by name for the key, the
 * suggestions and GsgFactoryColumns. The 11 names in GsgFactoryColumns are exactly the properties
 * left without Selected = false, so hiding or showing a column changes that match unless both
 * places are edited.
 */
using System;
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// Ordered by Cd_CF, as in the customer query, with BlockedCols also set to 1.
    /// </summary>
    [QueryMetadata(Caption = "Fornitori", OrderBy = "Cd_CF", BlockedCols = 1)]
    public class CFFor : Entity
    {
		[ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Single, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Single, DbType = "varchar(80) not null")]
        public string Descrizione { get; set; }

		[ColumnMetadata(Caption = "Indirizzo", FilterMode = FilterMode.Single, DbType = "varchar(80) null")]
        public string Indirizzo { get; set; }

		[ColumnMetadata(Caption = "Località", FilterMode = FilterMode.Single, DbType = "varchar(60) null")]
        public string Localita { get; set; }

		[ColumnMetadata(Caption = "Pv.", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) null")]
        public string Cd_Provincia { get; set; }

		[ColumnMetadata(Caption = "Pag.", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(4) null")]
        public string Cd_PG { get; set; }

		[ColumnMetadata(Caption = "Nz.", FilterMode = FilterMode.Single, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(2) null")]
        public string Cd_Nazione { get; set; }

		/// <summary>
		/// Hidden by Selected = false and so absent from GsgFactoryColumns, while the nearby
		/// Obsoleto flag is visible and listed.
		/// </summary>
		[ColumnMetadata(Caption = "Rit.", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, Selected = false, DbType = "bit not null")]
        public bool Ritenuta { get; set; }

		[ColumnMetadata(Caption = "Ob.", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Obsoleto { get; set; }

		[ColumnMetadata(Caption = "Partita Iva", FilterMode = FilterMode.Single, Selected = false, DbType = "varchar(17) null")]
        public string PartitaIva { get; set; }

		[ColumnMetadata(Caption = "Cod. Fiscale", FilterMode = FilterMode.Single, Selected = false, DbType = "varchar(16) null")]
        public string CodiceFiscale { get; set; }

		/// <summary>
		/// Cd_CFGruppo1 through Cd_CFGruppo3 have the same names and char(3) type as the key
		/// columns of CFGruppo1, CFGruppo2 and CFGruppo3.
		/// </summary>
		[ColumnMetadata(Caption = "Famiglia", FilterMode = FilterMode.Toggle, Selected = false, DbType = "char(3) null")]
        public string Cd_CFGruppo1 { get; set; }

		/// <summary>
		/// Combines Single and Toggle with a bitwise OR; Cd_CFClasse3 below does the same with
		/// Single and Multiple.
		/// </summary>
		[ColumnMetadata(Caption = "Gruppo", FilterMode = FilterMode.Single | FilterMode.Toggle, Selected = false, DbType = "char(3) null")]
        public string Cd_CFGruppo2 { get; set; }

		[ColumnMetadata(Caption = "Sotto Gruppo", FilterMode = FilterMode.Multiple, Selected = false, DbType = "char(3) null")]
        public string Cd_CFGruppo3 { get; set; }

		[ColumnMetadata(Caption = "Categoria", FilterMode = FilterMode.Single, Selected = false, DbType = "char(3) null")]
        public string Cd_CFClasse1 { get; set; }

		[ColumnMetadata(Caption = "Classe", FilterMode = FilterMode.Single, Selected = false, DbType = "char(3) null")]
        public string Cd_CFClasse2 { get; set; }

		[ColumnMetadata(Caption = "Sotto classe", FilterMode = FilterMode.Single | FilterMode.Multiple, Selected = false, DbType = "char(3) null")]
        public string Cd_CFClasse3 { get; set; }

		/// <summary>
		/// Has the same name and char(3) type as the Cd_CFStato column of CFForStato, whose key
		/// also includes TipoCF.
		/// </summary>
		[ColumnMetadata(Caption = "Cd_CFStato", FilterMode = FilterMode.Single, Selected = false, DbType = "char(3) null")]
        public string Cd_CFStato { get; set; }

		[ColumnMetadata(Caption = "Coordinate Bancarie", FilterMode = FilterMode.Single, Selected = false, DbType = "varchar(34) null")]
        public string Iban { get; set; }

		[ColumnMetadata(Caption = "CAP", FilterMode = FilterMode.Single, DbType = "varchar(10) null")]
        public string CAP { get; set; }

		[ColumnMetadata(Caption = "Cd_Agente_1", FilterMode = FilterMode.Single, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; }

		[ColumnMetadata(Caption = "Cd_Agente_2", FilterMode = FilterMode.Single, Selected = false, DbType = "char(3) null")]
        public string Cd_Agente_2 { get; set; }

		/// <summary>
		/// These four flags are right-aligned and hidden, unlike Obsoleto and UE, which are centred
		/// and visible.
		/// </summary>
		[ColumnMetadata(Caption = "ConsumatoreFinale", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool ConsumatoreFinale { get; set; }

		[ColumnMetadata(Caption = "Elenchi", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool Elenchi { get; set; }

		[ColumnMetadata(Caption = "IvaSospesa", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool IvaSospesa { get; set; }

		[ColumnMetadata(Caption = "EntePubblico", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Selected = false, DbType = "bit not null")]
        public bool EntePubblico { get; set; }

		[ColumnMetadata(Caption = "BicCode", FilterMode = FilterMode.Single, Selected = false, DbType = "char(11) null")]
        public string BicCode { get; set; }

		/// <summary>
		/// The DbType text says not null, but a C# string property can still hold null; the
		/// attribute describes the column and does not enforce it on the object.
		/// </summary>
		[ColumnMetadata(Caption = "Pagamento (Descrizione)", FilterMode = FilterMode.Single, Selected = false, DbType = "varchar(60) not null")]
        public string Ref_PG_Descrizione { get; set; }

		[ColumnMetadata(Caption = "UE", FilterMode = FilterMode.Toggle, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool UE { get; set; }

		[ColumnMetadata(Caption = "TipoCF", FilterMode = FilterMode.Single, DbType = "char(1) not null")]
        public string TipoCF { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { "Cd_CF", "Descrizione", "Indirizzo", "Localita", "Cd_Provincia", "Cd_PG", "Cd_Nazione", "Obsoleto", "CAP", "UE", "TipoCF" };

		[JsonIgnore]
		public override string[] PrimaryKeyColumns => new string[] { "Cd_CF" };

		[JsonIgnore]
		public override string[] SuggestColumns => new string[] { "Cd_CF", "Descrizione", "Indirizzo" };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
