/*
 * Maps one row of the SCEX table as a LINQ to SQL entity. Each column has a private backing field,
 * and each Column attribute names that field as Storage, so LINQ to SQL fills and reads the fields
 * directly while application code goes through the properties. Many text properties turn a null
 * field into an empty string on read and turn null or empty input into null on write, and several
 * also trim trailing white space. Columns marked IsDbGenerated get their values from the database.
 * Sixteen EntityRef fields back the association properties, which reach related rows through the
 * key columns, and PrimaryKey0 and PrimaryKey2 expose the key's column name and current value. The
 * setters raise no change notifications.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System;
    using System.Xml.Linq;

    /// <summary>
    /// Scadenzario
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="SCEX")]
    public class SCEX
    {
        /// <summary>
        /// Builds a new one-element array on every read, so a caller can change the returned array
        /// without touching the entity or later results. The single slot lines up with the single
        /// name listed in PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] data = new object[1];

                // Id_SC is boxed into the object slot. For example, an Id_SC of 42 gives { 42 },
                // and a new instance that has not been inserted gives { 0 }.
                data[0] = this.Id_SC;

                return data;
            }
        }

        
        /// <summary>
        /// This field and the other underscore fields are the Storage targets of the Column
        /// attributes. Values loaded from the database are written here directly, so they bypass
        /// the setters and their normalization, and only the getters' rules apply to them.
        /// </summary>
        private int _Id_SC;
        
        private string _BicCode;
        
        private bool _Bloccata;
        
        /// <summary>
        /// Fields of non-nullable value types start at zero or false on a new instance, while the
        /// Nullable fields start as null. Only the nullable ones can tell an unset value apart from
        /// zero.
        /// </summary>
        private decimal _Cambio;
        
        private System.Nullable<decimal> _CambioStorico;
        
        private string _Cd_AbiCab;
        
        private string _Cd_CF;
        
        private string _Cd_CGConto_Banca;
        
        private string _Cd_CGConto_InPortafoglio;
        
        private string _Cd_CGConto_InSbf;
        
        private string _Cd_CGConto_Portafoglio;
        
        private string _Cd_PG;
        
        private string _Cd_Simulazione;
        
        private string _Cd_SL;
        
        private string _Cd_VL;
        
        private string _Cig;
        
        private string _Cin_It;
        
        private bool _Compensata;
        
        private bool _Contabilizzata;
        
        private string _ContoCorrente;
        
        private string _Cup;
        
        private System.Nullable<System.DateTime> _DataFattura;
        
        private System.Nullable<System.DateTime> _DataPagamento;
        
        private System.Nullable<System.DateTime> _DataRivalutazione;
        
        /// <summary>
        /// This is the only non-nullable DateTime field. A new instance holds DateTime.MinValue
        /// here until it is set or loaded.
        /// </summary>
        private System.DateTime _DataScadenza;
        
        private System.Nullable<System.DateTime> _DataUltimoSollecito;
        
        private System.Nullable<System.DateTime> _DataValuta;
        
        /// <summary>
        /// Byte fields such as this one hold 0 to 255. A wider integer must be cast, and an
        /// unchecked cast wraps, so (byte)256 becomes 0.
        /// </summary>
        private byte _Decimali;
        
        private string _Descrizione;
        
        private bool _Emessa;
        
        private decimal _EmessoE;
        
        private decimal _EmessoV;
        
        private byte _Girate;
        
        private string _Iban;
        
        private System.Nullable<int> _Id_CGMovT;
        
        private System.Nullable<int> _Id_DOTes;
        
        private System.Nullable<int> _Id_SC_P_Gruppo;
        
        private System.Nullable<int> _Id_SC_P_Ins;
        
        private System.Nullable<int> _Id_SC_P_Split;
        
        private System.Nullable<int> _Id_SCDistinta;
        
        private System.Nullable<int> _Id_SCGruppo;
        
        private decimal _ImportoE;
        
        private decimal _ImportoV;
        
        private decimal _IncassoV;
        
        private bool _Insoluta;
        
        private string _NoteSC;
        
        /// <summary>
        /// Holds an XElement reference. The setter compares references, so editing this element in
        /// place never passes through the setter.
        /// </summary>
        private System.Xml.Linq.XElement _NoteXML;
        
        private byte _NumEffetto;
        
        private string _NumFattura;
        
        private bool _Pagata;
        
        private System.Nullable<short> _PartAnno;
        
        private string _PartNum;
        
        private decimal _PercImponibile;
        
        private decimal _PercImposta;
        
        private decimal _PercProvvigione;
        
        private string _Piazza;
        
        private string _Protocollo;
        
        private System.Nullable<bool> _Provvisorio;
        
        private bool _ProvvisorioDaDocumento;
        
        private System.Nullable<bool> _RiemessaSuInsoluto;
        
        private byte _Sollecito;
        
        private byte _TipoGruppo;
        
        private string _TipoLink;
        
        private string _TipoRata;
        
        private byte _TotEffetti;
        
        private string _Traente;

        private System.Nullable<System.DateTime> _DataScadenza1;

        private System.Nullable<System.DateTime> _DateAndNumRiemScaOrig;
        
        private System.Nullable<int> _RiemissioniPerInsoluto;
        
        /// <summary>
        /// Each EntityRef starts as the struct default, with no entity. The association properties
        /// read and write Entity on the field itself rather than on a copy, and each Association
        /// attribute names its field as Storage.
        /// </summary>
        private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);
        
        private EntityRef<CGConto> _Ref_CGConto_Banca = default(EntityRef<CGConto>);
        
        private EntityRef<CGConto> _Ref_CGConto_InPortafoglio = default(EntityRef<CGConto>);
        
        private EntityRef<CGConto> _Ref_CGConto_InSbf = default(EntityRef<CGConto>);
        
        private EntityRef<CGConto> _Ref_CGConto_Portafoglio = default(EntityRef<CGConto>);
        
        private EntityRef<CGMovT> _Ref_CGMovT = default(EntityRef<CGMovT>);
        
        private EntityRef<DOTes> _Ref_DOTes = default(EntityRef<DOTes>);
        
        private EntityRef<PG> _Ref_PG = default(EntityRef<PG>);
        
        private EntityRef<SC> _Ref_SC_P_Gruppo = default(EntityRef<SC>);
        
        private EntityRef<SC> _Ref_SC_P_Ins = default(EntityRef<SC>);
        
        private EntityRef<SC> _Ref_SC_P_Split = default(EntityRef<SC>);
        
        private EntityRef<SCDistinta> _Ref_SCDistinta = default(EntityRef<SCDistinta>);
        
        private EntityRef<SCGruppo> _Ref_SCGruppo = default(EntityRef<SCGruppo>);
        
        private EntityRef<Simulazione> _Ref_Simulazione = default(EntityRef<Simulazione>);
        
        private EntityRef<SL> _Ref_SL = default(EntityRef<SL>);
        
        private EntityRef<VL> _Ref_VL = default(EntityRef<VL>);

        /// <summary>
        /// Lists the key column names in the same order as the values from PrimaryKey2. It is
        /// static and a List, so every instance and caller shares the same list object.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>(new string[] { "Id_SC" });

        #region Costruttore

        /// <summary>
        /// Leaves every field at its default: null strings and nullables, zero numbers and bytes,
        /// false booleans, DateTime.MinValue for DataScadenza, and empty EntityRefs.
        /// </summary>
        public SCEX()
        {
        }

        #endregion

        #region Proprietà di tabella
       
        /// <summary>
        /// Because the key is IsDbGenerated, LINQ to SQL leaves it out of the INSERT and copies the
        /// database's value back into _Id_SC after the insert. A value assigned before the insert
        /// is therefore not stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id_SC
        {
            get
            {
                return this._Id_SC;
            }
            set
            {
                // The inequality test only skips assigning a value that is already held. A changed
                // value is stored and nothing else happens, since this class raises no change
                // event; the other setters follow the same pattern.
                if ((this._Id_SC != value))
                {
                    this._Id_SC = value;
                }
            }
        }
        
        /// <summary>
        /// Normalizes null in both directions without trimming. A null field reads as an empty
        /// string, and setting null or an empty string stores null, so a saved row gets NULL rather
        /// than an empty string. For example, setting "" leaves the field null and reading then
        /// returns "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BicCode")]
        public string BicCode
        {
            get
            {
                // Callers never get null from this getter, so a check for no value must compare
                // with the empty string or use string.IsNullOrEmpty.
                if ((this._BicCode != null))
                    return this._BicCode;
                return string.Empty;
            }
            set
            {
                // This test runs before the equality test, so null or empty input always clears
                // the field, even when the field was already null.
                if (string.IsNullOrEmpty(value))
                    this._BicCode = null;
                else if ((this._BicCode != value))
                {
                    this._BicCode = value;
                }
            }
        }
        
        /// <summary>
        /// A plain non-nullable flag that reads false on a new instance until it is set or loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bloccata")]
        public bool Bloccata
        {
            get
            {
                return this._Bloccata;
            }
            set
            {
                if ((this._Bloccata != value))
                {
                    this._Bloccata = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal != compares numeric value, not scale. If the field holds 1.0m and 1.00m is
        /// assigned, they compare equal and the stored 1.0m is kept with its scale.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio")]
        public decimal Cambio
        {
            get
            {
                return this._Cambio;
            }
            set
            {
                if ((this._Cambio != value))
                {
                    this._Cambio = value;
                }
            }
        }
        
        /// <summary>
        /// Uses lifted != on Nullable&lt;decimal&gt;. Null against null counts as equal and null
        /// against any number as different, so assigning null to a null field does nothing, while
        /// assigning 0 to a null field stores 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CambioStorico")]
        public System.Nullable<decimal> CambioStorico
        {
            get
            {
                return this._CambioStorico;
            }
            set
            {
                if ((this._CambioStorico != value))
                {
                    this._CambioStorico = value;
                }
            }
        }
        
        /// <summary>
        /// This column is both database-generated and normalized. LINQ to SQL does not send a value
        /// set here on insert and reads the database's value back afterwards, so until then the
        /// setter's trimming only shapes the in-memory value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AbiCab", IsDbGenerated=true)]
        public string Cd_AbiCab
        {
            get
            {
                // The getter trims because loaded values reach the field without passing through
                // the setter. TrimEnd removes trailing white space only: a stored "ABC  " reads as
                // "ABC", while " ABC" keeps its leading space.
                if ((this._Cd_AbiCab != null))
                    return this._Cd_AbiCab.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cd_AbiCab = null;
                else if ((this._Cd_AbiCab != value))
                {
                    // Input made only of spaces, such as "   ", is not null or empty, so it
                    // reaches this branch, is trimmed to "", and is stored as an empty string
                    // rather than null. The getter returns "" in either case.
                    this._Cd_AbiCab = value.TrimEnd();
                }
            }
        }
        
        /// <summary>
        /// Unlike the normalized text columns, this one stores and returns values as given, so a
        /// null field reaches callers as null. It is the ThisKey of Ref_CF, and setting it does not
        /// touch that association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF")]
        public string Cd_CF
        {
            get
            {
                return this._Cd_CF;
            }
            set
            {
                if ((this._Cd_CF != value))
                {
                    this._Cd_CF = value;
                }
            }
        }
        
        /// <summary>
        /// Normalized like BicCode. Because it is the ThisKey of Ref_CGConto_Banca, setting ""
        /// stores null, so the row carries no key at all instead of an empty code that would have
        /// to match a CGConto row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Banca")]
        public string Cd_CGConto_Banca
        {
            get
            {
                if ((this._Cd_CGConto_Banca != null))
                    return this._Cd_CGConto_Banca;
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cd_CGConto_Banca = null;
                else if ((this._Cd_CGConto_Banca != value))
                {
                    this._Cd_CGConto_Banca = value;
                }
            }
        }
        
        /// <summary>
        /// Normalized like BicCode. It is the ThisKey of Ref_CGConto_InPortafoglio, matched against
        /// CGConto.Cd_CGConto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_InPortafoglio")]
        public string Cd_CGConto_InPortafoglio
        {
            get
            {
                if ((this._Cd_CGConto_InPortafoglio != null))
                    return this._Cd_CGConto_InPortafoglio;
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cd_CGConto_InPortafoglio = null;
                else if ((this._Cd_CGConto_InPortafoglio != value))
                {
                    this._Cd_CGConto_InPortafoglio = value;
                }
            }
        }
        
        /// <summary>
        /// Normalized like BicCode. It is the ThisKey of Ref_CGConto_InSbf, matched against
        /// CGConto.Cd_CGConto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_InSbf")]
        public string Cd_CGConto_InSbf
        {
            get
            {
                if ((this._Cd_CGConto_InSbf != null))
                    return this._Cd_CGConto_InSbf;
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cd_CGConto_InSbf = null;
                else if ((this._Cd_CGConto_InSbf != value))
                {
                    this._Cd_CGConto_InSbf = value;
                }
            }
        }
        
        /// <summary>
        /// Normalized like BicCode. It is the ThisKey of Ref_CGConto_Portafoglio, matched against
        /// CGConto.Cd_CGConto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Portafoglio")]
        public string Cd_CGConto_Portafoglio
        {
            get
            {
                if ((this._Cd_CGConto_Portafoglio != null))
                    return this._Cd_CGConto_Portafoglio;
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cd_CGConto_Portafoglio = null;
                else if ((this._Cd_CGConto_Portafoglio != value))
                {
                    this._Cd_CGConto_Portafoglio = value;
                }
            }
        }
        
        /// <summary>
        /// Normalized like BicCode. It is the ThisKey of Ref_PG, so an empty input saves as NULL
        /// and links to no PG row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_PG")]
        public string Cd_PG
        {
            get
            {
                if ((this._Cd_PG != null))
                    return this._Cd_PG;
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cd_PG = null;
                else if ((this._Cd_PG != value))
                {
                    this._Cd_PG = value;
                }
            }
        }
        
        /// <summary>
        /// Normalized like BicCode. It is the ThisKey of Ref_Simulazione.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Simulazione")]
        public string Cd_Simulazione
        {
            get
            {
                if ((this._Cd_Simulazione != null))
                    return this._Cd_Simulazione;
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cd_Simulazione = null;
                else if ((this._Cd_Simulazione != value))
                {
                    this._Cd_Simulazione = value;
                }
            }
        }
        
        /// <summary>
        /// Normalized like BicCode. It is the ThisKey of Ref_SL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_SL")]
        public string Cd_SL
        {
            get
            {
                if ((this._Cd_SL != null))
                    return this._Cd_SL;
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cd_SL = null;
                else if ((this._Cd_SL != value))
                {
                    this._Cd_SL = value;
                }
            }
        }
        
        /// <summary>
        /// Raw like Cd_CF: null is returned as null and an empty string is kept as an empty string.
        /// It is the ThisKey of Ref_VL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VL")]
        public string Cd_VL
        {
            get
            {
                return this._Cd_VL;
            }
            set
            {
                if ((this._Cd_VL != value))
                {
                    this._Cd_VL = value;
                }
            }
        }
        
        /// <summary>
        /// Trimmed and normalized like Cd_AbiCab. Unlike Cin_It and ContoCorrente, it is not
        /// database-generated, so the trimmed value set here is the one that gets saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cig")]
        public string Cig
        {
            get
            {
                if ((this._Cig != null))
                    return this._Cig.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cig = null;
                else if ((this._Cig != value))
                {
                    this._Cig = value.TrimEnd();
                }
            }
        }
        
        /// <summary>
        /// Database-generated like Cd_AbiCab, so a value assigned before insert is replaced by the
        /// database's value. The getter still trims whatever was loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cin_It", IsDbGenerated=true)]
        public string Cin_It
        {
            get
            {
                if ((this._Cin_It != null))
                    return this._Cin_It.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cin_It = null;
                else if ((this._Cin_It != value))
                {
                    this._Cin_It = value.TrimEnd();
                }
            }
        }
        
        /// <summary>
        /// A plain non-nullable flag. Nothing in this class ties it to Pagata, Insoluta or
        /// Contabilizzata; each flag is set on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Compensata")]
        public bool Compensata
        {
            get
            {
                return this._Compensata;
            }
            set
            {
                if ((this._Compensata != value))
                {
                    this._Compensata = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contabilizzata")]
        public bool Contabilizzata
        {
            get
            {
                return this._Contabilizzata;
            }
            set
            {
                if ((this._Contabilizzata != value))
                {
                    this._Contabilizzata = value;
                }
            }
        }
        
        /// <summary>
        /// Database-generated and trimmed like Cd_AbiCab. Only the in-memory copy is shaped by the
        /// setter before the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContoCorrente", IsDbGenerated=true)]
        public string ContoCorrente
        {
            get
            {
                if ((this._ContoCorrente != null))
                    return this._ContoCorrente.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._ContoCorrente = null;
                else if ((this._ContoCorrente != value))
                {
                    this._ContoCorrente = value.TrimEnd();
                }
            }
        }
        
        /// <summary>
        /// Trimmed and null-normalized like Cig, and saved as set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cup")]
        public string Cup
        {
            get
            {
                if ((this._Cup != null))
                    return this._Cup.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Cup = null;
                else if ((this._Cup != value))
                {
                    this._Cup = value.TrimEnd();
                }
            }
        }
        
        /// <summary>
        /// Uses lifted != on Nullable&lt;DateTime&gt;. DateTime equality compares ticks only, so
        /// two values that differ just in Kind count as equal and the stored Kind is kept, and any
        /// difference in time of day counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFattura")]
        public System.Nullable<System.DateTime> DataFattura
        {
            get
            {
                return this._DataFattura;
            }
            set
            {
                if ((this._DataFattura != value))
                {
                    this._DataFattura = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null means no date is recorded. The setter follows the same comparison
        /// rules as DataFattura.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPagamento")]
        public System.Nullable<System.DateTime> DataPagamento
        {
            get
            {
                return this._DataPagamento;
            }
            set
            {
                if ((this._DataPagamento != value))
                {
                    this._DataPagamento = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRivalutazione")]
        public System.Nullable<System.DateTime> DataRivalutazione
        {
            get
            {
                return this._DataRivalutazione;
            }
            set
            {
                if ((this._DataRivalutazione != value))
                {
                    this._DataRivalutazione = value;
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so it always holds a date. An instance that was never set or loaded
        /// carries DateTime.MinValue, and that value would be sent on save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataScadenza")]
        public System.DateTime DataScadenza
        {
            get
            {
                return this._DataScadenza;
            }
            set
            {
                if ((this._DataScadenza != value))
                {
                    this._DataScadenza = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable date with the same comparison rules as DataFattura. The class does not derive
        /// it from Sollecito.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUltimoSollecito")]
        public System.Nullable<System.DateTime> DataUltimoSollecito
        {
            get
            {
                return this._DataUltimoSollecito;
            }
            set
            {
                if ((this._DataUltimoSollecito != value))
                {
                    this._DataUltimoSollecito = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValuta")]
        public System.Nullable<System.DateTime> DataValuta
        {
            get
            {
                return this._DataValuta;
            }
            set
            {
                if ((this._DataValuta != value))
                {
                    this._DataValuta = value;
                }
            }
        }
        
        /// <summary>
        /// A byte, so only 0 to 255 fit. Nothing here applies this count to the decimal amount
        /// fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimali")]
        public byte Decimali
        {
            get
            {
                return this._Decimali;
            }
            set
            {
                if ((this._Decimali != value))
                {
                    this._Decimali = value;
                }
            }
        }
        
        /// <summary>
        /// Trimmed and null-normalized. For example, setting "abc " stores "abc", setting "" stores
        /// null, and both null and "" read back as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                if ((this._Descrizione != null))
                    return this._Descrizione.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Descrizione = null;
                else if ((this._Descrizione != value))
                {
                    this._Descrizione = value.TrimEnd();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emessa")]
        public bool Emessa
        {
            get
            {
                return this._Emessa;
            }
            set
            {
                if ((this._Emessa != value))
                {
                    this._Emessa = value;
                }
            }
        }
        
        /// <summary>
        /// EmessoE and EmessoV are set independently. Nothing in this class derives either one from
        /// the other, from Cambio, or from ImportoE and ImportoV.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmessoE")]
        public decimal EmessoE
        {
            get
            {
                return this._EmessoE;
            }
            set
            {
                if ((this._EmessoE != value))
                {
                    this._EmessoE = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmessoV")]
        public decimal EmessoV
        {
            get
            {
                return this._EmessoV;
            }
            set
            {
                if ((this._EmessoV != value))
                {
                    this._EmessoV = value;
                }
            }
        }
        
        /// <summary>
        /// A byte counter from 0 to 255 with no other check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Girate")]
        public byte Girate
        {
            get
            {
                return this._Girate;
            }
            set
            {
                if ((this._Girate != value))
                {
                    this._Girate = value;
                }
            }
        }
        
        /// <summary>
        /// Trimmed and null-normalized. Only trailing white space is removed; no format check is
        /// made.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iban")]
        public string Iban
        {
            get
            {
                if ((this._Iban != null))
                    return this._Iban.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Iban = null;
                else if ((this._Iban != value))
                {
                    this._Iban = value.TrimEnd();
                }
            }
        }
        
        /// <summary>
        /// A nullable key for Ref_CGMovT, where null means no linked row. Changing it does not
        /// reset an entity already held in _Ref_CGMovT.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT")]
        public System.Nullable<int> Id_CGMovT
        {
            get
            {
                return this._Id_CGMovT;
            }
            set
            {
                if ((this._Id_CGMovT != value))
                {
                    this._Id_CGMovT = value;
                }
            }
        }
        
        /// <summary>
        /// A nullable key for Ref_DOTes. As with Id_CGMovT, the setter leaves the EntityRef
        /// untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes")]
        public System.Nullable<int> Id_DOTes
        {
            get
            {
                return this._Id_DOTes;
            }
            set
            {
                if ((this._Id_DOTes != value))
                {
                    this._Id_DOTes = value;
                }
            }
        }
        
        /// <summary>
        /// One of three nullable keys that point at SC.Id_SC, each through its own association.
        /// This one feeds Ref_SC_P_Gruppo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC_P_Gruppo")]
        public System.Nullable<int> Id_SC_P_Gruppo
        {
            get
            {
                return this._Id_SC_P_Gruppo;
            }
            set
            {
                if ((this._Id_SC_P_Gruppo != value))
                {
                    this._Id_SC_P_Gruppo = value;
                }
            }
        }
        
        /// <summary>
        /// Key for Ref_SC_P_Ins, matched against SC.Id_SC. It is independent of the other two SC
        /// keys.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC_P_Ins")]
        public System.Nullable<int> Id_SC_P_Ins
        {
            get
            {
                return this._Id_SC_P_Ins;
            }
            set
            {
                if ((this._Id_SC_P_Ins != value))
                {
                    this._Id_SC_P_Ins = value;
                }
            }
        }
        
        /// <summary>
        /// Key for Ref_SC_P_Split, matched against SC.Id_SC.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC_P_Split")]
        public System.Nullable<int> Id_SC_P_Split
        {
            get
            {
                return this._Id_SC_P_Split;
            }
            set
            {
                if ((this._Id_SC_P_Split != value))
                {
                    this._Id_SC_P_Split = value;
                }
            }
        }
        
        /// <summary>
        /// A nullable key for Ref_SCDistinta, matched on Id_SCDistinta.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SCDistinta")]
        public System.Nullable<int> Id_SCDistinta
        {
            get
            {
                return this._Id_SCDistinta;
            }
            set
            {
                if ((this._Id_SCDistinta != value))
                {
                    this._Id_SCDistinta = value;
                }
            }
        }
        
        /// <summary>
        /// A nullable key for Ref_SCGruppo. Nothing here keeps it consistent with TipoGruppo or
        /// Id_SC_P_Gruppo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SCGruppo")]
        public System.Nullable<int> Id_SCGruppo
        {
            get
            {
                return this._Id_SCGruppo;
            }
            set
            {
                if ((this._Id_SCGruppo != value))
                {
                    this._Id_SCGruppo = value;
                }
            }
        }
        
        /// <summary>
        /// A non-nullable decimal with value equality. It is not derived from ImportoV or Cambio in
        /// this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE")]
        public decimal ImportoE
        {
            get
            {
                return this._ImportoE;
            }
            set
            {
                if ((this._ImportoE != value))
                {
                    this._ImportoE = value;
                }
            }
        }
        
        /// <summary>
        /// Set independently of ImportoE. Any conversion between the two must happen outside this
        /// class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoV")]
        public decimal ImportoV
        {
            get
            {
                return this._ImportoV;
            }
            set
            {
                if ((this._ImportoV != value))
                {
                    this._ImportoV = value;
                }
            }
        }
        
        /// <summary>
        /// Stored as given. The class does not compare it with ImportoV or mark Pagata from it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncassoV")]
        public decimal IncassoV
        {
            get
            {
                return this._IncassoV;
            }
            set
            {
                if ((this._IncassoV != value))
                {
                    this._IncassoV = value;
                }
            }
        }
        
        /// <summary>
        /// A plain flag. Setting it changes nothing else here, including RiemessaSuInsoluto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Insoluta")]
        public bool Insoluta
        {
            get
            {
                return this._Insoluta;
            }
            set
            {
                if ((this._Insoluta != value))
                {
                    this._Insoluta = value;
                }
            }
        }
        
        /// <summary>
        /// Trimmed and null-normalized like Descrizione.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteSC")]
        public string NoteSC
        {
            get
            {
                if ((this._NoteSC != null))
                    return this._NoteSC.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._NoteSC = null;
                else if ((this._NoteSC != value))
                {
                    this._NoteSC = value.TrimEnd();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML")]
        public System.Xml.Linq.XElement NoteXML
        {
            get
            {
                return this._NoteXML;
            }
            set
            {
                // Reference comparison: a different XElement with identical content still replaces
                // the field, while the same instance assigned again is skipped.
                if ((this._NoteXML != value))
                {
                    this._NoteXML = value;
                }
            }
        }
        
        /// <summary>
        /// A byte from 0 to 255. Nothing here keeps it at or below TotEffetti.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumEffetto")]
        public byte NumEffetto
        {
            get
            {
                return this._NumEffetto;
            }
            set
            {
                if ((this._NumEffetto != value))
                {
                    this._NumEffetto = value;
                }
            }
        }
        
        /// <summary>
        /// Trimmed and null-normalized. The value is kept as text, so "007" stays "007".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumFattura")]
        public string NumFattura
        {
            get
            {
                if ((this._NumFattura != null))
                    return this._NumFattura.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._NumFattura = null;
                else if ((this._NumFattura != value))
                {
                    this._NumFattura = value.TrimEnd();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pagata")]
        public bool Pagata
        {
            get
            {
                return this._Pagata;
            }
            set
            {
                if ((this._Pagata != value))
                {
                    this._Pagata = value;
                }
            }
        }
        
        /// <summary>
        /// A short, so the range is -32768 to 32767. Null means no value is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartAnno")]
        public System.Nullable<short> PartAnno
        {
            get
            {
                return this._PartAnno;
            }
            set
            {
                if ((this._PartAnno != value))
                {
                    this._PartAnno = value;
                }
            }
        }
        
        /// <summary>
        /// Trimmed and null-normalized like NumFattura.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartNum")]
        public string PartNum
        {
            get
            {
                if ((this._PartNum != null))
                    return this._PartNum.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._PartNum = null;
                else if ((this._PartNum != value))
                {
                    this._PartNum = value.TrimEnd();
                }
            }
        }
        
        /// <summary>
        /// Stored exactly as given. This class applies no 0 to 100 bound to any of the three
        /// percentage fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercImponibile")]
        public decimal PercImponibile
        {
            get
            {
                return this._PercImponibile;
            }
            set
            {
                if ((this._PercImponibile != value))
                {
                    this._PercImponibile = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercImposta")]
        public decimal PercImposta
        {
            get
            {
                return this._PercImposta;
            }
            set
            {
                if ((this._PercImposta != value))
                {
                    this._PercImposta = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercProvvigione")]
        public decimal PercProvvigione
        {
            get
            {
                return this._PercProvvigione;
            }
            set
            {
                if ((this._PercProvvigione != value))
                {
                    this._PercProvvigione = value;
                }
            }
        }
        
        /// <summary>
        /// Trimmed and null-normalized like Descrizione.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Piazza")]
        public string Piazza
        {
            get
            {
                if ((this._Piazza != null))
                    return this._Piazza.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Piazza = null;
                else if ((this._Piazza != value))
                {
                    this._Piazza = value.TrimEnd();
                }
            }
        }
        
        /// <summary>
        /// Trimmed and null-normalized like Descrizione.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocollo")]
        public string Protocollo
        {
            get
            {
                if ((this._Protocollo != null))
                    return this._Protocollo.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Protocollo = null;
                else if ((this._Protocollo != value))
                {
                    this._Protocollo = value.TrimEnd();
                }
            }
        }
        
        /// <summary>
        /// A nullable flag with three states (null, false, true) that is database-generated. A
        /// value assigned before insert is not sent and is replaced by what the database returns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvisorio", IsDbGenerated=true)]
        public System.Nullable<bool> Provvisorio
        {
            get
            {
                return this._Provvisorio;
            }
            set
            {
                if ((this._Provvisorio != value))
                {
                    this._Provvisorio = value;
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, unlike Provvisorio, so it is always false or true. The class does not link
        /// the two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvvisorioDaDocumento")]
        public bool ProvvisorioDaDocumento
        {
            get
            {
                return this._ProvvisorioDaDocumento;
            }
            set
            {
                if ((this._ProvvisorioDaDocumento != value))
                {
                    this._ProvvisorioDaDocumento = value;
                }
            }
        }

        /// <summary>
        /// A database-generated nullable flag, so the database decides its value on insert
        /// regardless of what was assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RiemessaSuInsoluto", IsDbGenerated = true)]
        public System.Nullable<bool> RiemessaSuInsoluto
        {
            get
            {
                return this._RiemessaSuInsoluto;
            }
            set
            {
                if ((this._RiemessaSuInsoluto != value))
                {
                    this._RiemessaSuInsoluto = value;
                }
            }
        }
        
        /// <summary>
        /// A byte counter from 0 to 255. DataUltimoSollecito is not updated when it changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sollecito")]
        public byte Sollecito
        {
            get
            {
                return this._Sollecito;
            }
            set
            {
                if ((this._Sollecito != value))
                {
                    this._Sollecito = value;
                }
            }
        }
        
        /// <summary>
        /// A byte code with no range check here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoGruppo")]
        public byte TipoGruppo
        {
            get
            {
                return this._TipoGruppo;
            }
            set
            {
                if ((this._TipoGruppo != value))
                {
                    this._TipoGruppo = value;
                }
            }
        }
        
        /// <summary>
        /// Null-normalized like BicCode but not trimmed, so trailing spaces in a stored value are
        /// returned as they are.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoLink")]
        public string TipoLink
        {
            get
            {
                if ((this._TipoLink != null))
                    return this._TipoLink;
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._TipoLink = null;
                else if ((this._TipoLink != value))
                {
                    this._TipoLink = value;
                }
            }
        }
        
        /// <summary>
        /// Raw like Cd_CF, so it may return null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoRata")]
        public string TipoRata
        {
            get
            {
                return this._TipoRata;
            }
            set
            {
                if ((this._TipoRata != value))
                {
                    this._TipoRata = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotEffetti")]
        public byte TotEffetti
        {
            get
            {
                return this._TotEffetti;
            }
            set
            {
                if ((this._TotEffetti != value))
                {
                    this._TotEffetti = value;
                }
            }
        }
        
        /// <summary>
        /// Trimmed and null-normalized like Descrizione.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Traente")]
        public string Traente
        {
            get
            {
                if ((this._Traente != null))
                    return this._Traente.TrimEnd();
                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this._Traente = null;
                else if ((this._Traente != value))
                {
                    this._Traente = value.TrimEnd();
                }
            }
        }

        /// <summary>
        /// A database-generated nullable date, separate from the non-nullable DataScadenza. Values
        /// assigned before insert are not stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataScadenza1", IsDbGenerated = true)]
        public System.Nullable<System.DateTime> DataScadenza1
        {
            get
            {
                return this._DataScadenza1;
            }
            set
            {
                if ((this._DataScadenza1 != value))
                {
                    this._DataScadenza1 = value;
                }
            }
        }
        
        /// <summary>
        /// Database-generated and typed as a nullable DateTime. Its value comes back from the
        /// database after insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateAndNumRiemScaOrig", IsDbGenerated=true)]
        public System.Nullable<System.DateTime> DateAndNumRiemScaOrig
        {
            get
            {
                return this._DateAndNumRiemScaOrig;
            }
            set
            {
                if ((this._DateAndNumRiemScaOrig != value))
                {
                    this._DateAndNumRiemScaOrig = value;
                }
            }
        }

        /// <summary>
        /// A database-generated nullable count. Null and 0 are different values here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RiemissioniPerInsoluto", IsDbGenerated = true)]
        public System.Nullable<int> RiemissioniPerInsoluto
        {
            get
            {
                return this._RiemissioniPerInsoluto;
            }
            set
            {
                if ((this._RiemissioniPerInsoluto != value))
                {
                    this._RiemissioniPerInsoluto = value;
                }
            }
        }

        #endregion

        #region Associazioni di tabella

        /// <summary>
        /// Matches Cd_CF against CF.Cd_CF. The getter returns the entity held in _Ref_CF, which is
        /// one assigned here or one LINQ to SQL provides for a loaded row; an empty EntityRef
        /// returns null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_SC_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
        public CF Ref_CF
        {
            get
            {
                return this._Ref_CF.Entity;
            }
            set
            {
                // The setter replaces only the entity, leaving Cd_CF as it was. Assigning null
                // clears the reference without clearing the key.
                this._Ref_CF.Entity = value;
            }
        }
        
        /// <summary>
        /// The first of four associations to CGConto, each with its own key column against
        /// CGConto.Cd_CGConto. Its association name is FK_SC_CGConto_Incasso, while its key is
        /// Cd_CGConto_Banca.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_Incasso", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_Banca
        {
            get
            {
                return this._Ref_CGConto_Banca.Entity;
            }
            set
            {
                // As with Ref_CF, Cd_CGConto_Banca is not updated here.
                this._Ref_CGConto_Banca.Entity = value;
            }
        }

        /// <summary>
        /// Keyed on Cd_CGConto_InPortafoglio. Its EntityRef is separate from the other three
        /// CGConto links.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_SC_CGConto_InPortafoglio", Storage = "_Ref_CGConto_InPortafoglio", ThisKey = "Cd_CGConto_InPortafoglio", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto_InPortafoglio
        {
            get
            {
                return this._Ref_CGConto_InPortafoglio.Entity;
            }
            set
            {
                this._Ref_CGConto_InPortafoglio.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed on Cd_CGConto_InSbf against CGConto.Cd_CGConto.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_InSbf", Storage="_Ref_CGConto_InSbf", ThisKey="Cd_CGConto_InSbf", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_InSbf
        {
            get
            {
                return this._Ref_CGConto_InSbf.Entity;
            }
            set
            {
                this._Ref_CGConto_InSbf.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed on Cd_CGConto_Portafoglio. The setter leaves the key unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_Portafoglio", Storage="_Ref_CGConto_Portafoglio", ThisKey="Cd_CGConto_Portafoglio", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_Portafoglio
        {
            get
            {
                return this._Ref_CGConto_Portafoglio.Entity;
            }
            set
            {
                this._Ref_CGConto_Portafoglio.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed on the nullable Id_CGMovT, so a null key gives no related row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
        public CGMovT Ref_CGMovT
        {
            get
            {
                return this._Ref_CGMovT.Entity;
            }
            set
            {
                this._Ref_CGMovT.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed on the nullable Id_DOTes. Assigning an entity here does not copy its Id_DOTes into
        /// this row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
        public DOTes Ref_DOTes
        {
            get
            {
                return this._Ref_DOTes.Entity;
            }
            set
            {
                this._Ref_DOTes.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed on Cd_PG, which stores null for empty input, so an empty code links to no PG row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
        public PG Ref_PG
        {
            get
            {
                return this._Ref_PG.Entity;
            }
            set
            {
                this._Ref_PG.Entity = value;
            }
        }
        
        /// <summary>
        /// The first of three links to SC, each through its own nullable key against SC.Id_SC.
        /// Setting one does not change the other two.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Gruppo", Storage="_Ref_SC_P_Gruppo", ThisKey="Id_SC_P_Gruppo", OtherKey="Id_SC", IsForeignKey=true)]
        public SC Ref_SC_P_Gruppo
        {
            get
            {
                return this._Ref_SC_P_Gruppo.Entity;
            }
            set
            {
                this._Ref_SC_P_Gruppo.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed on Id_SC_P_Ins. It keeps its own EntityRef.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Ins", Storage="_Ref_SC_P_Ins", ThisKey="Id_SC_P_Ins", OtherKey="Id_SC", IsForeignKey=true)]
        public SC Ref_SC_P_Ins
        {
            get
            {
                return this._Ref_SC_P_Ins.Entity;
            }
            set
            {
                this._Ref_SC_P_Ins.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed on Id_SC_P_Split. Like the other setters, it leaves the key column unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Split", Storage="_Ref_SC_P_Split", ThisKey="Id_SC_P_Split", OtherKey="Id_SC", IsForeignKey=true)]
        public SC Ref_SC_P_Split
        {
            get
            {
                return this._Ref_SC_P_Split.Entity;
            }
            set
            {
                this._Ref_SC_P_Split.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed on the nullable Id_SCDistinta.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCDistinta", Storage="_Ref_SCDistinta", ThisKey="Id_SCDistinta", OtherKey="Id_SCDistinta", IsForeignKey=true)]
        public SCDistinta Ref_SCDistinta
        {
            get
            {
                return this._Ref_SCDistinta.Entity;
            }
            set
            {
                this._Ref_SCDistinta.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed on the nullable Id_SCGruppo against SCGruppo.Id_SCGruppo.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCGruppo", Storage="_Ref_SCGruppo", ThisKey="Id_SCGruppo", OtherKey="Id_SCGruppo", IsForeignKey=true)]
        public SCGruppo Ref_SCGruppo
        {
            get
            {
                return this._Ref_SCGruppo.Entity;
            }
            set
            {
                this._Ref_SCGruppo.Entity = value;
            }
        }
        
        /// <summary>
        /// Keyed on Cd_Simulazione, which the setter normalizes so that empty input saves as NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true)]
        public Simulazione Ref_Simulazione
        {
            get
            {
                return this._Ref_Simulazione.Entity;
            }
            set
            {
                this._Ref_Simulazione.Entity = value;
            }
        }

        /// <summary>
        /// Keyed on Cd_SL, null-normalized like Cd_Simulazione.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_SC_SL", Storage = "_Ref_SL", ThisKey = "Cd_SL", OtherKey = "Cd_SL", IsForeignKey = true)]
        public SL Ref_SL
        {
            get
            {
                return this._Ref_SL.Entity;
            }
            set
            {
                this._Ref_SL.Entity = value;
            }
        }

        /// <summary>
        /// Keyed on Cd_VL, which is stored without normalization, so an empty string there is a
        /// real key value rather than null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_SC_VL", Storage = "_Ref_VL", ThisKey = "Cd_VL", OtherKey = "Cd_VL", IsForeignKey = true)]
        public VL Ref_VL
        {
            get
            {
                return this._Ref_VL.Entity;
            }
            set
            {
                this._Ref_VL.Entity = value;
            }
        }

        #endregion
    }
}
