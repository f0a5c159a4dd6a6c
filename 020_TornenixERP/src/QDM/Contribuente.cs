/*
 * Describes the "Contribuente" entity, which has a single varchar(20) code serving as key, factory
 * column and suggest column alike.
 */
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// Unlike most entities in these files, no BlockedCols value is given here.
    /// </summary>
    [QueryMetadata(Caption = "Contribuente")]
    public class Contribuente : Entity
    {
		/// <summary>
		/// The caption is the property name itself rather than a separate label.
		/// </summary>
		[ColumnMetadata(Caption = "Cd_Contribuente", FilterMode = FilterMode.Strict, DbType = "varchar(20) not null")]
		public string Cd_Contribuente { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] GsgFactoryColumns => new string[] {
            nameof(Cd_Contribuente),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] {
            nameof(Cd_Contribuente),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] {
            nameof(Cd_Contribuente),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
