/*
 * Describes a starting activity row for the Entity base, ordered by Sequenza through the query
 * metadata. Three description strings sit beside integer ids, an optional Id_Operatore, the
 * sequence and AlertMinutes. Nullable database columns map to nullable value types: int null
 * becomes int? and bigint null becomes long?. The overrides below expose these names as column
 * lists for the base.
 */
using System.Web;
using System.Windows.Forms;
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
	/// <summary>Attività Iniziali</summary>
	[QueryMetadata(Caption = "Attività Iniziali", OrderBy = "Sequenza")]
	public class GPAttivita4StartingProcess : Entity
	{
		/// <summary>Attivita</summary>
		[ColumnMetadata(Caption = "Attivita", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
		public string DescrizioneAttivita { get; set; }

		/// <summary>Modello</summary>
		[ColumnMetadata(Caption = "Modello", FilterMode = FilterMode.Suggest, DbType = "varchar(80) null")]
		public string DescrizioneModello { get; set; }

		/// <summary>Area</summary>
		[ColumnMetadata(Caption = "Area", FilterMode = FilterMode.Suggest, DbType = "varchar(80) not null")]
		public string DescrizioneArea { get; set; }

		/// <summary>Id_GPAttivita</summary>
		[ColumnMetadata(Caption = "Id_GPAttivita", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
		public int Id_GPAttivita { get; set; }

		/// <summary>Id_GPModello</summary>
		[ColumnMetadata(Caption = "Id_GPModello", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
		public int? Id_GPModello { get; set; }

		/// <summary>Id_GPArea</summary>
		[ColumnMetadata(Caption = "Id_GPArea", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
		public int Id_GPArea { get; set; }

		/// <summary>Id_Operatore</summary>
		[ColumnMetadata(Caption = "Id_Operatore", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "int null")]
		public int? Id_Operatore { get; set; }

		/// <summary>Sequenza</summary>
		[ColumnMetadata(Caption = "Sequenza", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "bigint null")]
		public long? Sequenza { get; set; }

		/// <summary>
		/// Minuti in promemoria all'inizio attività
		/// </summary>
		[ColumnMetadata(Caption = "AlertMinutes", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, DbType = "int not null")]
		public int AlertMinutes { get; set; }

		/// <summary>
		/// Names all nine properties in declaration order. Adding a property means adding its name
		/// here as a string, since the compiler does not check these entries.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] GsgFactoryColumns => new string[] { "DescrizioneAttivita", "DescrizioneModello", "DescrizioneArea",
			"Id_GPAttivita", "Id_GPModello", "Id_GPArea", "Id_Operatore", "Sequenza", "AlertMinutes" };

		/// <summary>
		/// Id_GPAttivita alone forms the key, so the other columns play no part in telling rows
		/// apart.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PrimaryKeyColumns => new string[] { "Id_GPAttivita" };

		/// <summary>
		/// Includes the nullable Id_GPModello next to the three descriptions. Each access builds a
		/// new array, so a caller may alter the result without affecting later reads.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestColumns => new string[] { "DescrizioneAttivita", "DescrizioneModello", "DescrizioneArea", "Id_GPModello" };

		/// <summary>
		/// Unlike the other entities here, this does not reuse SuggestColumns. It keeps only the
		/// three description strings and leaves out Id_GPModello.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] SuggestSearchableColumns => new string[] { "DescrizioneAttivita", "DescrizioneModello", "DescrizioneArea" };
	}
}
