/*
 * Maps the payment-due query to an Entity with one property per result column, each with its
 * caption, filter mode, alignment and SQL type. Nullable SQL columns of value type use nullable
 * CLR types (int?, DateTime?), while not-null ones stay plain. The surrogate Id_SC is hidden from
 * the grid yet is the only key column. The column arrays below repeat property names as strings,
 * so a rename has to be made in both places.
 */
using System;
using System.Linq;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Scadenze", BlockedCols = 1)]
	public class SC :
	Entity
	{
		[ColumnMetadata(Caption = "Tipo scadenza", FilterMode = FilterMode.Equality, DbType = "varchar(50) not null")]
		public String Ref_SCTipoRata_Descrizione{ get; set; }

		/// <summary>
		/// Declared smalldatetime, which keeps minutes only, so seconds in a DateTime assigned here
		/// are not kept by that type.
		/// </summary>
		[ColumnMetadata(Caption = "Scadenza", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime not null")]
		public DateTime DataScadenza{ get; set; }

		[ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Equality, DbType = "char(3) not null")]
		public String Cd_VL{ get; set; }

		/// <summary>
		/// The column stores six decimals but the N4 mask asks for four: under .NET's N4 format,
		/// 1234.567891 reads as 1,234.5679 in the invariant culture.
		/// </summary>
		[ColumnMetadata(Caption = "Importo", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "numeric(18,6) not null", FormatMask = "N4")]
		public Decimal ImportoV{ get; set; }

		/// <summary>
		/// char(7) is fixed length, so SQL Server pads shorter codes with trailing spaces, and
		/// comparisons in code have to allow for that.
		/// </summary>
		[ColumnMetadata(Caption = "C/F", FilterMode = FilterMode.Equality, DbType = "char(7) not null")]
		public String Cd_CF{ get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Equality, DbType = "varchar(80) not null")]
		public String Ref_CF_Descrizione{ get; set; }

		[ColumnMetadata(Caption = "Pag.", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
		public Boolean Pagata{ get; set; }

		[ColumnMetadata(Caption = "Ins.", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
		public Int32? Id_SC_P_Ins{ get; set; }

		[ColumnMetadata(Caption = "Comp.", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
		public Boolean Compensata{ get; set; }

		[ColumnMetadata(Caption = "Data Pagamento", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "smalldatetime null")]
		public DateTime? DataPagamento{ get; set; }

		[ColumnMetadata(Caption = "Distinta", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
		public Int32? Ref_SCDistinta_NumeroDistinta{ get; set; }

		/// <summary>
		/// tinyint maps to Byte, so values run from 0 to 255.
		/// </summary>
		[ColumnMetadata(Caption = "Tipo Gruppo", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "tinyint not null")]
		public Byte TipoGruppo{ get; set; }

		[ColumnMetadata(Caption = "Pagamento", FilterMode = FilterMode.Equality, DbType = "char(4) null")]
		public String Cd_PG{ get; set; }

		[ColumnMetadata(Caption = "Protocollo", FilterMode = FilterMode.Equality, DbType = "varchar(10) null")]
		public String Protocollo{ get; set; }

		[ColumnMetadata(Caption = "Partita", FilterMode = FilterMode.Equality, DbType = "varchar(10) null")]
		public String PartNum{ get; set; }

		[ColumnMetadata(Caption = "Provv.", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
		public Boolean Provvisorio{ get; set; }

		[ColumnMetadata(Caption = "Contab.", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "bit not null")]
		public Boolean Contabilizzata{ get; set; }

		[ColumnMetadata(Caption = "RiemessaSuInsoluto", FilterMode = FilterMode.All, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public Boolean RiemessaSuInsoluto{ get; set; }

		/// <summary>
		/// Hidden from the column selection and absent from GsgFactoryColumns, but still the
		/// primary key below.
		/// </summary>
		[ColumnMetadata(Selected = false)]
		public Int32 Id_SC{ get; set; }


		/// <summary>
		/// Lists every visible property in declaration order; Id_SC is left out.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "Ref_SCTipoRata_Descrizione", "DataScadenza", "Cd_VL", "ImportoV", "Cd_CF", "Ref_CF_Descrizione", "Pagata", "Id_SC_P_Ins", "Compensata", "DataPagamento", "Ref_SCDistinta_NumeroDistinta", "TipoGruppo", "Cd_PG", "Protocollo", "PartNum", "Provvisorio", "Contabilizzata", "RiemessaSuInsoluto" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Id_SC" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Ref_SCTipoRata_Descrizione", "Cd_CF", "Ref_CF_Descrizione" }; } }

		/// <summary>
		/// Returns the same array as SuggestColumns, so suggestions are searched on exactly the
		/// columns they show, and changing SuggestColumns changes both.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
