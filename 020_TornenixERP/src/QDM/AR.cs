/*
 * Describes one article row as typed properties, each tagged with column metadata: caption, filter
 * mode, alignment, database type, and on some a format mask or Selected = false. The class
 * attribute adds a caption, an OrderBy column and BlockedCols. Four overridden string-array
 * properties name which properties make up the GsgFactoryColumns set, the primary key and the
 * suggestion lists. Those arrays hold property names as plain strings. Renaming a property
 * therefore needs each matching string edited by hand, because the compiler does not check them.
 */
using System;
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "Articoli", OrderBy = "Cd_AR", BlockedCols = 1)]
    public class AR : Entity
    {
        /// <summary>
        /// Cd_AR is named in three places: as the only PrimaryKeyColumns entry, as the OrderBy
        /// value on the class, and in SuggestColumns. A rename must be repeated in all three.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Codice", FilterMode = FilterMode.Like, DbType = "varchar(20) not null")]
        public string Cd_AR { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.StartsWith, DbType = "varchar(80) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadataAttribute(Caption = "Famiglia", FilterMode = FilterMode.StartsWith, DbType = "varchar(50) not null")]
        public string Ref_ARGruppo1_Descrizione { get; set; }

        [ColumnMetadataAttribute(Caption = "Categoria", FilterMode = FilterMode.StartsWith, DbType = "varchar(50) not null")]
        public string Ref_ARClasse1_Descrizione { get; set; }

        /// <summary>
        /// Sconto is a varchar(10) string rather than a number, so FilterMode.Like applies to it as
        /// text. Provvigione below has the same shape but is marked Selected = false.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "% Sconto", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) not null")]
        public string Sconto { get; set; }

        [ColumnMetadataAttribute(Caption = "Provv.", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "varchar(10) not null")]
        public string Provvigione { get; set; }

        [ColumnMetadataAttribute(Caption = "Marca", FilterMode = FilterMode.Like, DbType = "varchar(60) not null")]
        public string Ref_ARMarca_Descrizione { get; set; }

        /// <summary>
        /// Obsoleto, Fittizio, DBFantasma and DBKit map "bit not null" to non-nullable Boolean. The
        /// C# type's nullability matches the DbType here, as it does for
        /// Ref_Aliquota_A_DestinatoRivendita's "bit null" further down.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "OB", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public Boolean Obsoleto { get; set; }

        [ColumnMetadataAttribute(Caption = "AF", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public Boolean Fittizio { get; set; }

        [ColumnMetadataAttribute(Caption = "FS", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public Boolean DBFantasma { get; set; }

        [ColumnMetadataAttribute(Caption = "KIT", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public Boolean DBKit { get; set; }

        [ColumnMetadataAttribute(Caption = "Grup.", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(3) null")]
        public string Cd_ARGruppo2 { get; set; }

        [ColumnMetadataAttribute(Caption = "Sottogr.", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(3) null")]
        public string Cd_ARGruppo3 { get; set; }

        [ColumnMetadataAttribute(Caption = "Cat.", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(3) null")]
        public string Cd_ARClasse1 { get; set; }

        [ColumnMetadataAttribute(Caption = "Classe", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(3) null")]
        public string Cd_ARClasse2 { get; set; }

        [ColumnMetadataAttribute(Caption = "Sottocl.", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, Selected = false, DbType = "char(3) null")]
        public string Cd_ARClasse3 { get; set; }

        [ColumnMetadataAttribute(Caption = "DescBreve", FilterMode = FilterMode.Like, Selected = false, DbType = "varchar(20) not null")]
        public string Ref_Aliquota_A_DescBreve { get; set; }

        /// <summary>
        /// Boolean? mirrors the "bit null" DbType, so this property can hold null as well as true
        /// and false. Code reading it has to allow for all three states.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "DestinatoRivendita", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "bit null")]
        public Boolean? Ref_Aliquota_A_DestinatoRivendita { get; set; }

        /// <summary>
        /// The numeric(18,8) columns map to decimal and the smallint column below maps to Int16. If
        /// a property type changes, its DbType text has to change with it.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "LottoMinimo", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,8) not null", FormatMask = "N2z")]
        public decimal LottoMinimo { get; set; }

        [ColumnMetadataAttribute(Caption = "LottoRiordino", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "numeric(18,8) not null", FormatMask = "N2z")]
        public decimal LottoRiordino { get; set; }

        [ColumnMetadataAttribute(Caption = "GG. Rior.", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Right, Selected = false, DbType = "smallint not null", FormatMask = "N0Z")]
        public Int16 MrpGiorniRiordino { get; set; }

        [ColumnMetadataAttribute(Caption = "Iva vend.", FilterMode = FilterMode.Like, Selected = false, DbType = "char(3) null")]
        public string Cd_Aliquota_V { get; set; }

        [ColumnMetadataAttribute(Caption = "Iva acq.", FilterMode = FilterMode.Like, Selected = false, DbType = "char(3) null")]
        public string Cd_Aliquota_A { get; set; }

        [ColumnMetadataAttribute(Caption = "Stato", FilterMode = FilterMode.Like, Selected = false, DbType = "char(3) null")]
        public string Cd_ARStato { get; set; }

        /// <summary>
        /// Two properties carry the caption "Marca": this code column and Ref_ARMarca_Descrizione.
        /// Only the description is listed in GsgFactoryColumns.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Marca", FilterMode = FilterMode.Like, Selected = false, DbType = "varchar(20) null")]
        public string Cd_ARMarca { get; set; }

        /// <summary>
        /// JsonIgnore keeps this computed list out of Newtonsoft JSON output, so serialized rows
        /// carry only the data properties. The array holds exactly the ten properties not marked
        /// Selected = false, in declaration order. A new array is built on each get, so a caller
        /// can change the result without affecting later calls.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                return new[]{
            "Cd_AR",
"Descrizione",
"Ref_ARGruppo1_Descrizione",
"Ref_ARClasse1_Descrizione",
"Sconto",
"Ref_ARMarca_Descrizione",
"Obsoleto",
"Fittizio",
"DBFantasma",
"DBKit"
            };
            }
        }
        /// <summary>
        /// The key is the single column Cd_AR. Like the other lists, it is rebuilt on every access.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Cd_AR" };
            }
        }

        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new[]{
            "Cd_AR",
"Descrizione"
            };
            }
        }

        /// <summary>
        /// Returns whatever the SuggestColumns getter builds, so the searchable set always equals
        /// the suggestion set. Editing SuggestColumns changes both.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
