/*
 * Describes a group row keyed by the integer Id_CACdaGruppo, with a Descrizione and a
 * Ref_CACdaGruppo_P_Descrizione column. Its suggestion list holds only Descrizione. The integer
 * key is therefore neither suggested nor searched, though GsgFactoryColumns includes it.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "Centri di analisi da gruppo")]
    public class CACdaGruppo : Entity
    {
        [ColumnMetadataAttribute(Caption = "Codice", FilterMode = FilterMode.Equal, DbType = "int indentity(1,1) not null")]
        public int Id_CACdaGruppo { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// This property and Descrizione above share the caption "Descrizione", so only their
        /// property names tell them apart.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(50) not null")]
        public string Ref_CACdaGruppo_P_Descrizione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                return new[]{
            "Id_CACdaGruppo",
"Descrizione",
"Ref_CACdaGruppo_P_Descrizione"
            };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Id_CACdaGruppo" };
            }
        }

        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new[]{
            "Descrizione"
            };
            }
        }
        /// <summary>
        /// Returns the one-column SuggestColumns array.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
