/*
 * Maps one row of the AR table to a LINQ to SQL entity. Each mapped property names its column and,
 * through Storage, the private field that LINQ to SQL fills directly, so values loaded from the
 * database skip the setters and pass only through the getters. String properties follow three
 * patterns: trimmed text that must not be null, optional codes that turn null into "" on read and
 * "" into null on write, and plain pass-through strings. Value-typed and XML properties assign
 * only when the new value differs. The Ref_ properties expose related rows through EntityRef
 * fields, joined on the code properties named in each association.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Xml.Linq;
using Vallarex.Calbenix.Dranotra.DORRANOR;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Serializable opens instances to .NET serialization, and the Table attribute binds the class
    /// to the AR table. The class holds no DataContext of its own, so querying, change tracking and
    /// saving happen in whatever context loads it. After the parameterless constructor every string
    /// field is null, so getters that call TrimEnd unconditionally throw until their property has
    /// been assigned.
    /// </summary>
    [Serializable()]
    [System.Data.Linq.Mapping.TableAttribute(Name="AR")]
    public class AR
    {

        /// <summary>
        /// Builds a new one-element array on each read. The value comes from the Cd_AR getter, so
        /// it is already trimmed: a field holding "ART001  " yields { "ART001" }. Changing the
        /// returned array does not change the entity. Reading this before Cd_AR is set throws,
        /// because that getter trims a null field. The member has no Column attribute, so LINQ to
        /// SQL does not map it.
        /// </summary>
        public object[] PrimaryKey2{
            get
            {
                // Reads the property rather than the field, so the array holds the same trimmed
                // key that callers see through Cd_AR and not any trailing blanks left in _Cd_AR.
                object[] PKs = { Cd_AR };
                return (PKs);
            }
        }
        
        /// <summary>
        /// Backing field named by the Storage of Cd_AR. LINQ to SQL writes loaded key values
        /// straight into it, so it can hold trailing blanks that only the getter removes.
        /// </summary>
        private string _Cd_AR;

        /// <summary>
        /// The decimal fields start at 0 on a new instance. Every one whose name ends in Mks backs
        /// a column marked IsDbGenerated.
        /// </summary>
        private decimal _Altezza;

        private decimal _AltezzaMks;

        private bool _AmsManaged;

        /// <summary>
        /// Holds an XElement reference, not a copy. After assignment the caller and this entity
        /// share one element object, so edits made through either reference are seen by both.
        /// </summary>
        private System.Xml.Linq.XElement _Attributi;

        /// <summary>
        /// This field and the other optional code fields down to _Cd_VBReparto use null for no
        /// value. Their setters turn "" into null, and their getters turn null back into "".
        /// </summary>
        private string _Cd_Aliquota_A;

        private string _Cd_Aliquota_V;

        private string _Cd_ARClasse1;

        private string _Cd_ARClasse2;

        private string _Cd_ARClasse3;

        private string _Cd_ARGruppo1;

        private string _Cd_ARGruppo2;

        private string _Cd_ARGruppo3;

        /// <summary>
        /// The only optional code field whose property also trims trailing blanks, on both read and
        /// write.
        /// </summary>
        private string _Cd_ARMarca;

        private string _Cd_ARNomenclatura;

        private string _Cd_ARPrdClasse;

        private string _Cd_ARStato;

        private string _Cd_CAVda_AE;

        private string _Cd_CAVda_AI;

        private string _Cd_CAVda_VE;

        private string _Cd_CAVda_VI;

        private string _Cd_CGConto_AE;

        private string _Cd_CGConto_AI;

        private string _Cd_CGConto_VE;

        private string _Cd_CGConto_VI;

        private string _Cd_IntraServizio;

        private string _Cd_VBReparto;

        private string _ClasseAbc;

        private decimal _CostoStandard;

        private bool _DBFantasma;

        private bool _DBKit;

        private string _Descrizione;

        private string _DescrizioneBreve;

        private decimal _DimensioniFattore;

        private bool _Fittizio;

        /// <summary>
        /// Nullable so that an article can have no category. It is the ThisKey of Ref_ARCategoria,
        /// and null means there is nothing to join.
        /// </summary>
        private System.Nullable<int> _Id_ARCategoria;

        private string _IntraTipo;

        private decimal _Larghezza;

        private decimal _LarghezzaMks;

        private decimal _LottoMinimo;

        private decimal _LottoRiordino;

        private decimal _Lunghezza;

        private decimal _LunghezzaMks;

        private bool _MG_GiacenzaNonNegativa;

        private bool _MG_LottoObbligatorio;

        private bool _MG_MatricolaObbligatoria;

        private string _Modello;

        /// <summary>
        /// short fields hold -32768 to 32767, and the byte fields further down hold 0 to 255.
        /// </summary>
        private short _MrpGiorniCopertura;

        private short _MrpGiorniRiordino;

        private bool _MrpIgnoraDistinta;

        private bool _MrpIncludi;

        private bool _MrpLottoMinimo;

        private bool _MrpLottoRiordino;

        private decimal _MrpProduzioneMassima;

        private byte _MrpPuntoRiordino;

        private short _MrpResa;

        private bool _NoGiornale;

        private bool _NoInventario;

        private string _Note_AR;

        private string _NoteOfferta;

        /// <summary>
        /// Same sharing rule as _Attributi: the setter stores the caller's reference, so the
        /// element is not copied.
        /// </summary>
        private System.Xml.Linq.XElement _NoteXML;

        private bool _Obsoleto;

        private decimal _PesoFattore;

        private decimal _PesoLordo;

        private decimal _PesoLordoMks;

        private decimal _PesoNetto;

        private decimal _PesoNettoMks;

        private string _Provvigione;

        private string _Ricarica;

        private string _Sconto;

        private decimal _ScortaMassima;

        private decimal _ScortaMinima;

        private byte _TipoGestComm;

        private byte _TipoValorizzazione;

        private string _VBDescrizione;

        private decimal _VolumeMks;

        private bool _WebB2BPubblica;

        private bool _WebB2CPubblica;

        private string _WebDescrizione;

        private decimal _WebGiacenza;

        private string _WebInfoLink;

        private string _WebNote_AR;

        /// <summary>
        /// EntityRef fields that back the Ref_ properties. Each is paired through its association
        /// with the code property named as ThisKey. As structs they need no construction and start
        /// in their default state on a new instance.
        /// </summary>
        private EntityRef<Aliquota> _Ref_Aliquota_A;

        private EntityRef<Aliquota> _Ref_Aliquota_V;

        private EntityRef<ARCategoria> _Ref_ARCategoria;

        private EntityRef<ARClasse1> _Ref_ARClasse1;

        private EntityRef<ARClasse2> _Ref_ARClasse2;

        private EntityRef<ARClasse3> _Ref_ARClasse3;

        private EntityRef<ARGruppo1> _Ref_ARGruppo1;

        private EntityRef<ARGruppo2> _Ref_ARGruppo2;

        private EntityRef<ARGruppo3> _Ref_ARGruppo3;

        private EntityRef<ARMarca> _Ref_ARMarca;

        private EntityRef<ARPrdClasse> _Ref_ARPrdClasse;

        private EntityRef<ARStato> _Ref_ARStato;

        /// <summary>
        /// Four references to the same CAVda type, each keyed by a different code column of this
        /// row.
        /// </summary>
        private EntityRef<CAVda> _Ref_CAVda_AE;

        private EntityRef<CAVda> _Ref_CAVda_AI;

        private EntityRef<CAVda> _Ref_CAVda_VE;

        private EntityRef<CAVda> _Ref_CAVda_VI;

        /// <summary>
        /// Four references to CGConto, again one for each of the four code columns.
        /// </summary>
        private EntityRef<CGConto> _Ref_CGConto_AE;

        private EntityRef<CGConto> _Ref_CGConto_AI;

        private EntityRef<CGConto> _Ref_CGConto_VE;

        private EntityRef<CGConto> _Ref_CGConto_VI;

        private EntityRef<VBReparto> _Ref_VBReparto;

        /// <summary>
        /// The one reference whose key is held on the other side: a DB row points at this article
        /// through its own Cd_AR.
        /// </summary>
        private EntityRef<DB> _Ref_DB;

        /// <summary>
        /// A column-name list shared by every AR instance and by any code that reads it. It starts
        /// with the single name Cd_AR, matching the one property marked IsPrimaryKey. PrimaryKey2,
        /// by contrast, returns that column's value.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string> { "Cd_AR" };

        /// <summary>
        /// Assigns nothing. Numbers start at 0, booleans at false, and Id_ARCategoria and every
        /// reference field at null. A new AR therefore needs Cd_AR and the always-trimmed text
        /// properties assigned before their getters are read.
        /// </summary>
        public AR()
        {
        }
        
        /// <summary>
        /// Primary key column. Both accessors call TrimEnd without a null check, so null must never
        /// be assigned. "ART 01  " becomes "ART 01": only trailing white space goes and inner
        /// blanks stay. The getter trims as well because rows loaded by LINQ to SQL fill _Cd_AR
        /// directly through Storage, without passing through the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", Name="Cd_AR", IsPrimaryKey=true)]
        public string Cd_AR
        {
            get
            {
                return this._Cd_AR.TrimEnd();
            }
            set
            {
                // Trimming on write means that callers setting "X1" and "X1 " end up with the same
                // key in memory.
                this._Cd_AR = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Plain decimal column. The inequality guard writes the field only when the value changes.
        /// The class raises no change events, so skipping an equal value has no other visible
        /// effect.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Altezza", Name="Altezza")]
        public decimal Altezza
        {
            get
            {
                return this._Altezza;
            }
            set
            {
                if ((this._Altezza != value))
                {
                    this._Altezza = value;
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated tells LINQ to SQL that the database produces this value. LINQ to SQL
        /// leaves the column out of the INSERT it builds and reads the stored value back
        /// afterwards, so a value assigned here before an insert is not what the row receives.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltezzaMks", Name="AltezzaMks", IsDbGenerated=true)]
        public decimal AltezzaMks
        {
            get
            {
                return this._AltezzaMks;
            }
            set
            {
                if ((this._AltezzaMks != value))
                {
                    this._AltezzaMks = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean flag column, false on a new instance. Like the other bool properties, it writes
        /// only on a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmsManaged", Name="AmsManaged")]
        public bool AmsManaged
        {
            get
            {
                return this._AmsManaged;
            }
            set
            {
                if ((this._AmsManaged != value))
                {
                    this._AmsManaged = value;
                }
            }
        }
        
        /// <summary>
        /// XElement column. XElement does not overload !=, so the setter compares references. A new
        /// element with identical markup still replaces the field, while editing the held element
        /// in place never runs this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attributi", Name="Attributi")]
        public System.Xml.Linq.XElement Attributi
        {
            get
            {
                return this._Attributi;
            }
            set
            {
                if ((this._Attributi != value))
                {
                    this._Attributi = value;
                }
            }
        }
        
        /// <summary>
        /// Optional code and ThisKey of Ref_Aliquota_A. Reading never returns null: a null field,
        /// such as one loaded from a NULL column through Storage, comes back as "". Writing null or
        /// "" stores null, so an empty code reaches the database as NULL and not as an empty
        /// string. Other values are stored untrimmed, so "A1 " keeps its blank.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_A", Name="Cd_Aliquota_A")]
        public string Cd_Aliquota_A
        {
            get
            {
                return ((this._Cd_Aliquota_A != null) ? this._Cd_Aliquota_A : string.Empty);
            }
            set
            {
                this._Cd_Aliquota_A = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Same null/empty mapping as Cd_Aliquota_A. Both codes join the Cd_Aliquota column of
        /// Aliquota, each through its own association, so the two may name the same row or
        /// different rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_V", Name="Cd_Aliquota_V")]
        public string Cd_Aliquota_V
        {
            get
            {
                return ((this._Cd_Aliquota_V != null) ? this._Cd_Aliquota_V : string.Empty);
            }
            set
            {
                this._Cd_Aliquota_V = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// First class code. Besides Ref_ARClasse1, it is also the first part of the composite keys
        /// of Ref_ARClasse2 and Ref_ARClasse3, so changing it alone re-targets all three
        /// associations.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARClasse1", Name="Cd_ARClasse1")]
        public string Cd_ARClasse1
        {
            get
            {
                return ((this._Cd_ARClasse1 != null) ? this._Cd_ARClasse1 : string.Empty);
            }
            set
            {
                this._Cd_ARClasse1 = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Joined only together with Cd_ARClasse1, because Ref_ARClasse2 matches both columns.
        /// Cd_ARClasse1 "A" with Cd_ARClasse2 "01" and Cd_ARClasse1 "B" with the same "01" identify
        /// different rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARClasse2", Name="Cd_ARClasse2")]
        public string Cd_ARClasse2
        {
            get
            {
                return ((this._Cd_ARClasse2 != null) ? this._Cd_ARClasse2 : string.Empty);
            }
            set
            {
                this._Cd_ARClasse2 = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Third part of the Ref_ARClasse3 key. That join pairs all three class codes in order, so
        /// this value identifies a row only together with the two codes above it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARClasse3", Name="Cd_ARClasse3")]
        public string Cd_ARClasse3
        {
            get
            {
                return ((this._Cd_ARClasse3 != null) ? this._Cd_ARClasse3 : string.Empty);
            }
            set
            {
                this._Cd_ARClasse3 = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Group codes mirror the class codes. Cd_ARGruppo1 is the sole key of Ref_ARGruppo1 and
        /// the first part of the keys of Ref_ARGruppo2 and Ref_ARGruppo3.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo1", Name="Cd_ARGruppo1")]
        public string Cd_ARGruppo1
        {
            get
            {
                return ((this._Cd_ARGruppo1 != null) ? this._Cd_ARGruppo1 : string.Empty);
            }
            set
            {
                this._Cd_ARGruppo1 = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Second group code. Ref_ARGruppo2 joins it together with Cd_ARGruppo1, and on its own it
        /// does not identify a row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo2", Name="Cd_ARGruppo2")]
        public string Cd_ARGruppo2
        {
            get
            {
                return ((this._Cd_ARGruppo2 != null) ? this._Cd_ARGruppo2 : string.Empty);
            }
            set
            {
                this._Cd_ARGruppo2 = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Third group code, used only in the three-column key of Ref_ARGruppo3.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo3", Name="Cd_ARGruppo3")]
        public string Cd_ARGruppo3
        {
            get
            {
                return ((this._Cd_ARGruppo3 != null) ? this._Cd_ARGruppo3 : string.Empty);
            }
            set
            {
                this._Cd_ARGruppo3 = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Unlike the other optional codes, this one is trimmed. IsNullOrEmpty is tested before
        /// TrimEnd, so "BR  " is stored as "BR", while "   " passes the test and is stored as ""
        /// rather than null. The getter trims too, which covers values that LINQ to SQL loaded into
        /// the field directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARMarca", Name="Cd_ARMarca")]
        public string Cd_ARMarca
        {
            get
            {
                return ((this._Cd_ARMarca != null) ? this._Cd_ARMarca.TrimEnd() : string.Empty);
            }
            set
            {
                this._Cd_ARMarca = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }

        /// <summary>
        /// Optional code with the usual null/empty mapping. No Ref_ property in this class uses it
        /// as a key, so here it stays a plain value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_ARNomenclatura", Name = "Cd_ARNomenclatura")]
        public string Cd_ARNomenclatura
        {
            get
            {
                return ((this._Cd_ARNomenclatura != null) ? this._Cd_ARNomenclatura : string.Empty);
            }
            set
            {
                this._Cd_ARNomenclatura = (string.IsNullOrEmpty(value) ? null : value);
            }
        }

        /// <summary>
        /// ThisKey of Ref_ARPrdClasse. Setting "" clears it to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_ARPrdClasse", Name = "Cd_ARPrdClasse")]
        public string Cd_ARPrdClasse
        {
            get
            {
                return ((this._Cd_ARPrdClasse != null) ? this._Cd_ARPrdClasse : string.Empty);
            }
            set
            {
                this._Cd_ARPrdClasse = (string.IsNullOrEmpty(value) ? null : value);
            }
        }

        /// <summary>
        /// Optional code joined by Ref_ARStato to ARStato.Cd_ARStato, with the usual mapping: "" or
        /// null is stored as null and read back as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARStato", Name="Cd_ARStato")]
        public string Cd_ARStato
        {
            get
            {
                return ((this._Cd_ARStato != null) ? this._Cd_ARStato : string.Empty);
            }
            set
            {
                this._Cd_ARStato = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Each of the four Cd_CAVda_ codes joins the same Cd_CAVda column of CAVda through its own
        /// association. One article can therefore point at four different rows, or at the same row
        /// four times.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_AE", Name="Cd_CAVda_AE")]
        public string Cd_CAVda_AE
        {
            get
            {
                return ((this._Cd_CAVda_AE != null) ? this._Cd_CAVda_AE : string.Empty);
            }
            set
            {
                this._Cd_CAVda_AE = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Second of the four CAVda codes, ThisKey of Ref_CAVda_AI.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_AI", Name="Cd_CAVda_AI")]
        public string Cd_CAVda_AI
        {
            get
            {
                return ((this._Cd_CAVda_AI != null) ? this._Cd_CAVda_AI : string.Empty);
            }
            set
            {
                this._Cd_CAVda_AI = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Third CAVda code, ThisKey of Ref_CAVda_VE.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_VE", Name="Cd_CAVda_VE")]
        public string Cd_CAVda_VE
        {
            get
            {
                return ((this._Cd_CAVda_VE != null) ? this._Cd_CAVda_VE : string.Empty);
            }
            set
            {
                this._Cd_CAVda_VE = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Fourth CAVda code, ThisKey of Ref_CAVda_VI.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_VI", Name="Cd_CAVda_VI")]
        public string Cd_CAVda_VI
        {
            get
            {
                return ((this._Cd_CAVda_VI != null) ? this._Cd_CAVda_VI : string.Empty);
            }
            set
            {
                this._Cd_CAVda_VI = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// The four Cd_CGConto_ codes follow the same pattern as the CAVda codes, each joining
        /// CGConto.Cd_CGConto through its own association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_AE", Name="Cd_CGConto_AE")]
        public string Cd_CGConto_AE
        {
            get
            {
                return ((this._Cd_CGConto_AE != null) ? this._Cd_CGConto_AE : string.Empty);
            }
            set
            {
                this._Cd_CGConto_AE = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// ThisKey of Ref_CGConto_AI, with null stored for an empty value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_AI", Name="Cd_CGConto_AI")]
        public string Cd_CGConto_AI
        {
            get
            {
                return ((this._Cd_CGConto_AI != null) ? this._Cd_CGConto_AI : string.Empty);
            }
            set
            {
                this._Cd_CGConto_AI = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// ThisKey of Ref_CGConto_VE.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_VE", Name="Cd_CGConto_VE")]
        public string Cd_CGConto_VE
        {
            get
            {
                return ((this._Cd_CGConto_VE != null) ? this._Cd_CGConto_VE : string.Empty);
            }
            set
            {
                this._Cd_CGConto_VE = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// ThisKey of Ref_CGConto_VI.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_VI", Name="Cd_CGConto_VI")]
        public string Cd_CGConto_VI
        {
            get
            {
                return ((this._Cd_CGConto_VI != null) ? this._Cd_CGConto_VI : string.Empty);
            }
            set
            {
                this._Cd_CGConto_VI = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Optional code with the null/empty mapping and no association in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraServizio", Name="Cd_IntraServizio")]
        public string Cd_IntraServizio
        {
            get
            {
                return ((this._Cd_IntraServizio != null) ? this._Cd_IntraServizio : string.Empty);
            }
            set
            {
                this._Cd_IntraServizio = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// ThisKey of Ref_VBReparto. The association is named FK_AR_VbReparto, but the key columns
        /// are Cd_VBReparto on both sides.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VBReparto", Name="Cd_VBReparto")]
        public string Cd_VBReparto
        {
            get
            {
                return ((this._Cd_VBReparto != null) ? this._Cd_VBReparto : string.Empty);
            }
            set
            {
                this._Cd_VBReparto = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Pass-through string with no trimming and no empty-to-null mapping. It can return null,
        /// and "" is stored as an empty string rather than NULL. The guard uses string value
        /// equality, so assigning an equal string writes nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClasseAbc", Name="ClasseAbc")]
        public string ClasseAbc
        {
            get
            {
                return this._ClasseAbc;
            }
            set
            {
                if ((this._ClasseAbc != value))
                {
                    this._ClasseAbc = value;
                }
            }
        }
        
        /// <summary>
        /// The guard uses decimal equality, which ignores scale: 1.0m and 1.00m compare equal.
        /// Assigning 1.00m over 1.0m therefore keeps the stored 1.0 representation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostoStandard", Name="CostoStandard")]
        public decimal CostoStandard
        {
            get
            {
                return this._CostoStandard;
            }
            set
            {
                if ((this._CostoStandard != value))
                {
                    this._CostoStandard = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean flag, false by default. It is an independent column with no link to Ref_DB in
        /// this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBFantasma", Name="DBFantasma")]
        public bool DBFantasma
        {
            get
            {
                return this._DBFantasma;
            }
            set
            {
                if ((this._DBFantasma != value))
                {
                    this._DBFantasma = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean flag, false by default, written only on a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBKit", Name="DBKit")]
        public bool DBKit
        {
            get
            {
                return this._DBKit;
            }
            set
            {
                if ((this._DBKit != value))
                {
                    this._DBKit = value;
                }
            }
        }
        
        /// <summary>
        /// Required text. Both accessors call TrimEnd unconditionally, so null must not be
        /// assigned, and a new instance throws on read until this property is set. "Bolt 10   " is
        /// stored and returned as "Bolt 10". No IsNullOrEmpty test is made, so "" stays "" and
        /// never becomes null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Same rule as Descrizione. A value made only of blanks, such as "   ", is stored as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrizioneBreve", Name="DescrizioneBreve")]
        public string DescrizioneBreve
        {
            get
            {
                return this._DescrizioneBreve.TrimEnd();
            }
            set
            {
                this._DescrizioneBreve = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Decimal factor column, 0 on a new instance. The class applies it to nothing, and the Mks
        /// columns are left to the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensioniFattore", Name="DimensioniFattore")]
        public decimal DimensioniFattore
        {
            get
            {
                return this._DimensioniFattore;
            }
            set
            {
                if ((this._DimensioniFattore != value))
                {
                    this._DimensioniFattore = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean flag, false by default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fittizio", Name="Fittizio")]
        public bool Fittizio
        {
            get
            {
                return this._Fittizio;
            }
            set
            {
                if ((this._Fittizio != value))
                {
                    this._Fittizio = value;
                }
            }
        }
        
        /// <summary>
        /// Lifted != on int?: null to null counts as no change, while null to 5 or 5 to null counts
        /// as a change. This is the only integer key in the class and the ThisKey of
        /// Ref_ARCategoria.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_ARCategoria", Name="Id_ARCategoria")]
        public System.Nullable<int> Id_ARCategoria
        {
            get
            {
                return this._Id_ARCategoria;
            }
            set
            {
                if ((this._Id_ARCategoria != value))
                {
                    this._Id_ARCategoria = value;
                }
            }
        }
        
        /// <summary>
        /// Pass-through string like ClasseAbc. It may hold null and is neither trimmed nor mapped.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntraTipo", Name="IntraTipo")]
        public string IntraTipo
        {
            get
            {
                return this._IntraTipo;
            }
            set
            {
                if ((this._IntraTipo != value))
                {
                    this._IntraTipo = value;
                }
            }
        }
        
        /// <summary>
        /// Plain decimal column. Its Mks counterpart below is filled by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Larghezza", Name="Larghezza")]
        public decimal Larghezza
        {
            get
            {
                return this._Larghezza;
            }
            set
            {
                if ((this._Larghezza != value))
                {
                    this._Larghezza = value;
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated, like AltezzaMks. The value comes back from the database after an insert
        /// rather than from this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LarghezzaMks", Name="LarghezzaMks", IsDbGenerated=true)]
        public decimal LarghezzaMks
        {
            get
            {
                return this._LarghezzaMks;
            }
            set
            {
                if ((this._LarghezzaMks != value))
                {
                    this._LarghezzaMks = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal column, 0 on a new instance. The class applies no range check, so negative
        /// values are accepted here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LottoMinimo", Name="LottoMinimo")]
        public decimal LottoMinimo
        {
            get
            {
                return this._LottoMinimo;
            }
            set
            {
                if ((this._LottoMinimo != value))
                {
                    this._LottoMinimo = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal column with the same equality guard. Equal values of different scale are not
        /// rewritten.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LottoRiordino", Name="LottoRiordino")]
        public decimal LottoRiordino
        {
            get
            {
                return this._LottoRiordino;
            }
            set
            {
                if ((this._LottoRiordino != value))
                {
                    this._LottoRiordino = value;
                }
            }
        }
        
        /// <summary>
        /// Plain decimal column paired with the database-generated LunghezzaMks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lunghezza", Name="Lunghezza")]
        public decimal Lunghezza
        {
            get
            {
                return this._Lunghezza;
            }
            set
            {
                if ((this._Lunghezza != value))
                {
                    this._Lunghezza = value;
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated, so LINQ to SQL reads this value from the database and does not send it on
        /// insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LunghezzaMks", Name="LunghezzaMks", IsDbGenerated=true)]
        public decimal LunghezzaMks
        {
            get
            {
                return this._LunghezzaMks;
            }
            set
            {
                if ((this._LunghezzaMks != value))
                {
                    this._LunghezzaMks = value;
                }
            }
        }
        
        /// <summary>
        /// The three MG_ flags are plain booleans, false by default. The class only stores them and
        /// enforces nothing based on them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MG_GiacenzaNonNegativa", Name="MG_GiacenzaNonNegativa")]
        public bool MG_GiacenzaNonNegativa
        {
            get
            {
                return this._MG_GiacenzaNonNegativa;
            }
            set
            {
                if ((this._MG_GiacenzaNonNegativa != value))
                {
                    this._MG_GiacenzaNonNegativa = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean column with the same change-only write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MG_LottoObbligatorio", Name="MG_LottoObbligatorio")]
        public bool MG_LottoObbligatorio
        {
            get
            {
                return this._MG_LottoObbligatorio;
            }
            set
            {
                if ((this._MG_LottoObbligatorio != value))
                {
                    this._MG_LottoObbligatorio = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean column with the same change-only write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MG_MatricolaObbligatoria", Name="MG_MatricolaObbligatoria")]
        public bool MG_MatricolaObbligatoria
        {
            get
            {
                return this._MG_MatricolaObbligatoria;
            }
            set
            {
                if ((this._MG_MatricolaObbligatoria != value))
                {
                    this._MG_MatricolaObbligatoria = value;
                }
            }
        }
        
        /// <summary>
        /// Required text with unconditional TrimEnd on both sides, like Descrizione. Null must not
        /// be assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modello", Name="Modello")]
        public string Modello
        {
            get
            {
                return this._Modello.TrimEnd();
            }
            set
            {
                this._Modello = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// A short holds -32768 to 32767. An int must be cast to assign it, and in an unchecked
        /// context (short)40000 wraps to -25536.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpGiorniCopertura", Name="MrpGiorniCopertura")]
        public short MrpGiorniCopertura
        {
            get
            {
                return this._MrpGiorniCopertura;
            }
            set
            {
                if ((this._MrpGiorniCopertura != value))
                {
                    this._MrpGiorniCopertura = value;
                }
            }
        }
        
        /// <summary>
        /// Same short range as MrpGiorniCopertura.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpGiorniRiordino", Name="MrpGiorniRiordino")]
        public short MrpGiorniRiordino
        {
            get
            {
                return this._MrpGiorniRiordino;
            }
            set
            {
                if ((this._MrpGiorniRiordino != value))
                {
                    this._MrpGiorniRiordino = value;
                }
            }
        }
        
        /// <summary>
        /// The Mrp boolean flags default to false and are stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpIgnoraDistinta", Name="MrpIgnoraDistinta")]
        public bool MrpIgnoraDistinta
        {
            get
            {
                return this._MrpIgnoraDistinta;
            }
            set
            {
                if ((this._MrpIgnoraDistinta != value))
                {
                    this._MrpIgnoraDistinta = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpIncludi", Name="MrpIncludi")]
        public bool MrpIncludi
        {
            get
            {
                return this._MrpIncludi;
            }
            set
            {
                if ((this._MrpIncludi != value))
                {
                    this._MrpIncludi = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpLottoMinimo", Name="MrpLottoMinimo")]
        public bool MrpLottoMinimo
        {
            get
            {
                return this._MrpLottoMinimo;
            }
            set
            {
                if ((this._MrpLottoMinimo != value))
                {
                    this._MrpLottoMinimo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpLottoRiordino", Name="MrpLottoRiordino")]
        public bool MrpLottoRiordino
        {
            get
            {
                return this._MrpLottoRiordino;
            }
            set
            {
                if ((this._MrpLottoRiordino != value))
                {
                    this._MrpLottoRiordino = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal column, written only when the value differs numerically.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpProduzioneMassima", Name="MrpProduzioneMassima")]
        public decimal MrpProduzioneMassima
        {
            get
            {
                return this._MrpProduzioneMassima;
            }
            set
            {
                if ((this._MrpProduzioneMassima != value))
                {
                    this._MrpProduzioneMassima = value;
                }
            }
        }
        
        /// <summary>
        /// A byte holds 0 to 255. An unchecked cast (byte)300 wraps to 44, so larger values need
        /// checking before the cast.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpPuntoRiordino", Name="MrpPuntoRiordino")]
        public byte MrpPuntoRiordino
        {
            get
            {
                return this._MrpPuntoRiordino;
            }
            set
            {
                if ((this._MrpPuntoRiordino != value))
                {
                    this._MrpPuntoRiordino = value;
                }
            }
        }
        
        /// <summary>
        /// short column with the -32768 to 32767 range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpResa", Name="MrpResa")]
        public short MrpResa
        {
            get
            {
                return this._MrpResa;
            }
            set
            {
                if ((this._MrpResa != value))
                {
                    this._MrpResa = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean flag, false by default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoGiornale", Name="NoGiornale")]
        public bool NoGiornale
        {
            get
            {
                return this._NoGiornale;
            }
            set
            {
                if ((this._NoGiornale != value))
                {
                    this._NoGiornale = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean flag, false by default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoInventario", Name="NoInventario")]
        public bool NoInventario
        {
            get
            {
                return this._NoInventario;
            }
            set
            {
                if ((this._NoInventario != value))
                {
                    this._NoInventario = value;
                }
            }
        }
        
        /// <summary>
        /// Optional text that is trimmed and mapped. Null or "" is stored as null, "Note  " is
        /// stored as "Note", and a null field reads back as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_AR", Name="Note_AR")]
        public string Note_AR
        {
            get
            {
                return ((this._Note_AR != null) ? this._Note_AR.TrimEnd() : string.Empty);
            }
            set
            {
                this._Note_AR = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        /// <summary>
        /// Same trim and null mapping as Note_AR. A value of only blanks passes IsNullOrEmpty and
        /// is stored as "" rather than null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteOfferta", Name="NoteOfferta")]
        public string NoteOfferta
        {
            get
            {
                return ((this._NoteOfferta != null) ? this._NoteOfferta.TrimEnd() : string.Empty);
            }
            set
            {
                this._NoteOfferta = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        /// <summary>
        /// XElement column with reference comparison, as in Attributi. Changes made inside the
        /// element do not pass through this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", Name="NoteXML")]
        public System.Xml.Linq.XElement NoteXML
        {
            get
            {
                return this._NoteXML;
            }
            set
            {
                if ((this._NoteXML != value))
                {
                    this._NoteXML = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean flag, false by default. The class excludes nothing from the associations or keys
        /// because of it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obsoleto", Name="Obsoleto")]
        public bool Obsoleto
        {
            get
            {
                return this._Obsoleto;
            }
            set
            {
                if ((this._Obsoleto != value))
                {
                    this._Obsoleto = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal factor column, 0 on a new instance. The class applies it to no other value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoFattore", Name="PesoFattore")]
        public decimal PesoFattore
        {
            get
            {
                return this._PesoFattore;
            }
            set
            {
                if ((this._PesoFattore != value))
                {
                    this._PesoFattore = value;
                }
            }
        }
        
        /// <summary>
        /// Plain decimal column paired with the database-generated PesoLordoMks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoLordo", Name="PesoLordo")]
        public decimal PesoLordo
        {
            get
            {
                return this._PesoLordo;
            }
            set
            {
                if ((this._PesoLordo != value))
                {
                    this._PesoLordo = value;
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated. The value is refreshed from the database after insert, and assignments
        /// here do not set it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoLordoMks", Name="PesoLordoMks", IsDbGenerated=true)]
        public decimal PesoLordoMks
        {
            get
            {
                return this._PesoLordoMks;
            }
            set
            {
                if ((this._PesoLordoMks != value))
                {
                    this._PesoLordoMks = value;
                }
            }
        }
        
        /// <summary>
        /// Plain decimal column paired with PesoNettoMks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoNetto", Name="PesoNetto")]
        public decimal PesoNetto
        {
            get
            {
                return this._PesoNetto;
            }
            set
            {
                if ((this._PesoNetto != value))
                {
                    this._PesoNetto = value;
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated, like the other Mks columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoNettoMks", Name="PesoNettoMks", IsDbGenerated=true)]
        public decimal PesoNettoMks
        {
            get
            {
                return this._PesoNettoMks;
            }
            set
            {
                if ((this._PesoNettoMks != value))
                {
                    this._PesoNettoMks = value;
                }
            }
        }
        
        /// <summary>
        /// Required string with unconditional TrimEnd, so null must not be assigned. The class
        /// keeps it as text and does not parse it as a number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", Name="Provvigione")]
        public string Provvigione
        {
            get
            {
                return this._Provvigione.TrimEnd();
            }
            set
            {
                this._Provvigione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Same required-and-trimmed rule as Provvigione.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ricarica", Name="Ricarica")]
        public string Ricarica
        {
            get
            {
                return this._Ricarica.TrimEnd();
            }
            set
            {
                this._Ricarica = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Same required-and-trimmed rule. A value such as "10  " is returned as "10".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", Name="Sconto")]
        public string Sconto
        {
            get
            {
                return this._Sconto.TrimEnd();
            }
            set
            {
                this._Sconto = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Decimal column. The class checks no relation between it and ScortaMinima.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScortaMassima", Name="ScortaMassima")]
        public decimal ScortaMassima
        {
            get
            {
                return this._ScortaMassima;
            }
            set
            {
                if ((this._ScortaMassima != value))
                {
                    this._ScortaMassima = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal column, 0 on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScortaMinima", Name="ScortaMinima")]
        public decimal ScortaMinima
        {
            get
            {
                return this._ScortaMinima;
            }
            set
            {
                if ((this._ScortaMinima != value))
                {
                    this._ScortaMinima = value;
                }
            }
        }
        
        /// <summary>
        /// byte column (0 to 255), written only on a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoGestComm", Name="TipoGestComm")]
        public byte TipoGestComm
        {
            get
            {
                return this._TipoGestComm;
            }
            set
            {
                if ((this._TipoGestComm != value))
                {
                    this._TipoGestComm = value;
                }
            }
        }
        
        /// <summary>
        /// byte column (0 to 255). The class gives no meaning to its individual values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoValorizzazione", Name="TipoValorizzazione")]
        public byte TipoValorizzazione
        {
            get
            {
                return this._TipoValorizzazione;
            }
            set
            {
                if ((this._TipoValorizzazione != value))
                {
                    this._TipoValorizzazione = value;
                }
            }
        }
        
        /// <summary>
        /// Optional text, trimmed and mapped like Note_AR: "" or null is stored as null, and null
        /// reads back as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VBDescrizione", Name="VBDescrizione")]
        public string VBDescrizione
        {
            get
            {
                return ((this._VBDescrizione != null) ? this._VBDescrizione.TrimEnd() : string.Empty);
            }
            set
            {
                this._VBDescrizione = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        /// <summary>
        /// IsDbGenerated, so its value comes from the database after an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeMks", Name="VolumeMks", IsDbGenerated=true)]
        public decimal VolumeMks
        {
            get
            {
                return this._VolumeMks;
            }
            set
            {
                if ((this._VolumeMks != value))
                {
                    this._VolumeMks = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean publishing flag, false by default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2BPubblica", Name="WebB2BPubblica")]
        public bool WebB2BPubblica
        {
            get
            {
                return this._WebB2BPubblica;
            }
            set
            {
                if ((this._WebB2BPubblica != value))
                {
                    this._WebB2BPubblica = value;
                }
            }
        }
        
        /// <summary>
        /// Boolean flag, independent of WebB2BPubblica. Both can be true at once.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2CPubblica", Name="WebB2CPubblica")]
        public bool WebB2CPubblica
        {
            get
            {
                return this._WebB2CPubblica;
            }
            set
            {
                if ((this._WebB2CPubblica != value))
                {
                    this._WebB2CPubblica = value;
                }
            }
        }
        
        /// <summary>
        /// Required text with unconditional TrimEnd. Null must not be assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebDescrizione", Name="WebDescrizione")]
        public string WebDescrizione
        {
            get
            {
                return this._WebDescrizione.TrimEnd();
            }
            set
            {
                this._WebDescrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Decimal column stored as given. The class does not derive it from any other field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebGiacenza", Name="WebGiacenza")]
        public decimal WebGiacenza
        {
            get
            {
                return this._WebGiacenza;
            }
            set
            {
                if ((this._WebGiacenza != value))
                {
                    this._WebGiacenza = value;
                }
            }
        }
        
        /// <summary>
        /// Required string, trimmed on both sides. The class does not validate its format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebInfoLink", Name="WebInfoLink")]
        public string WebInfoLink
        {
            get
            {
                return this._WebInfoLink.TrimEnd();
            }
            set
            {
                this._WebInfoLink = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Optional text, trimmed and mapped. Null or "" is stored as null and read back as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebNote_AR", Name="WebNote_AR")]
        public string WebNote_AR
        {
            get
            {
                return ((this._WebNote_AR != null) ? this._WebNote_AR.TrimEnd() : string.Empty);
            }
            set
            {
                this._WebNote_AR = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this side as holding the key: LINQ to SQL joins Cd_Aliquota_A to
        /// Aliquota.Cd_Aliquota. The setter writes only the EntityRef's entity and does not itself
        /// change Cd_Aliquota_A.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_Aliquota_A", Storage="_Ref_Aliquota_A", ThisKey="Cd_Aliquota_A", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        public Aliquota Ref_Aliquota_A
        {
            get
            {
                return this._Ref_Aliquota_A.Entity;
            }
            set
            {
                this._Ref_Aliquota_A.Entity = value;
            }
        }
        
        /// <summary>
        /// Same target type as Ref_Aliquota_A but keyed by Cd_Aliquota_V, so the two references
        /// resolve independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_Aliquota_V", Storage="_Ref_Aliquota_V", ThisKey="Cd_Aliquota_V", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        public Aliquota Ref_Aliquota_V
        {
            get
            {
                return this._Ref_Aliquota_V.Entity;
            }
            set
            {
                this._Ref_Aliquota_V.Entity = value;
            }
        }
        
        /// <summary>
        /// Joined on Id_ARCategoria, the only nullable integer key in the class. The setter touches
        /// only the EntityRef.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARCategoria", Storage="_Ref_ARCategoria", ThisKey="Id_ARCategoria", OtherKey="Id_ARCategoria", IsForeignKey=true)]
        public ARCategoria Ref_ARCategoria
        {
            get
            {
                return this._Ref_ARCategoria.Entity;
            }
            set
            {
                this._Ref_ARCategoria.Entity = value;
            }
        }
        
        /// <summary>
        /// Single-column join from Cd_ARClasse1 to ARClasse1.Cd_ARClasse1.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARClasse1", Storage="_Ref_ARClasse1", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1", IsForeignKey=true)]
        public ARClasse1 Ref_ARClasse1
        {
            get
            {
                return this._Ref_ARClasse1.Entity;
            }
            set
            {
                this._Ref_ARClasse1.Entity = value;
            }
        }
        
        /// <summary>
        /// ThisKey and OtherKey list columns in the same order and are paired by position.
        /// Cd_ARClasse1 matches Cd_ARClasse1, and Cd_ARClasse2 matches Cd_ARClasse2.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARClasse2", Storage="_Ref_ARClasse2", ThisKey="Cd_ARClasse1,Cd_ARClasse2", OtherKey="Cd_ARClasse1,Cd_ARClasse2", IsForeignKey=true)]
        public ARClasse2 Ref_ARClasse2
        {
            get
            {
                return this._Ref_ARClasse2.Entity;
            }
            set
            {
                this._Ref_ARClasse2.Entity = value;
            }
        }
        
        /// <summary>
        /// Three-column join, again paired by position. All three class codes of this row take
        /// part.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARClasse3", Storage="_Ref_ARClasse3", ThisKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", OtherKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", IsForeignKey=true)]
        public ARClasse3 Ref_ARClasse3
        {
            get
            {
                return this._Ref_ARClasse3.Entity;
            }
            set
            {
                this._Ref_ARClasse3.Entity = value;
            }
        }
        
        /// <summary>
        /// Single-column join on Cd_ARGruppo1.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
        public ARGruppo1 Ref_ARGruppo1
        {
            get
            {
                return this._Ref_ARGruppo1.Entity;
            }
            set
            {
                this._Ref_ARGruppo1.Entity = value;
            }
        }
        
        /// <summary>
        /// Two-column join, Cd_ARGruppo1 then Cd_ARGruppo2, paired by position.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARGruppo2", Storage="_Ref_ARGruppo2", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey=true)]
        public ARGruppo2 Ref_ARGruppo2
        {
            get
            {
                return this._Ref_ARGruppo2.Entity;
            }
            set
            {
                this._Ref_ARGruppo2.Entity = value;
            }
        }
        
        /// <summary>
        /// Three-column join over all group codes, in the same order on both sides.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARGruppo3", Storage="_Ref_ARGruppo3", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey=true)]
        public ARGruppo3 Ref_ARGruppo3
        {
            get
            {
                return this._Ref_ARGruppo3.Entity;
            }
            set
            {
                this._Ref_ARGruppo3.Entity = value;
            }
        }
        
        /// <summary>
        /// Joined on Cd_ARMarca, the one optional code that the class trims on read and write.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARMarca", Storage="_Ref_ARMarca", ThisKey="Cd_ARMarca", OtherKey="Cd_ARMarca", IsForeignKey=true)]
        public ARMarca Ref_ARMarca
        {
            get
            {
                return this._Ref_ARMarca.Entity;
            }
            set
            {
                this._Ref_ARMarca.Entity = value;
            }
        }

        /// <summary>
        /// Single-column join on Cd_ARPrdClasse.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_AR_ARPrdClasse", Storage = "_Ref_ARPrdClasse", ThisKey = "Cd_ARPrdClasse", OtherKey = "Cd_ARPrdClasse", IsForeignKey = true)]
        public ARPrdClasse Ref_ARPrdClasse
        {
            get
            {
                return this._Ref_ARPrdClasse.Entity;
            }
            set
            {
                this._Ref_ARPrdClasse.Entity = value;
            }
        }

        /// <summary>
        /// Single-column join on Cd_ARStato. The setter writes only the EntityRef.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARStato", Storage="_Ref_ARStato", ThisKey="Cd_ARStato", OtherKey="Cd_ARStato", IsForeignKey=true)]
        public ARStato Ref_ARStato
        {
            get
            {
                return this._Ref_ARStato.Entity;
            }
            set
            {
                this._Ref_ARStato.Entity = value;
            }
        }
        
        /// <summary>
        /// First of four CAVda associations. Each one reads its own code column and matches it to
        /// CAVda.Cd_CAVda.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CAVda_AE", Storage="_Ref_CAVda_AE", ThisKey="Cd_CAVda_AE", OtherKey="Cd_CAVda", IsForeignKey=true)]
        public CAVda Ref_CAVda_AE
        {
            get
            {
                return this._Ref_CAVda_AE.Entity;
            }
            set
            {
                this._Ref_CAVda_AE.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed by Cd_CAVda_AI.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CAVda_AI", Storage="_Ref_CAVda_AI", ThisKey="Cd_CAVda_AI", OtherKey="Cd_CAVda", IsForeignKey=true)]
        public CAVda Ref_CAVda_AI
        {
            get
            {
                return this._Ref_CAVda_AI.Entity;
            }
            set
            {
                this._Ref_CAVda_AI.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed by Cd_CAVda_VE.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CAVda_VE", Storage="_Ref_CAVda_VE", ThisKey="Cd_CAVda_VE", OtherKey="Cd_CAVda", IsForeignKey=true)]
        public CAVda Ref_CAVda_VE
        {
            get
            {
                return this._Ref_CAVda_VE.Entity;
            }
            set
            {
                this._Ref_CAVda_VE.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed by Cd_CAVda_VI.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CAVda_VI", Storage="_Ref_CAVda_VI", ThisKey="Cd_CAVda_VI", OtherKey="Cd_CAVda", IsForeignKey=true)]
        public CAVda Ref_CAVda_VI
        {
            get
            {
                return this._Ref_CAVda_VI.Entity;
            }
            set
            {
                this._Ref_CAVda_VI.Entity = value;
            }
        }
        
        /// <summary>
        /// First of four CGConto associations. Each joins its own code column to
        /// CGConto.Cd_CGConto.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_AE", Storage="_Ref_CGConto_AE", ThisKey="Cd_CGConto_AE", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_AE
        {
            get
            {
                return this._Ref_CGConto_AE.Entity;
            }
            set
            {
                this._Ref_CGConto_AE.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed by Cd_CGConto_AI.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_AI", Storage="_Ref_CGConto_AI", ThisKey="Cd_CGConto_AI", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_AI
        {
            get
            {
                return this._Ref_CGConto_AI.Entity;
            }
            set
            {
                this._Ref_CGConto_AI.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed by Cd_CGConto_VE.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_VE", Storage="_Ref_CGConto_VE", ThisKey="Cd_CGConto_VE", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_VE
        {
            get
            {
                return this._Ref_CGConto_VE.Entity;
            }
            set
            {
                this._Ref_CGConto_VE.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed by Cd_CGConto_VI.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_VI", Storage="_Ref_CGConto_VI", ThisKey="Cd_CGConto_VI", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_VI
        {
            get
            {
                return this._Ref_CGConto_VI.Entity;
            }
            set
            {
                this._Ref_CGConto_VI.Entity = value;
            }
        }
        
        /// <summary>
        /// Joins Cd_VBReparto to VBReparto.Cd_VBReparto.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_VbReparto", Storage="_Ref_VBReparto", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto", IsForeignKey=true)]
        public VBReparto Ref_VBReparto
        {
            get
            {
                return this._Ref_VBReparto.Entity;
            }
            set
            {
                this._Ref_VBReparto.Entity = value;
            }
        }
        
        /// <summary>
        /// Lacks IsForeignKey: the key lives on the DB side, where DB.Cd_AR matches this Cd_AR.
        /// IsUnique declares at most one DB row per article. The join uses the primary key of AR,
        /// so it follows the article code rather than an optional column.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DB_AR", Storage="_Ref_DB", ThisKey="Cd_AR", OtherKey="Cd_AR", IsUnique=true)]
        public DB Ref_DB
        {
            get
            {
                return this._Ref_DB.Entity;
            }
            set
            {
                this._Ref_DB.Entity = value;
            }
        }

    }
}
