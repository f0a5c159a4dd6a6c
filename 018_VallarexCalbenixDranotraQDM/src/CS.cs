/*
 * Maps one row of the CS table to an object through LINQ to SQL attributes. Each Column property
 * pairs with a private backing field named in its Storage setting. Each Association property
 * exposes a related CACda, CAFormula, CGConto, CSGruppo or CSUbicazione row through an EntityRef
 * keyed by one of the code strings. Most optional code and text properties turn empty input into
 * null for storage and turn null storage into an empty string for readers, and most of them also
 * strip trailing spaces. The key column is exposed twice: PrimaryKey0 names it, and PrimaryKey2
 * returns its current value in the matching position. The class has no methods beyond these
 * accessors.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Xml.Linq;

    /// <summary>
    /// Serializable lets the runtime serialize instances field by field. Table binds the class to
    /// the table named CS, so a DataContext table of this type reads from and writes to that table.
    /// </summary>
    [System.Serializable]
    [Table(Name="CS")]
    public class CS
    {
        /// <summary>
        /// Builds a new one-element array on every call, holding the trimmed Cd_CS value in the
        /// same position that PrimaryKey0 gives the column name. Changing the returned array leaves
        /// the entity untouched. Because it reads through Cd_CS, it throws NullReferenceException
        /// while the key is still null.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                return new object[] { this.Cd_CS };
            }
        }

        /// <summary>
        /// Backing store for the key. Column names this field as Storage, so LINQ to SQL fills and
        /// reads it directly and does not go through the property. A value loaded with trailing
        /// padding keeps that padding here and loses it only when read through Cd_CS.
        /// </summary>
        private string _Cd_CS;

        private XElement _Attributi;

        /// <summary>
        /// Optional code strings like this one hold null when absent. Null or empty input passed
        /// through the property becomes null here, so the column receives NULL rather than an empty
        /// string.
        /// </summary>
        private string _Cd_CACda;

        private string _Cd_CAFormula;

        /// <summary>
        /// The nine CGConto code fields follow the same null-for-empty rule. Their properties never
        /// trim, so trailing spaces are kept exactly as given.
        /// </summary>
        private string _Cd_CGConto_Anticipati;

        private string _Cd_CGConto_CostoAnticipati;

        private string _Cd_CGConto_CostoIndeducibile;

        private string _Cd_CGConto_CostoOrdinari;

        private string _Cd_CGConto_Immobilizzazioni;

        private string _Cd_CGConto_MinusValenza;

        private string _Cd_CGConto_Ordinari;

        private string _Cd_CGConto_PlusValenza;

        private string _Cd_CGConto_RiservaAnticipato;

        /// <summary>
        /// Trimmed on both read and write through the property, like _Cd_CACda. It holds the local
        /// key that Ref_CSGruppo pairs with.
        /// </summary>
        private string _Cd_CSGruppo;

        private string _Cd_CSUbicazione;

        /// <summary>
        /// Nullable date: null means no value and maps to a database NULL. The property passes it
        /// through unchanged.
        /// </summary>
        private System.Nullable<System.DateTime> _DataInizioAmmortamento;

        private string _Descrizione;

        /// <summary>
        /// Decimal columns have no null state. A new instance holds 0 in each of them until a value
        /// is set or loaded.
        /// </summary>
        private decimal _ImportoMassimoDetraibile;

        private string _Matricola;

        private string _Metodo;

        private string _Note_CS;

        private XElement _NoteXML;

        private decimal _Perc_Ant;

        private decimal _Perc_Civ;

        private decimal _Perc_Fis;

        private decimal _Perc_Ind;

        private decimal _PercentualeAnticipato;

        private decimal _PercentualeIndetraibilita;

        private decimal _PercentualeOrdinario;

        private decimal _PercentualeRidotto;

        private decimal _S_Acquisizione;

        private decimal _S_Amm_Civ;

        private decimal _S_Amm_Fis;

        private decimal _S_Amm_Ind;

        /// <summary>
        /// Byte column, so the property only holds whole numbers from 0 to 255.
        /// </summary>
        private byte _S_Anni;

        private decimal _S_Anticipato;

        private System.Nullable<System.DateTime> _S_DataRif_A;

        private System.Nullable<System.DateTime> _S_DataRif_V;

        private decimal _S_Dismissione;

        private decimal _S_NonAmmort;

        private string _S_NumProt;

        private string _S_NumRif_A;

        private string _S_NumRif_V;

        private decimal _S_Ordinario;

        private decimal _S_PMValenza;

        private decimal _S_PMValenza_F;

        private decimal _S_Rettifica;

        private decimal _S_Ridotto;

        private decimal _S_Spese;

        private decimal _S_Valutazione;

        /// <summary>
        /// Bool columns start as false on a new instance.
        /// </summary>
        private bool _S_Ven_Def;

        private decimal _S_Ven_Val;

        private bool _SoggettoAManutenzione;

        private string _TipoAmmortamento;

        private string _TipoCespite;

        private bool _Usato;

        /// <summary>
        /// EntityRef fields are structs left at their default, so each reference reads as null
        /// until LINQ to SQL gives it a source or a caller assigns an entity.
        /// </summary>
        private EntityRef<CACda> _Ref_CACda;

        private EntityRef<CAFormula> _Ref_CAFormula;

        /// <summary>
        /// All nine CGConto references point at the same target type. They differ only in the local
        /// key each pairs with, as named in their Association attributes.
        /// </summary>
        private EntityRef<CGConto> _Ref_CGConto_Anticipati;

        private EntityRef<CGConto> _Ref_CGConto_CostoAnticipati;

        private EntityRef<CGConto> _Ref_CGConto_CostoIndeducibile;

        private EntityRef<CGConto> _Ref_CGConto_CostoOrdinari;

        private EntityRef<CGConto> _Ref_CGConto_Immobilizzazioni;

        private EntityRef<CGConto> _Ref_CGConto_MinusValenza;

        private EntityRef<CGConto> _Ref_CGConto_Ordinari;

        private EntityRef<CGConto> _Ref_CGConto_PlusValenza;

        private EntityRef<CGConto> _Ref_CGConto_RiservaAnticipato;

        private EntityRef<CSGruppo> _Ref_CSGruppo;

        private EntityRef<CSUbicazione> _Ref_CSUbicazione;

        
        /// <summary>
        /// Primary key. Getter and setter both call TrimEnd with no null check, so reading before a
        /// value exists, or assigning null, throws NullReferenceException. For example, assigning
        /// "A01  " stores "A01", and a field loaded as "A01  " reads back as "A01".
        /// </summary>
        [Column(Name = "Cd_CS", Storage = "_Cd_CS", IsPrimaryKey = true)]
        public string Cd_CS
        {
            get
            {
                return _Cd_CS.TrimEnd();
            }
            set
            {
                _Cd_CS = value.TrimEnd();
            }
        }

        
        /// <summary>
        /// XML column held as an XElement. Getter and setter pass the same instance in and out, so
        /// editing the returned element edits the value held by this entity.
        /// </summary>
        [Column(Name = "Attributi", Storage = "_Attributi")]
        public XElement Attributi
        {
            get
            {
                return _Attributi;
            }
            set
            {
                _Attributi = value;
            }
        }

        
        /// <summary>
        /// Local key for Ref_CACda. Setting "X1  " stores "X1", and reading returns "X1". Setting
        /// null or "" stores null, and reading then returns "". Setting "   " is not caught by
        /// IsNullOrEmpty, so TrimEnd stores an empty string instead of null; reading still returns
        /// "".
        /// </summary>
        [Column(Name = "Cd_CACda", Storage = "_Cd_CACda")]
        public string Cd_CACda
        {
            get
            {
                if (_Cd_CACda != null)
                    return _Cd_CACda.TrimEnd();
                else
                    return string.Empty;
            }
            // The empty check runs before trimming, which is why whitespace-only input ends up as
            // "" rather than null.
            set
            {
                _Cd_CACda = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
            }
        }

        
        /// <summary>
        /// Local key for Ref_CAFormula, with the same trim and null-for-empty rules as Cd_CACda.
        /// </summary>
        [Column(Name = "Cd_CAFormula", Storage = "_Cd_CAFormula")]
        public string Cd_CAFormula
        {
            get
            {
                if (_Cd_CAFormula != null)
                    return _Cd_CAFormula.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CAFormula = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
            }
        }

        
        /// <summary>
        /// Local key for Ref_CGConto_Anticipati. Neither accessor trims, so setting "C1  " stores
        /// and returns "C1  ". Only null or "" become null; a whitespace-only string is stored as
        /// given. Reading a null field returns "".
        /// </summary>
        [Column(Name = "Cd_CGConto_Anticipati", Storage = "_Cd_CGConto_Anticipati")]
        public string Cd_CGConto_Anticipati
        {
            get
            {
                if (_Cd_CGConto_Anticipati != null)
                    return _Cd_CGConto_Anticipati;
                else
                    return string.Empty;
            }
            // Unlike the trimmed codes, the value is kept verbatim once it is non-empty.
            set
            {
                _Cd_CGConto_Anticipati = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        
        /// <summary>
        /// Local key for Ref_CGConto_CostoAnticipati. Null or empty becomes null, and nothing is
        /// trimmed.
        /// </summary>
        [Column(Name = "Cd_CGConto_CostoAnticipati", Storage = "_Cd_CGConto_CostoAnticipati")]
        public string Cd_CGConto_CostoAnticipati
        {
            get
            {
                if (_Cd_CGConto_CostoAnticipati != null)
                    return _Cd_CGConto_CostoAnticipati;
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CGConto_CostoAnticipati = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        
        /// <summary>
        /// Local key for Ref_CGConto_CostoIndeducibile, stored untrimmed. A null field reads as "".
        /// </summary>
        [Column(Name = "Cd_CGConto_CostoIndeducibile", Storage = "_Cd_CGConto_CostoIndeducibile")]
        public string Cd_CGConto_CostoIndeducibile
        {
            get
            {
                if (_Cd_CGConto_CostoIndeducibile != null)
                    return _Cd_CGConto_CostoIndeducibile;
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CGConto_CostoIndeducibile = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        
        /// <summary>
        /// Local key for Ref_CGConto_CostoOrdinari, with the same untrimmed null-for-empty
        /// handling.
        /// </summary>
        [Column(Name = "Cd_CGConto_CostoOrdinari", Storage = "_Cd_CGConto_CostoOrdinari")]
        public string Cd_CGConto_CostoOrdinari
        {
            get
            {
                if (_Cd_CGConto_CostoOrdinari != null)
                    return _Cd_CGConto_CostoOrdinari;
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CGConto_CostoOrdinari = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        
        /// <summary>
        /// Local key for Ref_CGConto_Immobilizzazioni. Empty input is stored as null, and other
        /// input is stored verbatim.
        /// </summary>
        [Column(Name = "Cd_CGConto_Immobilizzazioni", Storage = "_Cd_CGConto_Immobilizzazioni")]
        public string Cd_CGConto_Immobilizzazioni
        {
            get
            {
                if (_Cd_CGConto_Immobilizzazioni != null)
                    return _Cd_CGConto_Immobilizzazioni;
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CGConto_Immobilizzazioni = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        
        /// <summary>
        /// Local key for Ref_CGConto_MinusValenza, untrimmed on both read and write.
        /// </summary>
        [Column(Name = "Cd_CGConto_MinusValenza", Storage = "_Cd_CGConto_MinusValenza")]
        public string Cd_CGConto_MinusValenza
        {
            get
            {
                if (_Cd_CGConto_MinusValenza != null)
                    return _Cd_CGConto_MinusValenza;
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CGConto_MinusValenza = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        
        /// <summary>
        /// Local key for Ref_CGConto_Ordinari. Reading a null field gives "" rather than null.
        /// </summary>
        [Column(Name = "Cd_CGConto_Ordinari", Storage = "_Cd_CGConto_Ordinari")]
        public string Cd_CGConto_Ordinari
        {
            get
            {
                if (_Cd_CGConto_Ordinari != null)
                    return _Cd_CGConto_Ordinari;
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CGConto_Ordinari = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        
        /// <summary>
        /// Local key for Ref_CGConto_PlusValenza, with the same untrimmed rules.
        /// </summary>
        [Column(Name = "Cd_CGConto_PlusValenza", Storage = "_Cd_CGConto_PlusValenza")]
        public string Cd_CGConto_PlusValenza
        {
            get
            {
                if (_Cd_CGConto_PlusValenza != null)
                    return _Cd_CGConto_PlusValenza;
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CGConto_PlusValenza = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        
        /// <summary>
        /// Local key for Ref_CGConto_RiservaAnticipato, the last of the nine untrimmed CGConto
        /// codes.
        /// </summary>
        [Column(Name = "Cd_CGConto_RiservaAnticipato", Storage = "_Cd_CGConto_RiservaAnticipato")]
        public string Cd_CGConto_RiservaAnticipato
        {
            get
            {
                if (_Cd_CGConto_RiservaAnticipato != null)
                    return _Cd_CGConto_RiservaAnticipato;
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CGConto_RiservaAnticipato = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        
        /// <summary>
        /// Local key for Ref_CSGruppo. It is trimmed on both read and write, and empty input is
        /// stored as null.
        /// </summary>
        [Column(Name = "Cd_CSGruppo", Storage = "_Cd_CSGruppo")]
        public string Cd_CSGruppo
        {
            get
            {
                if (_Cd_CSGruppo != null)
                    return _Cd_CSGruppo.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CSGruppo = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
            }
        }

        
        /// <summary>
        /// Local key for Ref_CSUbicazione, with the same trimmed null-for-empty rules as
        /// Cd_CSGruppo.
        /// </summary>
        [Column(Name = "Cd_CSUbicazione", Storage = "_Cd_CSUbicazione")]
        public string Cd_CSUbicazione
        {
            get
            {
                if (_Cd_CSUbicazione != null)
                    return _Cd_CSUbicazione.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                _Cd_CSUbicazione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
            }
        }

        
        /// <summary>
        /// Passes the nullable date through unchanged. Null means no date is set.
        /// </summary>
        [Column(Name = "DataInizioAmmortamento", Storage = "_DataInizioAmmortamento")]
        public System.Nullable<System.DateTime> DataInizioAmmortamento
        {
            get
            {
                return _DataInizioAmmortamento;
            }
            set
            {
                _DataInizioAmmortamento = value;
            }
        }

        
        /// <summary>
        /// Required-style text: like Cd_CS it trims with no null guard. Assigning null throws, and
        /// because loading writes the field directly, a NULL from the database makes this getter
        /// throw rather than return "".
        /// </summary>
        [Column(Name = "Descrizione", Storage = "_Descrizione")]
        public string Descrizione
        {
            get
            {
                return _Descrizione.TrimEnd();
            }
            set
            {
                _Descrizione = value.TrimEnd();
            }
        }

        
        /// <summary>
        /// Plain decimal pass-through with no range or sign check.
        /// </summary>
        [Column(Name = "ImportoMassimoDetraibile", Storage = "_ImportoMassimoDetraibile")]
        public decimal ImportoMassimoDetraibile
        {
            get
            {
                return _ImportoMassimoDetraibile;
            }
            set
            {
                _ImportoMassimoDetraibile = value;
            }
        }

        
        /// <summary>
        /// Optional text, trimmed on read and write. Null or empty input is stored as null, and a
        /// null field reads as "".
        /// </summary>
        [Column(Name = "Matricola", Storage = "_Matricola")]
        public string Matricola
        {
            get
            {
                if (_Matricola != null)
                    return _Matricola.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                _Matricola = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
            }
        }

        
        /// <summary>
        /// No normalisation at all: null stays null, "" stays "", and padding is kept. Unlike most
        /// string properties here, readers can receive null.
        /// </summary>
        [Column(Name = "Metodo", Storage = "_Metodo")]
        public string Metodo
        {
            get
            {
                return _Metodo;
            }
            set
            {
                _Metodo = value;
            }
        }

        
        /// <summary>
        /// Same rules as Matricola: trimmed, with null stored for empty input and "" returned for a
        /// null field.
        /// </summary>
        [Column(Name = "Note_CS", Storage = "_Note_CS")]
        public string Note_CS
        {
            get
            {
                if (_Note_CS != null)
                    return _Note_CS.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                _Note_CS = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
            }
        }

        
        /// <summary>
        /// Second XML column. Like Attributi, it hands out and accepts the same XElement instance.
        /// </summary>
        [Column(Name = "NoteXML", Storage = "_NoteXML")]
        public XElement NoteXML
        {
            get
            {
                return _NoteXML;
            }
            set
            {
                _NoteXML = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through. Any value is accepted, including negatives or values above 100,
        /// because the setter checks nothing.
        /// </summary>
        [Column(Name = "Perc_Ant", Storage = "_Perc_Ant")]
        public decimal Perc_Ant
        {
            get
            {
                return _Perc_Ant;
            }
            set
            {
                _Perc_Ant = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through with no validation.
        /// </summary>
        [Column(Name = "Perc_Civ", Storage = "_Perc_Civ")]
        public decimal Perc_Civ
        {
            get
            {
                return _Perc_Civ;
            }
            set
            {
                _Perc_Civ = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through, defaulting to 0 on a new instance.
        /// </summary>
        [Column(Name = "Perc_Fis", Storage = "_Perc_Fis")]
        public decimal Perc_Fis
        {
            get
            {
                return _Perc_Fis;
            }
            set
            {
                _Perc_Fis = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through, stored as given.
        /// </summary>
        [Column(Name = "Perc_Ind", Storage = "_Perc_Ind")]
        public decimal Perc_Ind
        {
            get
            {
                return _Perc_Ind;
            }
            set
            {
                _Perc_Ind = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through. The setter applies no bounds.
        /// </summary>
        [Column(Name = "PercentualeAnticipato", Storage = "_PercentualeAnticipato")]
        public decimal PercentualeAnticipato
        {
            get
            {
                return _PercentualeAnticipato;
            }
            set
            {
                _PercentualeAnticipato = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through with no bounds check.
        /// </summary>
        [Column(Name = "PercentualeIndetraibilita", Storage = "_PercentualeIndetraibilita")]
        public decimal PercentualeIndetraibilita
        {
            get
            {
                return _PercentualeIndetraibilita;
            }
            set
            {
                _PercentualeIndetraibilita = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through, holding 0 until set or loaded.
        /// </summary>
        [Column(Name = "PercentualeOrdinario", Storage = "_PercentualeOrdinario")]
        public decimal PercentualeOrdinario
        {
            get
            {
                return _PercentualeOrdinario;
            }
            set
            {
                _PercentualeOrdinario = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through, stored unchanged.
        /// </summary>
        [Column(Name = "PercentualeRidotto", Storage = "_PercentualeRidotto")]
        public decimal PercentualeRidotto
        {
            get
            {
                return _PercentualeRidotto;
            }
            set
            {
                _PercentualeRidotto = value;
            }
        }

        
        /// <summary>
        /// Decimal amount stored exactly as given, with no rounding applied by the property.
        /// </summary>
        [Column(Name = "S_Acquisizione", Storage = "_S_Acquisizione")]
        public decimal S_Acquisizione
        {
            get
            {
                return _S_Acquisizione;
            }
            set
            {
                _S_Acquisizione = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through. Its value has no link in code to Perc_Civ or any other field.
        /// </summary>
        [Column(Name = "S_Amm_Civ", Storage = "_S_Amm_Civ")]
        public decimal S_Amm_Civ
        {
            get
            {
                return _S_Amm_Civ;
            }
            set
            {
                _S_Amm_Civ = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through, independent of the other S_ amounts.
        /// </summary>
        [Column(Name = "S_Amm_Fis", Storage = "_S_Amm_Fis")]
        public decimal S_Amm_Fis
        {
            get
            {
                return _S_Amm_Fis;
            }
            set
            {
                _S_Amm_Fis = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through with no computation.
        /// </summary>
        [Column(Name = "S_Amm_Ind", Storage = "_S_Amm_Ind")]
        public decimal S_Amm_Ind
        {
            get
            {
                return _S_Amm_Ind;
            }
            set
            {
                _S_Amm_Ind = value;
            }
        }

        
        /// <summary>
        /// Byte column. A value above 255 cannot be assigned without an explicit conversion from a
        /// wider type.
        /// </summary>
        [Column(Name = "S_Anni", Storage = "_S_Anni")]
        public byte S_Anni
        {
            get
            {
                return _S_Anni;
            }
            set
            {
                _S_Anni = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through, defaulting to 0.
        /// </summary>
        [Column(Name = "S_Anticipato", Storage = "_S_Anticipato")]
        public decimal S_Anticipato
        {
            get
            {
                return _S_Anticipato;
            }
            set
            {
                _S_Anticipato = value;
            }
        }

        
        /// <summary>
        /// Nullable date passed through. Null leaves the column NULL.
        /// </summary>
        [Column(Name = "S_DataRif_A", Storage = "_S_DataRif_A")]
        public System.Nullable<System.DateTime> S_DataRif_A
        {
            get
            {
                return _S_DataRif_A;
            }
            set
            {
                _S_DataRif_A = value;
            }
        }

        
        /// <summary>
        /// Nullable date passed through unchanged, the same as S_DataRif_A.
        /// </summary>
        [Column(Name = "S_DataRif_V", Storage = "_S_DataRif_V")]
        public System.Nullable<System.DateTime> S_DataRif_V
        {
            get
            {
                return _S_DataRif_V;
            }
            set
            {
                _S_DataRif_V = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through.
        /// </summary>
        [Column(Name = "S_Dismissione", Storage = "_S_Dismissione")]
        public decimal S_Dismissione
        {
            get
            {
                return _S_Dismissione;
            }
            set
            {
                _S_Dismissione = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through, with no relation to S_Acquisizione enforced here.
        /// </summary>
        [Column(Name = "S_NonAmmort", Storage = "_S_NonAmmort")]
        public decimal S_NonAmmort
        {
            get
            {
                return _S_NonAmmort;
            }
            set
            {
                _S_NonAmmort = value;
            }
        }

        
        /// <summary>
        /// Optional text, trimmed. Empty input is stored as null, and a null field reads as "".
        /// </summary>
        [Column(Name = "S_NumProt", Storage = "_S_NumProt")]
        public string S_NumProt
        {
            get
            {
                if (_S_NumProt != null)
                    return _S_NumProt.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                _S_NumProt = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
            }
        }

        
        /// <summary>
        /// Trimmed optional text following the S_NumProt rules.
        /// </summary>
        [Column(Name = "S_NumRif_A", Storage = "_S_NumRif_A")]
        public string S_NumRif_A
        {
            get
            {
                if (_S_NumRif_A != null)
                    return _S_NumRif_A.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                _S_NumRif_A = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
            }
        }

        
        /// <summary>
        /// Trimmed optional text with the same null-for-empty rules as S_NumRif_A.
        /// </summary>
        [Column(Name = "S_NumRif_V", Storage = "_S_NumRif_V")]
        public string S_NumRif_V
        {
            get
            {
                if (_S_NumRif_V != null)
                    return _S_NumRif_V.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                _S_NumRif_V = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
            }
        }

        
        /// <summary>
        /// Decimal pass-through.
        /// </summary>
        [Column(Name = "S_Ordinario", Storage = "_S_Ordinario")]
        public decimal S_Ordinario
        {
            get
            {
                return _S_Ordinario;
            }
            set
            {
                _S_Ordinario = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through. It may hold any sign, since nothing checks it.
        /// </summary>
        [Column(Name = "S_PMValenza", Storage = "_S_PMValenza")]
        public decimal S_PMValenza
        {
            get
            {
                return _S_PMValenza;
            }
            set
            {
                _S_PMValenza = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through, separate from S_PMValenza.
        /// </summary>
        [Column(Name = "S_PMValenza_F", Storage = "_S_PMValenza_F")]
        public decimal S_PMValenza_F
        {
            get
            {
                return _S_PMValenza_F;
            }
            set
            {
                _S_PMValenza_F = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through.
        /// </summary>
        [Column(Name = "S_Rettifica", Storage = "_S_Rettifica")]
        public decimal S_Rettifica
        {
            get
            {
                return _S_Rettifica;
            }
            set
            {
                _S_Rettifica = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through, defaulting to 0.
        /// </summary>
        [Column(Name = "S_Ridotto", Storage = "_S_Ridotto")]
        public decimal S_Ridotto
        {
            get
            {
                return _S_Ridotto;
            }
            set
            {
                _S_Ridotto = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through.
        /// </summary>
        [Column(Name = "S_Spese", Storage = "_S_Spese")]
        public decimal S_Spese
        {
            get
            {
                return _S_Spese;
            }
            set
            {
                _S_Spese = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through with no validation.
        /// </summary>
        [Column(Name = "S_Valutazione", Storage = "_S_Valutazione")]
        public decimal S_Valutazione
        {
            get
            {
                return _S_Valutazione;
            }
            set
            {
                _S_Valutazione = value;
            }
        }

        
        /// <summary>
        /// Bool pass-through. It reads false until set or loaded.
        /// </summary>
        [Column(Name = "S_Ven_Def", Storage = "_S_Ven_Def")]
        public bool S_Ven_Def
        {
            get
            {
                return _S_Ven_Def;
            }
            set
            {
                _S_Ven_Def = value;
            }
        }

        
        /// <summary>
        /// Decimal pass-through. Nothing ties it to S_Ven_Def in code.
        /// </summary>
        [Column(Name = "S_Ven_Val", Storage = "_S_Ven_Val")]
        public decimal S_Ven_Val
        {
            get
            {
                return _S_Ven_Val;
            }
            set
            {
                _S_Ven_Val = value;
            }
        }

        
        /// <summary>
        /// Bool pass-through, defaulting to false.
        /// </summary>
        [Column(Name = "SoggettoAManutenzione", Storage = "_SoggettoAManutenzione")]
        public bool SoggettoAManutenzione
        {
            get
            {
                return _SoggettoAManutenzione;
            }
            set
            {
                _SoggettoAManutenzione = value;
            }
        }

        
        /// <summary>
        /// Unnormalised string like Metodo. It may return null or padded text.
        /// </summary>
        [Column(Name = "TipoAmmortamento", Storage = "_TipoAmmortamento")]
        public string TipoAmmortamento
        {
            get
            {
                return _TipoAmmortamento;
            }
            set
            {
                _TipoAmmortamento = value;
            }
        }

        
        /// <summary>
        /// Unnormalised string: null, empty and padded values are all kept as given.
        /// </summary>
        [Column(Name = "TipoCespite", Storage = "_TipoCespite")]
        public string TipoCespite
        {
            get
            {
                return _TipoCespite;
            }
            set
            {
                _TipoCespite = value;
            }
        }

        
        /// <summary>
        /// Bool pass-through, false on a new instance.
        /// </summary>
        [Column(Name = "Usato", Storage = "_Usato")]
        public bool Usato
        {
            get
            {
                return _Usato;
            }
            set
            {
                _Usato = value;
            }
        }

        
        /// <summary>
        /// Pairs this row's Cd_CACda with the Cd_CACda member of CACda. The setter assigns only the
        /// EntityRef's entity: it leaves Cd_CACda as it was and touches nothing on the CACda side.
        /// </summary>
        [Association(Name = "FK_CS_CACda", Storage = "_Ref_CACda", ThisKey = "Cd_CACda", OtherKey = "Cd_CACda", IsForeignKey = true)]
        public CACda Ref_CACda
        {
            get
            {
                return _Ref_CACda.Entity;
            }
            set
            {
                _Ref_CACda.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CAFormula with CAFormula's Cd_CAFormula. Setting the entity does not copy its
        /// key into Cd_CAFormula.
        /// </summary>
        [Association(Name = "FK_CS_CAFormula", Storage = "_Ref_CAFormula", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula", IsForeignKey = true)]
        public CAFormula Ref_CAFormula
        {
            get
            {
                return _Ref_CAFormula.Entity;
            }
            set
            {
                _Ref_CAFormula.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CGConto_Anticipati with CGConto's Cd_CGConto. As with every association here,
        /// setting the entity leaves the local key string untouched.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_Anticipati", Storage = "_Ref_CGConto_Anticipati", ThisKey = "Cd_CGConto_Anticipati", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto_Anticipati
        {
            get
            {
                return _Ref_CGConto_Anticipati.Entity;
            }
            set
            {
                _Ref_CGConto_Anticipati.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CGConto_CostoAnticipati with Cd_CGConto on CGConto.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_CostoAnticipati", Storage = "_Ref_CGConto_CostoAnticipati", ThisKey = "Cd_CGConto_CostoAnticipati", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto_CostoAnticipati
        {
            get
            {
                return _Ref_CGConto_CostoAnticipati.Entity;
            }
            set
            {
                _Ref_CGConto_CostoAnticipati.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CGConto_CostoIndeducibile with Cd_CGConto. A null EntityRef entity reads as
        /// null.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_CostoIndeducibile", Storage = "_Ref_CGConto_CostoIndeducibile", ThisKey = "Cd_CGConto_CostoIndeducibile", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto_CostoIndeducibile
        {
            get
            {
                return _Ref_CGConto_CostoIndeducibile.Entity;
            }
            set
            {
                _Ref_CGConto_CostoIndeducibile.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CGConto_CostoOrdinari with Cd_CGConto on CGConto.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_CostoOrdinari", Storage = "_Ref_CGConto_CostoOrdinari", ThisKey = "Cd_CGConto_CostoOrdinari", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto_CostoOrdinari
        {
            get
            {
                return _Ref_CGConto_CostoOrdinari.Entity;
            }
            set
            {
                _Ref_CGConto_CostoOrdinari.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CGConto_Immobilizzazioni with Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_Immobilizzazioni", Storage = "_Ref_CGConto_Immobilizzazioni", ThisKey = "Cd_CGConto_Immobilizzazioni", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto_Immobilizzazioni
        {
            get
            {
                return _Ref_CGConto_Immobilizzazioni.Entity;
            }
            set
            {
                _Ref_CGConto_Immobilizzazioni.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CGConto_MinusValenza with Cd_CGConto on CGConto.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_MinusValenza", Storage = "_Ref_CGConto_MinusValenza", ThisKey = "Cd_CGConto_MinusValenza", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto_MinusValenza
        {
            get
            {
                return _Ref_CGConto_MinusValenza.Entity;
            }
            set
            {
                _Ref_CGConto_MinusValenza.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CGConto_Ordinari with Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_Ordinari", Storage = "_Ref_CGConto_Ordinari", ThisKey = "Cd_CGConto_Ordinari", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto_Ordinari
        {
            get
            {
                return _Ref_CGConto_Ordinari.Entity;
            }
            set
            {
                _Ref_CGConto_Ordinari.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CGConto_PlusValenza with Cd_CGConto on CGConto.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_PlusValenza", Storage = "_Ref_CGConto_PlusValenza", ThisKey = "Cd_CGConto_PlusValenza", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto_PlusValenza
        {
            get
            {
                return _Ref_CGConto_PlusValenza.Entity;
            }
            set
            {
                _Ref_CGConto_PlusValenza.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CGConto_RiservaAnticipato with Cd_CGConto, the last of the nine CGConto links.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_RiservaAnticipato", Storage = "_Ref_CGConto_RiservaAnticipato", ThisKey = "Cd_CGConto_RiservaAnticipato", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto_RiservaAnticipato
        {
            get
            {
                return _Ref_CGConto_RiservaAnticipato.Entity;
            }
            set
            {
                _Ref_CGConto_RiservaAnticipato.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CSGruppo with CSGruppo's member of the same name. The local key is trimmed,
        /// unlike the CGConto keys.
        /// </summary>
        [Association(Name = "FK_CS_CSGruppo", Storage = "_Ref_CSGruppo", ThisKey = "Cd_CSGruppo", OtherKey = "Cd_CSGruppo", IsForeignKey = true)]
        public CSGruppo Ref_CSGruppo
        {
            get
            {
                return _Ref_CSGruppo.Entity;
            }
            set
            {
                _Ref_CSGruppo.Entity = value;
            }
        }

        
        /// <summary>
        /// Pairs Cd_CSUbicazione with the same-named member of CSUbicazione. Assigning here does
        /// not update Cd_CSUbicazione.
        /// </summary>
        [Association(Name = "FK_CS_CSUbicazione", Storage = "_Ref_CSUbicazione", ThisKey = "Cd_CSUbicazione", OtherKey = "Cd_CSUbicazione", IsForeignKey = true)]
        public CSUbicazione Ref_CSUbicazione
        {
            get
            {
                return _Ref_CSUbicazione.Entity;
            }
            set
            {
                _Ref_CSUbicazione.Entity = value;
            }
        }

        /// <summary>
        /// Names the key column once for the whole type. Its single entry lines up with the single
        /// value PrimaryKey2 returns. Because this is a public static list, any change to its
        /// contents is seen by every reader of the type.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string> { "Cd_CS" };
    }
}
