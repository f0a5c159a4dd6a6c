/*
 * Maps the due-date situation query to an Entity that, unlike SC, exposes its ids as ordinary
 * visible columns and sets no BlockedCols in QueryMetadata. Each property carries a caption,
 * filter mode, alignment and SQL type, and nullable SQL columns of value type use nullable CLR
 * types. The arrays below name the built, key and suggestion columns by property name.
 */
using System;
using Tornenix;
using Tornenix.QDM;
using System.Windows.Forms;
using System.Data;

namespace Tornenix.ERP.QDM
{
	[QueryMetadata(Caption = "Situazione Scadenze")]
	public class SCEX :
	Entity
	{
		[ColumnMetadata(Caption = "Tipo Scadenza", FilterMode = FilterMode.Equality, DbType = "varchar(80) null")]
		public String Descrizione{ get; set; }

		[ColumnMetadata(Caption = "Ragione Sociale", FilterMode = FilterMode.Equality, DbType = "varchar(80) null")]
		public String DescCliente{ get; set; }

		/// <summary>
		/// The trailing 1 is part of the name and is repeated verbatim in GsgFactoryColumns.
		/// </summary>
		[ColumnMetadata(Caption = "Data Scadenza", FilterMode = FilterMode.GreaterThen, DbType = "smalldatetime null")]
		public DateTime? DataScadenza1{ get; set; }

		[ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Equality, DbType = "varchar(80) null")]
		public String DescrizioneGP{ get; set; }

		[ColumnMetadata(Caption = "Valuta", FilterMode = FilterMode.Equality, DbType = "char(3) not null")]
		public String Cd_VL{ get; set; }

		/// <summary>
		/// numeric(18,2) keeps two decimals, against six for ImportoV in SC, and no FormatMask is
		/// set here.
		/// </summary>
		[ColumnMetadata(Caption = "Importo", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Center, DbType = "numeric(18,2) not null")]
		public Decimal ImportoE{ get; set; }

		[ColumnMetadata(Caption = "Pagata", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
		public Boolean Pagata{ get; set; }

		[ColumnMetadata(Caption = "Cd_CF", FilterMode = FilterMode.Equality, DbType = "char(7) not null")]
		public String Cd_CF{ get; set; }

		/// <summary>
		/// Both ids are nullable, matching their int null SQL type.
		/// </summary>
		[ColumnMetadata(Caption = "Id_DOTes", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
		public Int32? Id_DOTes{ get; set; }

		[ColumnMetadata(Caption = "Id_CGMovT", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
		public Int32? Id_CGMovT{ get; set; }

		/// <summary>
		/// Visible and filterable, unlike Id_SC in SC, and also the sole primary key column.
		/// </summary>
		[ColumnMetadata(Caption = "Id_SC", FilterMode = FilterMode.GreaterThen, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
		public Int32 Id_SC{ get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns { get { return new string[] { "Descrizione", "DescCliente", "DataScadenza1", "DescrizioneGP", "Cd_VL", "ImportoE", "Pagata", "Cd_CF", "Id_DOTes", "Id_CGMovT", "Id_SC" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PrimaryKeyColumns { get { return new string[] { "Id_SC" }; } }

		/// <summary>
		/// Suggestions use the three description columns only; codes and ids are not suggested.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestColumns { get { return new string[] { "Descrizione", "DescCliente", "DescrizioneGP" }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
	}
}
