/*
 * Declares nine Entity subclasses with the same shape, differing only in class name. Each has nine
 * string properties marked with ColumnMetadata, which gives a caption, an SQL column type and a
 * filter mode, and each overrides four column-name lists from Entity. The lists name properties by
 * string: GsgFactoryColumns names all nine, while PrimaryKeyColumns and the QueryMetadata OrderBy
 * name only Cd_DO. SuggestColumns names Cd_DO and Descrizione, and SuggestSearchableColumns reuses
 * it. Every override is JsonIgnore, so Newtonsoft.Json serializes the nine data properties but
 * leaves out these lists.
 */
namespace Tornenix.ERP.QDM
{
    using Tornenix.QDM;
    using Tornenix;
    using Newtonsoft.Json;

    /// <summary>
    /// Caption, OrderBy and BlockedCols are the same in all nine classes. OrderBy names Cd_DO, the
    /// same column that PrimaryKeyColumns returns.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloPassivoBolleCarico : Entity
    {
        /// <summary>
        /// The metadata declares char(3) not null, but a C# string enforces neither the length nor
        /// non-null. A null value or a value longer than three characters is accepted by this
        /// property without any check.
        /// </summary>
        [ColumnMetadata(Caption = "Codice", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_DO { get; set; }
        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(60) not null", FilterMode = FilterMode.Base)]
        public string Descrizione { get; set; }
        /// <summary>
        /// Cd_MGCausale and Cd_CGCausale, below it, are the only two of the nine columns declared
        /// null. Every other DbType ends in not null.
        /// </summary>
        [ColumnMetadata(Caption = "Causali Magazzino", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_MGCausale { get; set; }
        [ColumnMetadata(Caption = "Causale Contabile", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_CGCausale { get; set; }
        [ColumnMetadata(Caption = "Contatore", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Tipo Documento", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Cliente/Fornitore", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoCF_Descrizione { get; set; }
        [ColumnMetadata(Caption = "CliFor", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string CliFor { get; set; }
        [ColumnMetadata(Caption = "TipoDocumento", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string TipoDocumento { get; set; }

        /// <summary>
        /// JsonIgnore makes Newtonsoft.Json skip this property when it serializes the entity, so
        /// the resulting JSON holds the data properties without this array of column names.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            // The names follow the order in which the properties are declared and must spell the
            // property names exactly. If a property is renamed and its string here is not, the two
            // no longer match. The array is built anew on every read.
            get { return new string[] { "Cd_DO", "Descrizione", "Cd_MGCausale", "Cd_CGCausale", "Cd_CN", "Ref_DOTipoDocumento_Descrizione", "Ref_DOTipoCF_Descrizione", "CliFor", "TipoDocumento" }; }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get { return new string[] { "Cd_DO" }; }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new string[]
                {
                    "Cd_DO",
                    "Descrizione",
                };
            }
        }
        /// <summary>
        /// This reads SuggestColumns through this. SuggestColumns is a virtual override, so a
        /// further derived class that overrides SuggestColumns changes this result as well.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }

    /// <summary>
    /// This class has the same attribute values and members as DOCicloPassivoBolleCarico; only the
    /// class name differs.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloPassivoOrdini : Entity
    {
        [ColumnMetadata(Caption = "Codice", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_DO { get; set; }
        /// <summary>
        /// Descrizione allows 60 characters, ten more than the two Ref_ columns below, which are
        /// varchar(50).
        /// </summary>
        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(60) not null", FilterMode = FilterMode.Base)]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption = "Causali Magazzino", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_MGCausale { get; set; }
        [ColumnMetadata(Caption = "Causale Contabile", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_CGCausale { get; set; }
        /// <summary>
        /// Cd_CN has the same char(3) not null type as Cd_DO. Unlike Cd_DO, it appears in neither
        /// PrimaryKeyColumns nor SuggestColumns.
        /// </summary>
        [ColumnMetadata(Caption = "Contatore", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Tipo Documento", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Cliente/Fornitore", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoCF_Descrizione { get; set; }
        /// <summary>
        /// CliFor and TipoDocumento are the only char(1) columns. They are also the only two whose
        /// Caption is just the property name.
        /// </summary>
        [ColumnMetadata(Caption = "CliFor", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string CliFor { get; set; }
        [ColumnMetadata(Caption = "TipoDocumento", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string TipoDocumento { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get { return new string[] { "Cd_DO", "Descrizione", "Cd_MGCausale", "Cd_CGCausale", "Cd_CN", "Ref_DOTipoDocumento_Descrizione", "Ref_DOTipoCF_Descrizione", "CliFor", "TipoDocumento" }; }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            // The key has a single element: Cd_DO alone identifies a row, so two rows with the
            // same three-character code share a key.
            get { return new string[] { "Cd_DO" }; }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                // The trailing comma after the last element is legal in a C# array initializer and
                // adds no element, so the array has two entries.
                return new string[]
                {
                    "Cd_DO",
                    "Descrizione",
                };
            }
        }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }

    /// <summary>
    /// This class is identical to the two above in attributes, columns and lists.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloPassivoPreventivi : Entity
    {
        /// <summary>
        /// Every ColumnMetadata entry in every class of this file uses FilterMode.Base.
        /// </summary>
        [ColumnMetadata(Caption = "Codice", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_DO { get; set; }
        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(60) not null", FilterMode = FilterMode.Base)]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption = "Causali Magazzino", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_MGCausale { get; set; }
        [ColumnMetadata(Caption = "Causale Contabile", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_CGCausale { get; set; }
        [ColumnMetadata(Caption = "Contatore", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Tipo Documento", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        /// <summary>
        /// The caption "Cliente/Fornitore" labels a varchar(50) column, while the separate CliFor
        /// property holds a single character.
        /// </summary>
        [ColumnMetadata(Caption = "Cliente/Fornitore", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoCF_Descrizione { get; set; }
        [ColumnMetadata(Caption = "CliFor", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string CliFor { get; set; }
        [ColumnMetadata(Caption = "TipoDocumento", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string TipoDocumento { get; set; }

        /// <summary>
        /// Each getter returns a fresh array, so a caller that edits the returned array changes
        /// only its own copy. The next read gets the original nine names again.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get { return new string[] { "Cd_DO", "Descrizione", "Cd_MGCausale", "Cd_CGCausale", "Cd_CN", "Ref_DOTipoDocumento_Descrizione", "Ref_DOTipoCF_Descrizione", "CliFor", "TipoDocumento" }; }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get { return new string[] { "Cd_DO" }; }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                // The order is Cd_DO then Descrizione, the same as the first two entries of
                // GsgFactoryColumns.
                return new string[]
                {
                    "Cd_DO",
                    "Descrizione",
                };
            }
        }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }

    /// <summary>
    /// This class shares its metadata with the three classes above, and Cd_DO is again both the key
    /// and the OrderBy column.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloAttivoResiMerce : Entity
    {
        [ColumnMetadata(Caption = "Codice", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_DO { get; set; }
        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(60) not null", FilterMode = FilterMode.Base)]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption = "Causali Magazzino", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_MGCausale { get; set; }
        [ColumnMetadata(Caption = "Causale Contabile", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_CGCausale { get; set; }
        /// <summary>
        /// Cd_CN, captioned "Contatore", is declared not null, so the metadata requires a value
        /// here. The two causale columns above are declared nullable.
        /// </summary>
        [ColumnMetadata(Caption = "Contatore", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Tipo Documento", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Cliente/Fornitore", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoCF_Descrizione { get; set; }
        [ColumnMetadata(Caption = "CliFor", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string CliFor { get; set; }
        [ColumnMetadata(Caption = "TipoDocumento", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string TipoDocumento { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            // There are nine entries, one per declared property, so the list covers every column
            // of the class. A property added without a matching entry here is left out of the
            // list.
            get { return new string[] { "Cd_DO", "Descrizione", "Cd_MGCausale", "Cd_CGCausale", "Cd_CN", "Ref_DOTipoDocumento_Descrizione", "Ref_DOTipoCF_Descrizione", "CliFor", "TipoDocumento" }; }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            // PrimaryKeyColumns and the OrderBy in QueryMetadata both name Cd_DO, so keeping them
            // equal means editing both strings.
            get { return new string[] { "Cd_DO" }; }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new string[]
                {
                    "Cd_DO",
                    "Descrizione",
                };
            }
        }
        /// <summary>
        /// This returns the same two names as SuggestColumns, Cd_DO and Descrizione, so the two
        /// lists cannot differ in this class.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }

    /// <summary>
    /// This class has the same shape again. Each of the nine classes derives directly from Entity
    /// with no shared intermediate class, so each copy has to be edited on its own.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloAttivoNoteAccredito : Entity
    {
        [ColumnMetadata(Caption = "Codice", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_DO { get; set; }
        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(60) not null", FilterMode = FilterMode.Base)]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption = "Causali Magazzino", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_MGCausale { get; set; }
        /// <summary>
        /// This column is char(3) null, the same type as Cd_MGCausale above, so by this metadata a
        /// record with no value here is valid.
        /// </summary>
        [ColumnMetadata(Caption = "Causale Contabile", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_CGCausale { get; set; }
        [ColumnMetadata(Caption = "Contatore", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Tipo Documento", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        /// <summary>
        /// Ref_DOTipoCF_Descrizione and Ref_DOTipoDocumento_Descrizione above are both varchar(50)
        /// not null and use FilterMode.Base.
        /// </summary>
        [ColumnMetadata(Caption = "Cliente/Fornitore", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoCF_Descrizione { get; set; }
        [ColumnMetadata(Caption = "CliFor", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string CliFor { get; set; }
        [ColumnMetadata(Caption = "TipoDocumento", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string TipoDocumento { get; set; }

        /// <summary>
        /// This is a getter-only override with no setter, so a single instance cannot replace the
        /// list.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get { return new string[] { "Cd_DO", "Descrizione", "Cd_MGCausale", "Cd_CGCausale", "Cd_CN", "Ref_DOTipoDocumento_Descrizione", "Ref_DOTipoCF_Descrizione", "CliFor", "TipoDocumento" }; }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get { return new string[] { "Cd_DO" }; }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                // The list holds two of the nine columns; the other seven, including Cd_CN and
                // both Ref_ columns, are absent.
                return new string[]
                {
                    "Cd_DO",
                    "Descrizione",
                };
            }
        }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }

    /// <summary>
    /// This class has the same metadata as every other class in the file.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloAttivoFattureAccompagnatorie : Entity
    {
        /// <summary>
        /// Cd_DO is the key column. It is the only name in PrimaryKeyColumns, the first entry in
        /// both GsgFactoryColumns and SuggestColumns, and the OrderBy column in QueryMetadata.
        /// </summary>
        [ColumnMetadata(Caption = "Codice", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_DO { get; set; }
        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(60) not null", FilterMode = FilterMode.Base)]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption = "Causali Magazzino", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_MGCausale { get; set; }
        [ColumnMetadata(Caption = "Causale Contabile", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_CGCausale { get; set; }
        [ColumnMetadata(Caption = "Contatore", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Tipo Documento", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Cliente/Fornitore", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoCF_Descrizione { get; set; }
        [ColumnMetadata(Caption = "CliFor", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string CliFor { get; set; }
        /// <summary>
        /// TipoDocumento is char(1) not null, while Ref_DOTipoDocumento_Descrizione above, whose
        /// caption is similar, is a 50-character text column.
        /// </summary>
        [ColumnMetadata(Caption = "TipoDocumento", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string TipoDocumento { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get { return new string[] { "Cd_DO", "Descrizione", "Cd_MGCausale", "Cd_CGCausale", "Cd_CN", "Ref_DOTipoDocumento_Descrizione", "Ref_DOTipoCF_Descrizione", "CliFor", "TipoDocumento" }; }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            // This getter-only override returns a new one-element array on each call.
            get { return new string[] { "Cd_DO" }; }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new string[]
                {
                    "Cd_DO",
                    "Descrizione",
                };
            }
        }
        /// <summary>
        /// This reads this.SuggestColumns on every call, so it also returns a new array each time.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }

    /// <summary>
    /// This class is declared exactly like the classes above it.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloAttivoFatture : Entity
    {
        [ColumnMetadata(Caption = "Codice", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_DO { get; set; }
        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(60) not null", FilterMode = FilterMode.Base)]
        public string Descrizione { get; set; }
        /// <summary>
        /// char(3) is a fixed-width SQL type, unlike the varchar columns. This column and
        /// Cd_CGCausale are the two nullable fixed-width ones.
        /// </summary>
        [ColumnMetadata(Caption = "Causali Magazzino", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_MGCausale { get; set; }
        [ColumnMetadata(Caption = "Causale Contabile", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_CGCausale { get; set; }
        [ColumnMetadata(Caption = "Contatore", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Tipo Documento", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Cliente/Fornitore", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoCF_Descrizione { get; set; }
        [ColumnMetadata(Caption = "CliFor", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string CliFor { get; set; }
        [ColumnMetadata(Caption = "TipoDocumento", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string TipoDocumento { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            // The nine strings here have to stay in step with the nine properties above, and
            // nothing in the class checks them against each other.
            get { return new string[] { "Cd_DO", "Descrizione", "Cd_MGCausale", "Cd_CGCausale", "Cd_CN", "Ref_DOTipoDocumento_Descrizione", "Ref_DOTipoCF_Descrizione", "CliFor", "TipoDocumento" }; }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get { return new string[] { "Cd_DO" }; }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                // The suggested columns are the key and its description, in that order.
                return new string[]
                {
                    "Cd_DO",
                    "Descrizione",
                };
            }
        }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }

    /// <summary>
    /// This class has the same metadata and members as the rest.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloAttivoDDT : Entity
    {
        [ColumnMetadata(Caption = "Codice", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_DO { get; set; }
        /// <summary>
        /// Descrizione is the only varchar(60) column, and its caption and type match the other
        /// classes exactly.
        /// </summary>
        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(60) not null", FilterMode = FilterMode.Base)]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption = "Causali Magazzino", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_MGCausale { get; set; }
        [ColumnMetadata(Caption = "Causale Contabile", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_CGCausale { get; set; }
        [ColumnMetadata(Caption = "Contatore", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_CN { get; set; }
        [ColumnMetadata(Caption = "Tipo Documento", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Cliente/Fornitore", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoCF_Descrizione { get; set; }
        [ColumnMetadata(Caption = "CliFor", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string CliFor { get; set; }
        [ColumnMetadata(Caption = "TipoDocumento", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string TipoDocumento { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get { return new string[] { "Cd_DO", "Descrizione", "Cd_MGCausale", "Cd_CGCausale", "Cd_CN", "Ref_DOTipoDocumento_Descrizione", "Ref_DOTipoCF_Descrizione", "CliFor", "TipoDocumento" }; }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            // The key is Cd_DO alone, as in the other eight classes.
            get { return new string[] { "Cd_DO" }; }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new string[]
                {
                    "Cd_DO",
                    "Descrizione",
                };
            }
        }
        /// <summary>
        /// This delegates instead of listing names, so editing SuggestColumns in this class changes
        /// both lists at once.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }

    /// <summary>
    /// This is the last of the nine copies. Although its name is shorter, its attributes and
    /// members are identical to the others.
    /// </summary>
    [QueryMetadata(Caption = "Tipi documento", OrderBy = "Cd_DO", BlockedCols = 1)]
    public class DOCicloPassivo : Entity
    {
        /// <summary>
        /// Cd_DO is the char(3) key code and is also the first column offered by SuggestColumns.
        /// </summary>
        [ColumnMetadata(Caption = "Codice", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_DO { get; set; }
        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(60) not null", FilterMode = FilterMode.Base)]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption = "Causali Magazzino", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_MGCausale { get; set; }
        [ColumnMetadata(Caption = "Causale Contabile", DbType = "char(3) null", FilterMode = FilterMode.Base)]
        public string Cd_CGCausale { get; set; }
        [ColumnMetadata(Caption = "Contatore", DbType = "char(3) not null", FilterMode = FilterMode.Base)]
        public string Cd_CN { get; set; }
        /// <summary>
        /// Both Ref_ properties are declared not null, so the metadata requires text in them for
        /// every row.
        /// </summary>
        [ColumnMetadata(Caption = "Tipo Documento", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoDocumento_Descrizione { get; set; }
        [ColumnMetadata(Caption = "Cliente/Fornitore", DbType = "varchar(50) not null", FilterMode = FilterMode.Base)]
        public string Ref_DOTipoCF_Descrizione { get; set; }
        [ColumnMetadata(Caption = "CliFor", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string CliFor { get; set; }
        [ColumnMetadata(Caption = "TipoDocumento", DbType = "char(1) not null", FilterMode = FilterMode.Base)]
        public string TipoDocumento { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            // This list repeats the property names in order. Adding a tenth property to this class
            // means adding its name here as well if the list is to cover every column.
            get { return new string[] { "Cd_DO", "Descrizione", "Cd_MGCausale", "Cd_CGCausale", "Cd_CN", "Ref_DOTipoDocumento_Descrizione", "Ref_DOTipoCF_Descrizione", "CliFor", "TipoDocumento" }; }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get { return new string[] { "Cd_DO" }; }
        }
        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                // Only the two columns Cd_DO and Descrizione are offered here; the remaining seven
                // are never part of the suggestion list.
                return new string[]
                {
                    "Cd_DO",
                    "Descrizione",
                };
            }
        }
        /// <summary>
        /// This mirrors SuggestColumns exactly, as in every class of the file, so the two lists
        /// always hold the same two names.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return this.SuggestColumns; } }
    }
}
