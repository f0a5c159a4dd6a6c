/*
 * Maps rows of the PRVRAttivitaEx table onto a LINQ to SQL entity. Each mapped property is backed
 * by a private field that its Column attribute names as Storage, so LINQ to SQL reads and writes
 * those fields directly when loading and saving. The trimming and empty-to-null rules in the
 * accessors therefore apply only to code that goes through the properties. Apart from the
 * generated key, the columns from Attrezzaggio through UltimoVR are ordinary data, while Articolo
 * through QuantitaUM1 are marked IsDbGenerated and take their values from the database. Ten
 * EntityRef fields back the foreign-key associations, whose ThisKey values name the key properties
 * declared above them.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Serializable lets instances be serialized with their fields, and the Table attribute ties
    /// the class to the PRVRAttivitaEx table for a DataContext. No constructor is declared, so a
    /// new instance starts with every field at its type default.
    /// </summary>
    [global::System.Serializable]
    [Table(Name = "PRVRAttivitaEx")]
    public class PRVRAttivitaEx
    {
        /// <summary>
        /// Stays 0 on an instance built in code until the database assigns a key on insert, because
        /// the column is both primary key and database generated.
        /// </summary>
        private int _Id_PRVRAttivita;

        private decimal _Attrezzaggio;

        /// <summary>
        /// Can hold trailing spaces as loaded from the database, since LINQ to SQL fills the field
        /// directly and only the Cd_AR getter trims them. The same applies to the other string
        /// fields whose getters trim.
        /// </summary>
        private string _Cd_AR;

        private string _Cd_MG;

        private string _Cd_MGUbicazione;

        private string _Cd_Operatore;

        private string _Cd_PRCausale;

        private string _Cd_PRCausaleFermo;

        private string _Cd_PRRisorsa;

        private decimal _CostoLavorazione;

        private System.DateTime _Data;

        private decimal _Esecuzione;

        private int _FattoreMks;

        private decimal _Fermo;

        private System.Nullable<int> _Id_DORig_DDR;

        private System.Nullable<int> _Id_DOTes_Ddr;

        private int _Id_PRBLAttivita;

        private string _NotePRVRAttivita;

        private decimal _Quantita;

        private decimal _Quantita_Fatt;

        private decimal _Quantita_Scar;

        private bool _UltimoVR;

        /// <summary>
        /// This field and the ones down to _QuantitaUM1 back columns marked IsDbGenerated, so their
        /// values are expected to come from the database rather than from assignments in code.
        /// </summary>
        private string _Articolo;

        private decimal _AttrezzaggioMks;

        private string _Cd_ARMisura;

        private string _Cd_ARMisura_Fatt;

        private System.Nullable<decimal> _CostoMateriali;

        private System.Nullable<System.DateTime> _DataOraFine;

        private System.Nullable<System.DateTime> _DataOraInizio;

        private string _Descrizione;

        private decimal _EsecuzioneMks;

        private System.Nullable<bool> _FaseFinale;

        private System.Nullable<decimal> _FattoreToUM1;

        private decimal _FermoMks;

        private System.Nullable<int> _Id_PRBL;

        private decimal _QuantitaUM1;

        /// <summary>
        /// A default EntityRef holds no entity, so each Ref_ property below returns null on an
        /// instance built in code until something is assigned or the DataContext supplies the
        /// related row.
        /// </summary>
        private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);

        private EntityRef<DORig> _Ref_DORig_DDR = default(EntityRef<DORig>);

        private EntityRef<DOTes> _Ref_DOTes_Ddr = default(EntityRef<DOTes>);

        private EntityRef<MG> _Ref_MG = default(EntityRef<MG>);

        private EntityRef<MGUbicazione> _Ref_MgUbicazione = default(EntityRef<MGUbicazione>);

        private EntityRef<Operatore> _Ref_Operatore = default(EntityRef<Operatore>);

        private EntityRef<PRBLAttivita> _Ref_PRBLAttivita = default(EntityRef<PRBLAttivita>);

        private EntityRef<PRCausale> _Ref_PRCausale = default(EntityRef<PRCausale>);

        private EntityRef<PRCausaleFermo> _Ref_PRCausaleFermo = default(EntityRef<PRCausaleFermo>);

        private EntityRef<PRRisorsa> _Ref_PRRisorsa = default(EntityRef<PRRisorsa>);

        /// <summary>
        /// Builds a new one-element array on every read by boxing the current Id_PRVRAttivita. An
        /// unsaved instance yields { 0 }, and a later insert does not change arrays already
        /// returned.
        /// </summary>
        public object[] PrimaryKey2 {
            get {
                object[] d = new object[1];
                d[0] = this.Id_PRVRAttivita;
                return d;
            }
        }

        /// <summary>
        /// This static list is shared by all instances and names the key column at the same index
        /// as the value PrimaryKey2 returns, so the two can be paired by position.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string> {
               "Id_PRVRAttivita"};

        /// <summary>
        /// LINQ to SQL leaves this column out of the INSERT and reads the generated value back
        /// after SubmitChanges, so a value set here before insert does not decide the key.
        /// </summary>
        [Column(Name = "Id_PRVRAttivita", Storage = "_Id_PRVRAttivita", IsDbGenerated = true, IsPrimaryKey = true)]
        public int Id_PRVRAttivita {
            get {
                return this._Id_PRVRAttivita;
            }
            set {
                this._Id_PRVRAttivita = value;
            }
        }

        [Column(Name = "Attrezzaggio", Storage = "_Attrezzaggio")]
        public decimal Attrezzaggio {
            get {
                return this._Attrezzaggio;
            }
            set {
                this._Attrezzaggio = value;
            }
        }

        /// <summary>
        /// Reading trims trailing white space and turns a stored null into an empty string. Writing
        /// maps null and "" to a stored null and trims anything else. For example, "AR01  " is
        /// stored as "AR01", but "   " is not IsNullOrEmpty, so it trims to "" and is stored as an
        /// empty string rather than null.
        /// </summary>
        [Column(Name = "Cd_AR", Storage = "_Cd_AR")]
        public string Cd_AR {
            get {
                if (this._Cd_AR != null) {
                    return this._Cd_AR.TrimEnd(null);
                }
                return string.Empty;
            }
            set {
                this._Cd_AR = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
            }
        }

        /// <summary>
        /// Maps null and "" to a stored null and reads null back as "", but keeps trailing spaces
        /// in both directions, unlike Cd_MGUbicazione. The two values together form the key of
        /// Ref_MgUbicazione.
        /// </summary>
        [Column(Name = "Cd_MG", Storage = "_Cd_MG")]
        public string Cd_MG {
            get {
                if (this._Cd_MG != null) {
                    return this._Cd_MG;
                }
                return string.Empty;
            }
            set {
                this._Cd_MG = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        [Column(Name = "Cd_MGUbicazione", Storage = "_Cd_MGUbicazione")]
        public string Cd_MGUbicazione {
            get {
                if (this._Cd_MGUbicazione != null) {
                    return this._Cd_MGUbicazione.TrimEnd(null);
                }
                return string.Empty;
            }
            set {
                this._Cd_MGUbicazione = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
            }
        }

        /// <summary>
        /// Unlike Cd_AR, there is no null guard: the getter calls TrimEnd on the field and the
        /// setter calls it on the value. A null in either place throws NullReferenceException, and
        /// "" is stored as "" instead of null. Ref_Operatore uses this value as its key.
        /// </summary>
        [Column(Name = "Cd_Operatore", Storage = "_Cd_Operatore")]
        public string Cd_Operatore {
            get {
                return this._Cd_Operatore.TrimEnd(null);
            }
            set {
                this._Cd_Operatore = value.TrimEnd(null);
            }
        }

        /// <summary>
        /// Uses the same empty-to-null mapping as Cd_MG without trimming, and Cd_PRCausaleFermo
        /// below follows the identical pattern.
        /// </summary>
        [Column(Name = "Cd_PRCausale", Storage = "_Cd_PRCausale")]
        public string Cd_PRCausale {
            get {
                if (this._Cd_PRCausale != null) {
                    return this._Cd_PRCausale;
                }
                return string.Empty;
            }
            set {
                this._Cd_PRCausale = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        [Column(Name = "Cd_PRCausaleFermo", Storage = "_Cd_PRCausaleFermo")]
        public string Cd_PRCausaleFermo {
            get {
                if (this._Cd_PRCausaleFermo != null) {
                    return this._Cd_PRCausaleFermo;
                }
                return string.Empty;
            }
            set {
                this._Cd_PRCausaleFermo = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        /// <summary>
        /// Follows the Cd_Operatore pattern, so a null value or a null stored field throws on
        /// TrimEnd. The trimmed code is the key of Ref_PRRisorsa.
        /// </summary>
        [Column(Name = "Cd_PRRisorsa", Storage = "_Cd_PRRisorsa")]
        public string Cd_PRRisorsa {
            get {
                return this._Cd_PRRisorsa.TrimEnd(null);
            }
            set {
                this._Cd_PRRisorsa = value.TrimEnd(null);
            }
        }

        [Column(Name = "CostoLavorazione", Storage = "_CostoLavorazione")]
        public decimal CostoLavorazione {
            get {
                return this._CostoLavorazione;
            }
            set {
                this._CostoLavorazione = value;
            }
        }

        /// <summary>
        /// Not nullable, so an instance that never has a value assigned carries default(DateTime)
        /// into any insert.
        /// </summary>
        [Column(Name = "Data", Storage = "_Data")]
        public System.DateTime Data {
            get {
                return this._Data;
            }
            set {
                this._Data = value;
            }
        }

        [Column(Name = "Esecuzione", Storage = "_Esecuzione")]
        public decimal Esecuzione {
            get {
                return this._Esecuzione;
            }
            set {
                this._Esecuzione = value;
            }
        }

        [Column(Name = "FattoreMks", Storage = "_FattoreMks")]
        public int FattoreMks {
            get {
                return this._FattoreMks;
            }
            set {
                this._FattoreMks = value;
            }
        }

        [Column(Name = "Fermo", Storage = "_Fermo")]
        public decimal Fermo {
            get {
                return this._Fermo;
            }
            set {
                this._Fermo = value;
            }
        }

        /// <summary>
        /// Nullable, so null means there is no linked DORig row and Ref_DORig_DDR has nothing to
        /// load. Id_DOTes_Ddr below works the same way for Ref_DOTes_Ddr.
        /// </summary>
        [Column(Name = "Id_DORig_DDR", Storage = "_Id_DORig_DDR")]
        public System.Nullable<int> Id_DORig_DDR {
            get {
                return this._Id_DORig_DDR;
            }
            set {
                this._Id_DORig_DDR = value;
            }
        }

        [Column(Name = "Id_DOTes_Ddr", Storage = "_Id_DOTes_Ddr")]
        public System.Nullable<int> Id_DOTes_Ddr {
            get {
                return this._Id_DOTes_Ddr;
            }
            set {
                this._Id_DOTes_Ddr = value;
            }
        }

        /// <summary>
        /// Not nullable, so every row carries a PRBLAttivita key. It is 0 on a new instance until
        /// assigned, and it is the key of Ref_PRBLAttivita.
        /// </summary>
        [Column(Name = "Id_PRBLAttivita", Storage = "_Id_PRBLAttivita")]
        public int Id_PRBLAttivita {
            get {
                return this._Id_PRBLAttivita;
            }
            set {
                this._Id_PRBLAttivita = value;
            }
        }

        /// <summary>
        /// Follows the same trim and empty-to-null rules as Cd_AR, so a note of only spaces is
        /// saved as an empty string and a missing note reads back as "".
        /// </summary>
        [Column(Name = "NotePRVRAttivita", Storage = "_NotePRVRAttivita")]
        public string NotePRVRAttivita {
            get {
                if (this._NotePRVRAttivita != null) {
                    return this._NotePRVRAttivita.TrimEnd(null);
                }
                return string.Empty;
            }
            set {
                this._NotePRVRAttivita = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
            }
        }

        [Column(Name = "Quantita", Storage = "_Quantita")]
        public decimal Quantita {
            get {
                return this._Quantita;
            }
            set {
                this._Quantita = value;
            }
        }

        [Column(Name = "Quantita_Fatt", Storage = "_Quantita_Fatt")]
        public decimal Quantita_Fatt {
            get {
                return this._Quantita_Fatt;
            }
            set {
                this._Quantita_Fatt = value;
            }
        }

        [Column(Name = "Quantita_Scar", Storage = "_Quantita_Scar")]
        public decimal Quantita_Scar {
            get {
                return this._Quantita_Scar;
            }
            set {
                this._Quantita_Scar = value;
            }
        }

        [Column(Name = "UltimoVR", Storage = "_UltimoVR")]
        public bool UltimoVR {
            get {
                return this._UltimoVR;
            }
            set {
                this._UltimoVR = value;
            }
        }

        /// <summary>
        /// Although this value is generated by the database, it keeps the trim and empty-to-null
        /// accessors, so code reading it never sees null or trailing spaces.
        /// </summary>
        [Column(Name = "Articolo", Storage = "_Articolo", IsDbGenerated = true)]
        public string Articolo {
            get {
                if (this._Articolo != null) {
                    return this._Articolo.TrimEnd(null);
                }
                return string.Empty;
            }
            set {
                this._Articolo = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
            }
        }

        [Column(Name = "AttrezzaggioMks", Storage = "_AttrezzaggioMks", IsDbGenerated = true)]
        public decimal AttrezzaggioMks {
            get {
                return this._AttrezzaggioMks;
            }
            set {
                this._AttrezzaggioMks = value;
            }
        }

        /// <summary>
        /// Maps "" and null like the other codes but does not trim. Cd_ARMisura_Fatt below behaves
        /// the same way.
        /// </summary>
        [Column(Name = "Cd_ARMisura", Storage = "_Cd_ARMisura", IsDbGenerated = true)]
        public string Cd_ARMisura {
            get {
                if (this._Cd_ARMisura != null) {
                    return this._Cd_ARMisura;
                }
                return string.Empty;
            }
            set {
                this._Cd_ARMisura = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        [Column(Name = "Cd_ARMisura_Fatt", Storage = "_Cd_ARMisura_Fatt", IsDbGenerated = true)]
        public string Cd_ARMisura_Fatt {
            get {
                if (this._Cd_ARMisura_Fatt != null) {
                    return this._Cd_ARMisura_Fatt;
                }
                return string.Empty;
            }
            set {
                this._Cd_ARMisura_Fatt = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        /// <summary>
        /// Nullable, so unlike AttrezzaggioMks or QuantitaUM1 it can hold no value, and readers
        /// need to check HasValue before using it.
        /// </summary>
        [Column(Name = "CostoMateriali", Storage = "_CostoMateriali", IsDbGenerated = true)]
        public System.Nullable<decimal> CostoMateriali {
            get {
                return this._CostoMateriali;
            }
            set {
                this._CostoMateriali = value;
            }
        }

        [Column(Name = "DataOraFine", Storage = "_DataOraFine", IsDbGenerated = true)]
        public System.Nullable<System.DateTime> DataOraFine {
            get {
                return this._DataOraFine;
            }
            set {
                this._DataOraFine = value;
            }
        }

        [Column(Name = "DataOraInizio", Storage = "_DataOraInizio", IsDbGenerated = true)]
        public System.Nullable<System.DateTime> DataOraInizio {
            get {
                return this._DataOraInizio;
            }
            set {
                this._DataOraInizio = value;
            }
        }

        [Column(Name = "Descrizione", Storage = "_Descrizione", IsDbGenerated = true)]
        public string Descrizione {
            get {
                if (this._Descrizione != null) {
                    return this._Descrizione.TrimEnd(null);
                }
                return string.Empty;
            }
            set {
                this._Descrizione = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
            }
        }

        [Column(Name = "EsecuzioneMks", Storage = "_EsecuzioneMks", IsDbGenerated = true)]
        public decimal EsecuzioneMks {
            get {
                return this._EsecuzioneMks;
            }
            set {
                this._EsecuzioneMks = value;
            }
        }

        /// <summary>
        /// A nullable bool, so it has three states, and null must be handled separately from false.
        /// </summary>
        [Column(Name = "FaseFinale", Storage = "_FaseFinale", IsDbGenerated = true)]
        public System.Nullable<bool> FaseFinale {
            get {
                return this._FaseFinale;
            }
            set {
                this._FaseFinale = value;
            }
        }

        [Column(Name = "FattoreToUM1", Storage = "_FattoreToUM1", IsDbGenerated = true)]
        public System.Nullable<decimal> FattoreToUM1 {
            get {
                return this._FattoreToUM1;
            }
            set {
                this._FattoreToUM1 = value;
            }
        }

        [Column(Name = "FermoMks", Storage = "_FermoMks", IsDbGenerated = true)]
        public decimal FermoMks {
            get {
                return this._FermoMks;
            }
            set {
                this._FermoMks = value;
            }
        }

        [Column(Name = "Id_PRBL", Storage = "_Id_PRBL", IsDbGenerated = true)]
        public System.Nullable<int> Id_PRBL {
            get {
                return this._Id_PRBL;
            }
            set {
                this._Id_PRBL = value;
            }
        }

        [Column(Name = "QuantitaUM1", Storage = "_QuantitaUM1", IsDbGenerated = true)]
        public decimal QuantitaUM1 {
            get {
                return this._QuantitaUM1;
            }
            set {
                this._QuantitaUM1 = value;
            }
        }

        /// <summary>
        /// Joins on Cd_AR. The setter only replaces the referenced entity held by the EntityRef and
        /// does not itself write Cd_AR.
        /// </summary>
        [Association(Name = "FK_PrVRAttivita_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true)]
        public AR Ref_AR {
            get {
                return this._Ref_AR.Entity;
            }
            set {
                this._Ref_AR.Entity = value;
            }
        }

        [Association(Name = "FK_PrVRAttivita_DoRig_DDR", Storage = "_Ref_DORig_DDR", ThisKey = "Id_DORig_DDR", OtherKey = "Id_DORig", IsForeignKey = true)]
        public DORig Ref_DORig_DDR {
            get {
                return this._Ref_DORig_DDR.Entity;
            }
            set {
                this._Ref_DORig_DDR.Entity = value;
            }
        }

        [Association(Name = "FK_PrVRAttivita_DoTes_DDR", Storage = "_Ref_DOTes_Ddr", ThisKey = "Id_DOTes_Ddr", OtherKey = "Id_DOTes", IsForeignKey = true)]
        public DOTes Ref_DOTes_Ddr {
            get {
                return this._Ref_DOTes_Ddr.Entity;
            }
            set {
                this._Ref_DOTes_Ddr.Entity = value;
            }
        }

        [Association(Name = "FK_PrVRAttivita_MG", Storage = "_Ref_MG", ThisKey = "Cd_MG", OtherKey = "Cd_MG", IsForeignKey = true)]
        public MG Ref_MG {
            get {
                return this._Ref_MG.Entity;
            }
            set {
                this._Ref_MG.Entity = value;
            }
        }

        /// <summary>
        /// Matches on Cd_MGUbicazione and Cd_MG together, so a Cd_MGUbicazione value identifies a
        /// row only in combination with Cd_MG. The two key properties trim differently.
        /// </summary>
        [Association(Name = "FK_PrVRAttivita_MGUbicazione", Storage = "_Ref_MgUbicazione", ThisKey = "Cd_MGUbicazione,Cd_MG", OtherKey = "Cd_MGUbicazione,Cd_MG", IsForeignKey = true)]
        public MGUbicazione Ref_MgUbicazione {
            get {
                return this._Ref_MgUbicazione.Entity;
            }
            set {
                this._Ref_MgUbicazione.Entity = value;
            }
        }

        [Association(Name = "FK_PrVRAttivita_Operatore", Storage = "_Ref_Operatore", ThisKey = "Cd_Operatore", OtherKey = "Cd_Operatore", IsForeignKey = true)]
        public Operatore Ref_Operatore {
            get {
                return this._Ref_Operatore.Entity;
            }
            set {
                this._Ref_Operatore.Entity = value;
            }
        }

        [Association(Name = "FK_PrVRAttivita_BLAttivita", Storage = "_Ref_PRBLAttivita", ThisKey = "Id_PRBLAttivita", OtherKey = "Id_PRBLAttivita", IsForeignKey = true)]
        public PRBLAttivita Ref_PRBLAttivita {
            get {
                return this._Ref_PRBLAttivita.Entity;
            }
            set {
                this._Ref_PRBLAttivita.Entity = value;
            }
        }

        [Association(Name = "FK_PrVRAttivita_PrCausale", Storage = "_Ref_PRCausale", ThisKey = "Cd_PRCausale", OtherKey = "Cd_PRCausale", IsForeignKey = true)]
        public PRCausale Ref_PRCausale {
            get {
                return this._Ref_PRCausale.Entity;
            }
            set {
                this._Ref_PRCausale.Entity = value;
            }
        }

        [Association(Name = "FK_PRVRAttivita_PRCausaleFermo", Storage = "_Ref_PRCausaleFermo", ThisKey = "Cd_PRCausaleFermo", OtherKey = "Cd_PRCausaleFermo", IsForeignKey = true)]
        public PRCausaleFermo Ref_PRCausaleFermo {
            get {
                return this._Ref_PRCausaleFermo.Entity;
            }
            set {
                this._Ref_PRCausaleFermo.Entity = value;
            }
        }

        /// <summary>
        /// This is the last of the ten associations. Like the others, its setter only swaps the
        /// EntityRef's entity and leaves Cd_PRRisorsa as it was.
        /// </summary>
        [Association(Name = "FK_PrVRAttivita_PRRisorsa", Storage = "_Ref_PRRisorsa", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa", IsForeignKey = true)]
        public PRRisorsa Ref_PRRisorsa {
            get {
                return this._Ref_PRRisorsa.Entity;
            }
            set {
                this._Ref_PRRisorsa.Entity = value;
            }
        }
    }
}
