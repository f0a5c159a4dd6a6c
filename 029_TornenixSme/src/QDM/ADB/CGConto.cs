/*
 * Maps one row of dbo.CGConto, keyed by Cd_CGConto, to a LINQ to SQL entity. Each column setter
 * that changes a value raises PropertyChanging before the write and PropertyChanged after it. The
 * five Ref_ foreign-key references and Ext_Banca keep both ends of their link in step, and every
 * child collection is an EntitySet whose attach and detach callbacks point the child back at this
 * row. Static FindByPK overloads build the key query, optionally filtered and projected by dynamic
 * LINQ strings, and AttachToContext hands the entity, and for inserts its children, to a dc that
 * has deferred loading turned off. ValidateCheck methods test the named check rules, and Json.NET
 * callbacks swap nulls for empty strings while writing and restore them afterwards.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Diagnostics;
using Newtonsoft.Json;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// The Table attribute binds the type to dbo.CGConto for LINQ to SQL, and TableEx repeats the
    /// table name and the key list as extra metadata. The debugger shows the key together with
    /// _ChangeTracker.ChangeAction, the same value AttachToContext reads to decide whether child
    /// rows are attached as well.
    /// </summary>
    [TableEx(Description = "dbo.CGConto", IsView = false, PrimaryKeys = "Cd_CGConto")]
    [Table(Name = "dbo.CGConto")]
    [DebuggerDisplay("CGConto [{Cd_CGConto}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Serializable]
    public class CGConto : IEntity<CGConto>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGConto>
    {
        /// <summary>
        /// Cache behind the Context property. It stays null until the first read and is then
        /// reused. Clone does not copy it, so a clone resolves its own.
        /// </summary>
        DC context;

        /// <summary>
        /// One shared instance is passed with every PropertyChanging event. Its empty property name
        /// means listeners learn that something is about to change, but not which member.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Primary key storage, char(12) NOT NULL. The constructor, Clone and the JSON callbacks
        /// write these backing fields directly, so none of those writes raises a change event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CGConto;

        /// <summary>
        /// Alias storage, char(12) NULL. The constructor leaves it null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Alias;

        /// <summary>
        /// Key of the CAVda parent, char(12) NULL. The Ref_CAVda setter copies the parent's
        /// Cd_CAVda into it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CAVda;

        /// <summary>
        /// First key into CGBil, varchar(20) NULL, matched against CGBil.Cd_CGBil and written by
        /// the Ref_CGBil1 setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CGBil1;

        /// <summary>
        /// Second, independent key into the same CGBil table, varchar(20) NULL, written by the
        /// Ref_CGBil2 setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CGBil2;

        /// <summary>
        /// Key of the CGMastro4 parent, char(12) NOT NULL. The constructor sets it to empty, but
        /// setting Ref_CGMastro4 to null stores null here, which the getter then reports as empty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CGMastro4;

        /// <summary>
        /// Key of the RRConfig parent, char(10) NULL, written by the Ref_RRConfig setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_RRConfig;

        /// <summary>
        /// Storage for a bit NOT NULL column; the constructor sets false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _ContoBanca;

        /// <summary>
        /// Storage for a bit column. CK_CGConto_ContoIva tests it together with the two Mastro
        /// flags and SezioneBilancio.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _ContoIva;

        /// <summary>
        /// Storage for a tinyint column whose constructor default is 1. It is also the join value
        /// for Ref_CGContoContoMerceSpesa.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _ContoMerceSpesa;

        /// <summary>
        /// Storage for a varchar(60) NOT NULL column. The setter stores it without trailing blanks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;

        /// <summary>
        /// Storage for a bit column tested by CK_CGConto_MastroClienti against SezioneBilancio.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _MastroClienti;

        /// <summary>
        /// Storage for a bit column tested by CK_CGConto_MastroFornitori against SezioneBilancio.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _MastroFornitori;

        /// <summary>
        /// Storage for a tinyint column. Its CheckExpr allows 1, 2, 3 and 4, and the constructor
        /// sets 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _RATipo;

        /// <summary>
        /// Storage for a bit NOT NULL column; the constructor sets false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _RR_Enabled;

        /// <summary>
        /// Storage for a char(1) NULL column that the database generates. LINQ to SQL rewrites it
        /// after each insert and update. It is also the join value for Ref_CGSezioneBilancio and
        /// half of the composite key to CGTipoConto.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _SezioneBilancio;

        /// <summary>
        /// Storage for a tinyint column, 1 or 2 by its CheckExpr. It forms the second half of the
        /// CGTipoConto key.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _TipoConto;

        /// <summary>
        /// Storage for the timestamp column. Being IsVersion, it is what LINQ to SQL compares to
        /// detect concurrent changes at update and delete.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// Holds the CAVda parent. Its default state has nothing loaded or assigned, which is what
        /// lets Cd_CAVda be set freely until a parent is attached.
        /// </summary>
        private EntityRef<CAVda> _Ref_CAVda;

        /// <summary>
        /// Holds the CGBil parent reached through Cd_CGBil1.
        /// </summary>
        private EntityRef<CGBil> _Ref_CGBil1;

        /// <summary>
        /// Holds the CGBil parent reached through Cd_CGBil2. It is kept apart from _Ref_CGBil1
        /// although both refer to the same table.
        /// </summary>
        private EntityRef<CGBil> _Ref_CGBil2;

        /// <summary>
        /// Holds the CGMastro4 parent reached through Cd_CGMastro4.
        /// </summary>
        private EntityRef<CGMastro4> _Ref_CGMastro4;

        /// <summary>
        /// Holds the RRConfig this row points to through Cd_RRConfig. It is the opposite direction
        /// from _Set_RRConfig.
        /// </summary>
        private EntityRef<RRConfig> _Ref_RRConfig;

        /// <summary>
        /// Holds the single Banca row that shares this row's Cd_CGConto (the association is marked
        /// IsUnique).
        /// </summary>
        private EntityRef<Banca> _Ext_Banca;

        /// <summary>
        /// Each EntitySet below holds the child rows that point at this row through one foreign-key
        /// column. The constructor gives every set its own attach and detach callbacks.
        /// </summary>
        private EntitySet<AR> _Set_AR_AE;

        private EntitySet<AR> _Set_AR_AI;

        private EntitySet<AR> _Set_AR_VE;

        private EntitySet<AR> _Set_AR_VI;

        private EntitySet<ARGruppo1> _Set_ARGruppo1_AE;

        private EntitySet<ARGruppo1> _Set_ARGruppo1_AI;

        private EntitySet<ARGruppo1> _Set_ARGruppo1_VE;

        private EntitySet<ARGruppo1> _Set_ARGruppo1_VI;

        private EntitySet<ARGruppo2> _Set_ARGruppo2_AE;

        private EntitySet<ARGruppo2> _Set_ARGruppo2_AI;

        private EntitySet<ARGruppo2> _Set_ARGruppo2_VE;

        private EntitySet<ARGruppo2> _Set_ARGruppo2_VI;

        private EntitySet<ARGruppo3> _Set_ARGruppo3_AE;

        private EntitySet<ARGruppo3> _Set_ARGruppo3_AI;

        private EntitySet<ARGruppo3> _Set_ARGruppo3_VE;

        private EntitySet<ARGruppo3> _Set_ARGruppo3_VI;

        /// <summary>
        /// Banca rows linked by Cd_CGConto_Portafoglio. This is a different relation from the
        /// one-to-one _Ext_Banca.
        /// </summary>
        private EntitySet<Banca> _Set_Banca_Portafoglio;

        private EntitySet<Banca> _Set_Banca_Sbf;

        /// <summary>
        /// The three CF sets split the same CF table by which of its columns (Cd_CGConto_Banca,
        /// _Mastro or _Merce) holds this key.
        /// </summary>
        private EntitySet<CF> _Set_CF_Banca;

        private EntitySet<CF> _Set_CF_Mastro;

        private EntitySet<CF> _Set_CF_Merce;

        private EntitySet<CGCausaleAuto> _Set_CGCausaleAuto;

        private EntitySet<CGLiqCTAnno> _Set_CGLiqCTAnno;

        private EntitySet<CGMovR> _Set_CGMovR;

        /// <summary>
        /// Second relation from CGMovR to this table, through RR_Cd_CGConto rather than Cd_CGConto.
        /// A row can appear in both sets when both columns hold this key.
        /// </summary>
        private EntitySet<CGMovR> _Set_CGMovR_RR_Cd_CGConto;

        private EntitySet<CGMovT> _Set_CGMovT;

        private EntitySet<CGRicVoceConto> _Set_CGRicVoceConto;

        private EntitySet<CS> _Set_CS_Anticipati;

        private EntitySet<CS> _Set_CS_CostoAnticipati;

        private EntitySet<CS> _Set_CS_CostoIndeducibile;

        private EntitySet<CS> _Set_CS_CostoOrdinari;

        private EntitySet<CS> _Set_CS_Immobilizzazioni;

        private EntitySet<CS> _Set_CS_MinusValenza;

        private EntitySet<CS> _Set_CS_Ordinari;

        private EntitySet<CS> _Set_CS_PlusValenza;

        private EntitySet<CS> _Set_CS_RiservaAnticipato;

        private EntitySet<CSGruppo> _Set_CSGruppo_CostoOrdinari;

        private EntitySet<CSGruppo> _Set_CSGruppo_Immobilizzazioni;

        private EntitySet<CSGruppo> _Set_CSGruppo_MinusValenza;

        private EntitySet<CSGruppo> _Set_CSGruppo_Ordinari;

        private EntitySet<CSGruppo> _Set_CSGruppo_PlusValenza;

        private EntitySet<DOIva> _Set_DOIva;

        /// <summary>
        /// DOIva rows linked through RR_Cd_CGConto, apart from _Set_DOIva, which uses Cd_CGConto.
        /// </summary>
        private EntitySet<DOIva> _Set_DOIva_RR_Cd_CGConto;

        private EntitySet<DORig> _Set_DORig;

        /// <summary>
        /// DORig rows linked through RR_Cd_CGConto, apart from _Set_DORig.
        /// </summary>
        private EntitySet<DORig> _Set_DORig_RR_Cd_CGConto;

        private EntitySet<DORigSpesa> _Set_DORigSpesa;

        private EntitySet<DOSpesa> _Set_DOSpesa;

        private EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;

        private EntitySet<F24DelegaEnte> _Set_F24DelegaEnte;

        private EntitySet<F24DelegaErario> _Set_F24DelegaErario;

        private EntitySet<F24DelegaInps> _Set_F24DelegaInps;

        /// <summary>
        /// RRConfig rows whose Cd_CGConto holds this key. This is the reverse direction of
        /// _Ref_RRConfig, which follows this row's Cd_RRConfig.
        /// </summary>
        private EntitySet<RRConfig> _Set_RRConfig;

        private EntitySet<RRTes> _Set_RRTes;

        /// <summary>
        /// RRTes rows linked through RR_Cd_CGConto, apart from _Set_RRTes.
        /// </summary>
        private EntitySet<RRTes> _Set_RRTes_RR_Cd_CGConto;

        private EntitySet<SC> _Set_SC_Banca;

        private EntitySet<SC> _Set_SC_InPortafoglio;

        private EntitySet<SC> _Set_SC_InSbf;

        private EntitySet<SC> _Set_SC_Portafoglio;

        private EntitySet<VBCassa> _Set_VBCassa_Assegno;

        private EntitySet<VBCassa> _Set_VBCassa_Contanti;

        private EntitySet<VBCassa> _Set_VBCassa_CreditCard;

        private EntitySet<VBCassa> _Set_VBCassa_Iva;

        private EntitySet<VBCassa> _Set_VBCassa_NonIncassato;

        private EntitySet<VBCassa> _Set_VBCassa_OmaggioIva;

        private EntitySet<VBCassa> _Set_VBCassa_OmaggioMerce;

        private EntitySet<VBCassa> _Set_VBCassa_Pos;

        private EntitySet<VBCassa> _Set_VBCassa_Reso;

        private EntitySet<VBCassa> _Set_VBCassa_Ticket;

        private EntitySet<VBCassa> _Set_VBCassa_Vendita;

        /// <summary>
        /// Initialized here rather than in the constructor. The default state means nothing has
        /// been loaded or assigned.
        /// </summary>
        EntityRef<CGContoContoMerceSpesa> _Ref_CGContoContoMerceSpesa = default(EntityRef<CGContoContoMerceSpesa>);
        /// <summary>
        /// Lookup joined on ContoMerceSpesa. The setter only stores the entity: it raises no
        /// events, leaves ContoMerceSpesa as it was and does not touch the other side, so the
        /// stored code changes only through ContoMerceSpesa itself.
        /// </summary>
        [Association(Name = "FK_CGConto_CGContoContoMerceSpesa", Storage = "_Ref_CGContoContoMerceSpesa", ThisKey = "ContoMerceSpesa", OtherKey = "ContoMerceSpesa", IsForeignKey = true)]
        [TableEx]
        public CGContoContoMerceSpesa Ref_CGContoContoMerceSpesa
        {
            get
            {
                return this._Ref_CGContoContoMerceSpesa.Entity;
            }
            set
            {
                this._Ref_CGContoContoMerceSpesa.Entity = value;
            }
        }

        EntityRef<CGSezioneBilancio> _Ref_CGSezioneBilancio = default(EntityRef<CGSezioneBilancio>);
        /// <summary>
        /// Lookup joined on SezioneBilancio. As with the reference above, assigning it changes
        /// neither SezioneBilancio nor any event listener's view.
        /// </summary>
        [Association(Name = "FK_CGConto_CGSezioneBilancio", Storage = "_Ref_CGSezioneBilancio", ThisKey = "SezioneBilancio", OtherKey = "SezioneBilancio", IsForeignKey = true)]
        [TableEx]
        public CGSezioneBilancio Ref_CGSezioneBilancio
        {
            get
            {
                return this._Ref_CGSezioneBilancio.Entity;
            }
            set
            {
                this._Ref_CGSezioneBilancio.Entity = value;
            }
        }

        /// <summary>
        /// Initialized at declaration like the two lookups above, and never set in the constructor.
        /// </summary>
        EntityRef<CGTipoConto> _Ref_CGTipoConto = default(EntityRef<CGTipoConto>);
        /// <summary>
        /// Composite join on two columns. For example, SezioneBilancio "P" with TipoConto 1 matches
        /// the CGTipoConto row holding "P" and 1. The setter stores the entity only and leaves both
        /// key columns unchanged.
        /// </summary>
        [Association(Name = "FK_CGContoCGTipoConto", Storage = "_Ref_CGTipoConto", ThisKey = "SezioneBilancio,TipoConto", OtherKey = "SezioneBilancio,TipoConto", IsForeignKey = true)]
        [TableEx]
        public CGTipoConto Ref_CGTipoConto
        {
            get
            {
                return this._Ref_CGTipoConto.Entity;
            }
            set
            {
                this._Ref_CGTipoConto.Entity = value;
            }
        }


        /// <summary>
        /// Serialized under the name $ChangeTracker, so the tracker state travels with the JSON and
        /// is restored on reading. AttachToContext relies on its ChangeAction.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<CGConto> _ChangeTracker { get; set; }

        /// <summary>
        /// The first read calls GetDataContext and caches the result. If that returns null, each
        /// later read calls it again until it returns an instance.
        /// </summary>
        public DC Context => this.context ?? (this.context = this.GetDataContext<CGConto,DC>());

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Must run before a field is written. LINQ to SQL's change tracker, on an entity
        /// implementing INotifyPropertyChanging, copies the original values when it first hears
        /// this event, so raising it after the write would lose them. The attach_ and detach_
        /// callbacks call it too.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after the write with the changed member's name, and a new args object each time,
        /// unlike PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Costruttore: inizializza i dati di default.
        /// </summary>
        public CGConto()
        {
            // A fresh tracker for every instance. Clone also goes through this constructor, so a
            // clone never shares the source's tracker.
            this._ChangeTracker = new ChangeTracker<CGConto>();

            // NOT NULL columns get start values: ContoMerceSpesa, RATipo and TipoConto 1, the bit
            // flags false, Descrizione the placeholder text, the two codes empty. An empty
            // Cd_CGConto fails CK_CGConto_Cd_CGConto until a key is set. Alias, Cd_CAVda, both
            // Cd_CGBil codes, Cd_RRConfig, SezioneBilancio and Ts stay null.
            this._Cd_CGConto = string.Empty;
            this._Cd_CGMastro4 = string.Empty;
            this._ContoBanca = false;
            this._ContoIva = false;
            this._ContoMerceSpesa = 1;
            this._Descrizione = "<descrizione mancante>";
            this._MastroClienti = false;
            this._MastroFornitori = false;
            this._RATipo = 1;
            this._RR_Enabled = false;
            this._TipoConto = 1;

            // These restate the field defaults: no reference is loaded or assigned, so every
            // foreign-key setter accepts a new code until its Ref_ property is set.
            this._Ref_CAVda = default(EntityRef<CAVda>);
            this._Ref_CGBil1 = default(EntityRef<CGBil>);
            this._Ref_CGBil2 = default(EntityRef<CGBil>);
            this._Ref_CGMastro4 = default(EntityRef<CGMastro4>);
            this._Ref_RRConfig = default(EntityRef<RRConfig>);
            this._Ext_Banca = default(EntityRef<Banca>);
            // Binds each set to its callbacks: adding an item runs the matching attach_ method and
            // removing one runs detach_. A set field added to the class needs a line here, or its
            // property returns null.
            this._Set_AR_AE = new EntitySet<AR>(new Action<AR>(this.attach_AR_AE), new Action<AR>(this.detach_AR_AE));
            this._Set_AR_AI = new EntitySet<AR>(new Action<AR>(this.attach_AR_AI), new Action<AR>(this.detach_AR_AI));
            this._Set_AR_VE = new EntitySet<AR>(new Action<AR>(this.attach_AR_VE), new Action<AR>(this.detach_AR_VE));
            this._Set_AR_VI = new EntitySet<AR>(new Action<AR>(this.attach_AR_VI), new Action<AR>(this.detach_AR_VI));
            this._Set_ARGruppo1_AE = new EntitySet<ARGruppo1>(new Action<ARGruppo1>(this.attach_ARGruppo1_AE), new Action<ARGruppo1>(this.detach_ARGruppo1_AE));
            this._Set_ARGruppo1_AI = new EntitySet<ARGruppo1>(new Action<ARGruppo1>(this.attach_ARGruppo1_AI), new Action<ARGruppo1>(this.detach_ARGruppo1_AI));
            this._Set_ARGruppo1_VE = new EntitySet<ARGruppo1>(new Action<ARGruppo1>(this.attach_ARGruppo1_VE), new Action<ARGruppo1>(this.detach_ARGruppo1_VE));
            this._Set_ARGruppo1_VI = new EntitySet<ARGruppo1>(new Action<ARGruppo1>(this.attach_ARGruppo1_VI), new Action<ARGruppo1>(this.detach_ARGruppo1_VI));
            this._Set_ARGruppo2_AE = new EntitySet<ARGruppo2>(new Action<ARGruppo2>(this.attach_ARGruppo2_AE), new Action<ARGruppo2>(this.detach_ARGruppo2_AE));
            this._Set_ARGruppo2_AI = new EntitySet<ARGruppo2>(new Action<ARGruppo2>(this.attach_ARGruppo2_AI), new Action<ARGruppo2>(this.detach_ARGruppo2_AI));
            this._Set_ARGruppo2_VE = new EntitySet<ARGruppo2>(new Action<ARGruppo2>(this.attach_ARGruppo2_VE), new Action<ARGruppo2>(this.detach_ARGruppo2_VE));
            this._Set_ARGruppo2_VI = new EntitySet<ARGruppo2>(new Action<ARGruppo2>(this.attach_ARGruppo2_VI), new Action<ARGruppo2>(this.detach_ARGruppo2_VI));
            this._Set_ARGruppo3_AE = new EntitySet<ARGruppo3>(new Action<ARGruppo3>(this.attach_ARGruppo3_AE), new Action<ARGruppo3>(this.detach_ARGruppo3_AE));
            this._Set_ARGruppo3_AI = new EntitySet<ARGruppo3>(new Action<ARGruppo3>(this.attach_ARGruppo3_AI), new Action<ARGruppo3>(this.detach_ARGruppo3_AI));
            this._Set_ARGruppo3_VE = new EntitySet<ARGruppo3>(new Action<ARGruppo3>(this.attach_ARGruppo3_VE), new Action<ARGruppo3>(this.detach_ARGruppo3_VE));
            this._Set_ARGruppo3_VI = new EntitySet<ARGruppo3>(new Action<ARGruppo3>(this.attach_ARGruppo3_VI), new Action<ARGruppo3>(this.detach_ARGruppo3_VI));
            // Banca relations other than Ext_Banca start here; each uses a different Banca column.
            this._Set_Banca_Portafoglio = new EntitySet<Banca>(new Action<Banca>(this.attach_Banca_Portafoglio), new Action<Banca>(this.detach_Banca_Portafoglio));
            this._Set_Banca_Sbf = new EntitySet<Banca>(new Action<Banca>(this.attach_Banca_Sbf), new Action<Banca>(this.detach_Banca_Sbf));
            this._Set_CF_Banca = new EntitySet<CF>(new Action<CF>(this.attach_CF_Banca), new Action<CF>(this.detach_CF_Banca));
            this._Set_CF_Mastro = new EntitySet<CF>(new Action<CF>(this.attach_CF_Mastro), new Action<CF>(this.detach_CF_Mastro));
            this._Set_CF_Merce = new EntitySet<CF>(new Action<CF>(this.attach_CF_Merce), new Action<CF>(this.detach_CF_Merce));
            this._Set_CGCausaleAuto = new EntitySet<CGCausaleAuto>(new Action<CGCausaleAuto>(this.attach_CGCausaleAuto), new Action<CGCausaleAuto>(this.detach_CGCausaleAuto));
            this._Set_CGLiqCTAnno = new EntitySet<CGLiqCTAnno>(new Action<CGLiqCTAnno>(this.attach_CGLiqCTAnno), new Action<CGLiqCTAnno>(this.detach_CGLiqCTAnno));
            // The plain and RR_ variants of CGMovR, DOIva, DORig and RRTes get separate sets and
            // separate callbacks, because each sets a different reference on the child.
            this._Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));
            this._Set_CGMovR_RR_Cd_CGConto = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR_RR_Cd_CGConto), new Action<CGMovR>(this.detach_CGMovR_RR_Cd_CGConto));
            this._Set_CGMovT = new EntitySet<CGMovT>(new Action<CGMovT>(this.attach_CGMovT), new Action<CGMovT>(this.detach_CGMovT));
            this._Set_CGRicVoceConto = new EntitySet<CGRicVoceConto>(new Action<CGRicVoceConto>(this.attach_CGRicVoceConto), new Action<CGRicVoceConto>(this.detach_CGRicVoceConto));
            this._Set_CS_Anticipati = new EntitySet<CS>(new Action<CS>(this.attach_CS_Anticipati), new Action<CS>(this.detach_CS_Anticipati));
            this._Set_CS_CostoAnticipati = new EntitySet<CS>(new Action<CS>(this.attach_CS_CostoAnticipati), new Action<CS>(this.detach_CS_CostoAnticipati));
            this._Set_CS_CostoIndeducibile = new EntitySet<CS>(new Action<CS>(this.attach_CS_CostoIndeducibile), new Action<CS>(this.detach_CS_CostoIndeducibile));
            this._Set_CS_CostoOrdinari = new EntitySet<CS>(new Action<CS>(this.attach_CS_CostoOrdinari), new Action<CS>(this.detach_CS_CostoOrdinari));
            this._Set_CS_Immobilizzazioni = new EntitySet<CS>(new Action<CS>(this.attach_CS_Immobilizzazioni), new Action<CS>(this.detach_CS_Immobilizzazioni));
            this._Set_CS_MinusValenza = new EntitySet<CS>(new Action<CS>(this.attach_CS_MinusValenza), new Action<CS>(this.detach_CS_MinusValenza));
            this._Set_CS_Ordinari = new EntitySet<CS>(new Action<CS>(this.attach_CS_Ordinari), new Action<CS>(this.detach_CS_Ordinari));
            this._Set_CS_PlusValenza = new EntitySet<CS>(new Action<CS>(this.attach_CS_PlusValenza), new Action<CS>(this.detach_CS_PlusValenza));
            this._Set_CS_RiservaAnticipato = new EntitySet<CS>(new Action<CS>(this.attach_CS_RiservaAnticipato), new Action<CS>(this.detach_CS_RiservaAnticipato));
            this._Set_CSGruppo_CostoOrdinari = new EntitySet<CSGruppo>(new Action<CSGruppo>(this.attach_CSGruppo_CostoOrdinari), new Action<CSGruppo>(this.detach_CSGruppo_CostoOrdinari));
            this._Set_CSGruppo_Immobilizzazioni = new EntitySet<CSGruppo>(new Action<CSGruppo>(this.attach_CSGruppo_Immobilizzazioni), new Action<CSGruppo>(this.detach_CSGruppo_Immobilizzazioni));
            this._Set_CSGruppo_MinusValenza = new EntitySet<CSGruppo>(new Action<CSGruppo>(this.attach_CSGruppo_MinusValenza), new Action<CSGruppo>(this.detach_CSGruppo_MinusValenza));
            this._Set_CSGruppo_Ordinari = new EntitySet<CSGruppo>(new Action<CSGruppo>(this.attach_CSGruppo_Ordinari), new Action<CSGruppo>(this.detach_CSGruppo_Ordinari));
            this._Set_CSGruppo_PlusValenza = new EntitySet<CSGruppo>(new Action<CSGruppo>(this.attach_CSGruppo_PlusValenza), new Action<CSGruppo>(this.detach_CSGruppo_PlusValenza));
            this._Set_DOIva = new EntitySet<DOIva>(new Action<DOIva>(this.attach_DOIva), new Action<DOIva>(this.detach_DOIva));
            this._Set_DOIva_RR_Cd_CGConto = new EntitySet<DOIva>(new Action<DOIva>(this.attach_DOIva_RR_Cd_CGConto), new Action<DOIva>(this.detach_DOIva_RR_Cd_CGConto));
            this._Set_DORig = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig), new Action<DORig>(this.detach_DORig));
            this._Set_DORig_RR_Cd_CGConto = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig_RR_Cd_CGConto), new Action<DORig>(this.detach_DORig_RR_Cd_CGConto));
            this._Set_DORigSpesa = new EntitySet<DORigSpesa>(new Action<DORigSpesa>(this.attach_DORigSpesa), new Action<DORigSpesa>(this.detach_DORigSpesa));
            this._Set_DOSpesa = new EntitySet<DOSpesa>(new Action<DOSpesa>(this.attach_DOSpesa), new Action<DOSpesa>(this.detach_DOSpesa));
            this._Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(new Action<F24CreditiDebiti>(this.attach_F24CreditiDebiti), new Action<F24CreditiDebiti>(this.detach_F24CreditiDebiti));
            this._Set_F24DelegaEnte = new EntitySet<F24DelegaEnte>(new Action<F24DelegaEnte>(this.attach_F24DelegaEnte), new Action<F24DelegaEnte>(this.detach_F24DelegaEnte));
            this._Set_F24DelegaErario = new EntitySet<F24DelegaErario>(new Action<F24DelegaErario>(this.attach_F24DelegaErario), new Action<F24DelegaErario>(this.detach_F24DelegaErario));
            this._Set_F24DelegaInps = new EntitySet<F24DelegaInps>(new Action<F24DelegaInps>(this.attach_F24DelegaInps), new Action<F24DelegaInps>(this.detach_F24DelegaInps));
            this._Set_RRConfig = new EntitySet<RRConfig>(new Action<RRConfig>(this.attach_RRConfig), new Action<RRConfig>(this.detach_RRConfig));
            this._Set_RRTes = new EntitySet<RRTes>(new Action<RRTes>(this.attach_RRTes), new Action<RRTes>(this.detach_RRTes));
            this._Set_RRTes_RR_Cd_CGConto = new EntitySet<RRTes>(new Action<RRTes>(this.attach_RRTes_RR_Cd_CGConto), new Action<RRTes>(this.detach_RRTes_RR_Cd_CGConto));
            this._Set_SC_Banca = new EntitySet<SC>(new Action<SC>(this.attach_SC_Banca), new Action<SC>(this.detach_SC_Banca));
            this._Set_SC_InPortafoglio = new EntitySet<SC>(new Action<SC>(this.attach_SC_InPortafoglio), new Action<SC>(this.detach_SC_InPortafoglio));
            this._Set_SC_InSbf = new EntitySet<SC>(new Action<SC>(this.attach_SC_InSbf), new Action<SC>(this.detach_SC_InSbf));
            this._Set_SC_Portafoglio = new EntitySet<SC>(new Action<SC>(this.attach_SC_Portafoglio), new Action<SC>(this.detach_SC_Portafoglio));
            // Eleven VBCassa sets, one per Cd_CGConto_ column of VBCassa, each with its own
            // callback pair.
            this._Set_VBCassa_Assegno = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_Assegno), new Action<VBCassa>(this.detach_VBCassa_Assegno));
            this._Set_VBCassa_Contanti = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_Contanti), new Action<VBCassa>(this.detach_VBCassa_Contanti));
            this._Set_VBCassa_CreditCard = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_CreditCard), new Action<VBCassa>(this.detach_VBCassa_CreditCard));
            this._Set_VBCassa_Iva = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_Iva), new Action<VBCassa>(this.detach_VBCassa_Iva));
            this._Set_VBCassa_NonIncassato = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_NonIncassato), new Action<VBCassa>(this.detach_VBCassa_NonIncassato));
            this._Set_VBCassa_OmaggioIva = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_OmaggioIva), new Action<VBCassa>(this.detach_VBCassa_OmaggioIva));
            this._Set_VBCassa_OmaggioMerce = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_OmaggioMerce), new Action<VBCassa>(this.detach_VBCassa_OmaggioMerce));
            this._Set_VBCassa_Pos = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_Pos), new Action<VBCassa>(this.detach_VBCassa_Pos));
            this._Set_VBCassa_Reso = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_Reso), new Action<VBCassa>(this.detach_VBCassa_Reso));
            this._Set_VBCassa_Ticket = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_Ticket), new Action<VBCassa>(this.detach_VBCassa_Ticket));
            this._Set_VBCassa_Vendita = new EntitySet<VBCassa>(new Action<VBCassa>(this.attach_VBCassa_Vendita), new Action<VBCassa>(this.detach_VBCassa_Vendita));
        }

        #region ON JSON EVENTS

        /// <summary>
        /// Inizializzazione campi nulli.
        /// </summary>
        /// <param name="context"></param>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Json.NET calls this before writing the object, so the JSON carries "" where the
            // fields hold null. The replacement is made on the live entity, and OnJsonSerialized
            // turns it back into null after writing. The fields are written directly, so no
            // PropertyChanging is raised and the edit is not tracked as a change. Cd_CGConto and
            // Cd_CGMastro4 are left out because their getters already turn null into "".
            this._Alias = this._Alias ?? "";
            this._Cd_CAVda = this._Cd_CAVda ?? "";
            // Cd_CGBil1, Cd_CGBil2 and Descrizione also pass through NullSafeTrimEnd, the same
            // step their setters apply, so the written text matches what a setter would have
            // stored.
            this._Cd_CGBil1 = this._Cd_CGBil1.NullSafeTrimEnd() ?? "";
            this._Cd_CGBil2 = this._Cd_CGBil2.NullSafeTrimEnd() ?? "";
            this._Cd_RRConfig = this._Cd_RRConfig ?? "";
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? "";
            this._SezioneBilancio = this._SezioneBilancio ?? "";
            // Ts gets a new eight-byte value through Binary's implicit conversion from byte[].
            // OnJsonDeserialized has no matching step for Ts.
            this._Ts = this._Ts ?? new byte[8];
        }


        /// <summary>
        /// Runs after the object is written and reuses OnJsonDeserialized to undo the empty-string
        /// replacement. Example: Alias null is written as "" and becomes null again on the live
        /// entity.
        /// </summary>
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            this.OnJsonDeserialized(context);
        }


        /// <summary>
        /// Does nothing before reading. Json.NET has already run the public constructor by then, so
        /// members missing from the JSON keep the constructor's values.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        /// <summary>
        /// Pulizia campi nulli.
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // The three normalizations run before the empty checks, so those checks see the same
            // value a setter would store. The fields are written directly: no events fire and no
            // change is tracked.
            this._Cd_CGBil1 = this._Cd_CGBil1.NullSafeTrimEnd();
            this._Cd_CGBil2 = this._Cd_CGBil2.NullSafeTrimEnd();
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
            // Only nullable columns map empty to null. Cd_CGConto, Cd_CGMastro4 and Descrizione
            // are NOT NULL and keep "" when read as "". Alias, Cd_CAVda, Cd_RRConfig and
            // SezioneBilancio are not trimmed, so a single blank stays a blank rather than
            // becoming null.
            if (this._Alias == "")
            {
                this._Alias = null;
            }
            if (this._Cd_CAVda == "")
            {
                this._Cd_CAVda = null;
            }
            if (this._Cd_CGBil1 == "")
            {
                this._Cd_CGBil1 = null;
            }
            if (this._Cd_CGBil2 == "")
            {
                this._Cd_CGBil2 = null;
            }
            if (this._Cd_RRConfig == "")
            {
                this._Cd_RRConfig = null;
            }
            if (this._SezioneBilancio == "")
            {
                this._SezioneBilancio = null;
            }
        }

        #endregion

        #region PRIMARY KEY


        /// <summary>
        /// Static route to the key column names. PKList1 and PKList2 both return the same static
        /// list object, so changing it changes the column list for every caller.
        /// </summary>
        public static List<string> PKList1 => CGConto.PK.Columns;

        /// <summary>
        /// Instance route to the same shared list as PKList1.
        /// </summary>
        public List<string> PKList2 => CGConto.PK.Columns;

        /// <summary>
        /// Primary key to a entity object.
        /// </summary>
        public object PK0
        {
            // Reads the property, so a null field gives a key of empty string. Each read builds a
            // new PK.
            get
            {
                return new PK(this.Cd_CGConto);
            }
        }

        /// <summary>
        /// Primary key to a typed entity object.
        /// </summary>
        public PK PK1
        {
            // Same key as PK0, typed as PK, for passing to the FindByPK overloads.
            get
            {
                return new PK(this.Cd_CGConto);
            }
        }

        public Object[] PK2
        {
            // A one-element array in key-column order. It matches the Object[] overloads and
            // PK(object[]).
            get
            {
                return new Object[] { this.Cd_CGConto };
            }
        }

        /// <summary>
        /// Value holder for one CGConto key. Its public field can be changed after construction,
        /// and the FindByPK overloads read it when called.
        /// </summary>
        public class PK : IPK
        {

            /// <summary>
            /// Returns the static list itself, not a copy.
            /// </summary>
            public static List<string> Columns
            {
                get
                {
                    return PK.columns;
                }
            }
            /// <summary>
            /// The key value. It can be null when a PK is built directly with null, unlike PK0 and
            /// PK1, which read the null-safe property.
            /// </summary>
            public string Cd_CGConto;

            /// <summary>
            /// Stores the argument as given, with no null check or trimming.
            /// </summary>
            public PK(string Cd_CGConto)
            {
                this.Cd_CGConto = Cd_CGConto;
            }

            /// <summary>
            /// Takes only pk[0] and casts it to string. An empty array throws
            /// IndexOutOfRangeException, a non-string element throws InvalidCastException, and
            /// extra elements are ignored.
            /// </summary>
            public PK(object[] pk)
            {
                this.Cd_CGConto = (string)pk[0];
            }

            /// <summary>
            /// Builds a dynamic LINQ filter string for this key, joined to an optional extra
            /// condition.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Example: with extraFilter "Alias != null" the result is "(Cd_CGConto = <key
                // literal>) && (Alias != null)", the literal coming from ToDLinq. A null or blank
                // extraFilter returns the key filter alone.
                string filter = "Cd_CGConto = " + this.Cd_CGConto.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() ? filter : "({0}) && ({1})".Merge(filter,extraFilter);
            }

            /// <summary>
            /// Needs a non-null key; a PK built from null makes this call throw
            /// NullReferenceException.
            /// </summary>
            public override string ToString()
            {
                return this.Cd_CGConto.ToString();
            }
            
            /// <summary>
            /// Declared after the property that returns it; static field initializers still run
            /// before any member of PK is used.
            /// </summary>
            private static List<string> columns = new List<string>() { "Cd_CGConto" };
        }

        /// <summary>
        /// Returns a deferred query: nothing reaches the database until the caller enumerates it.
        /// Because the comparison runs in SQL, trailing blanks padding the stored char(12) value do
        /// not prevent a match.
        /// </summary>
        private static IQueryable<CGConto> findByPK(DC dc, string Cd_CGConto)
        {
            return from e in dc.CGConto where e.Cd_CGConto == Cd_CGConto select e;
        }

        /// <summary>
        /// Find entity by primary key, returns null if not found.
        /// </summary>
        /// <param name="Cd_CGConto"></param>
        /// <returns></returns>
        public static CGConto FindByPK(DC dc, string Cd_CGConto, string extraWhere = null) 
        {
            // The key filter comes first. extraWhere can only narrow the result, never widen it
            // past the one key.
            var query = CGConto.findByPK(dc, Cd_CGConto);
            // Only null skips the extra filter; any other string, blank included, goes to the
            // dynamic Where.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Runs the query. Returns the row, or null when no row has the key or extraWhere
            // excludes it.
            return query.FirstOrDefault();
        }


        /// <summary>
        /// Reads pk.Cd_CGConto at call time; a null pk throws NullReferenceException.
        /// </summary>
        public static CGConto FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return CGConto.FindByPK(dc, pk.Cd_CGConto, extraWhere);
        }

        /// <summary>
        /// Goes through PK(object[]), so the array rules of that constructor apply here.
        /// </summary>
        public static CGConto FindByPK(DC dc, Object[] pk, string extraWhere = null)
        {
            return CGConto.FindByPK(dc, new PK(pk), extraWhere);
        }
                          
        public static Object FindByPK(DC dc, String projection, string Cd_CGConto, string extraWhere = null) 
        {
            // Typed as non-generic IQueryable so the dynamic Select below can change the element
            // type.
            IQueryable query = CGConto.findByPK(dc, Cd_CGConto);

            // The filter is applied before the projection, so extraWhere is read against the
            // entity, not the projected members. Example: projection "Cd_CGConto, Descrizione"
            // with extraWhere "Alias != null" works, although Alias is not in the projection. The
            // filter sees every CGConto member, with or without a projection.
            if (extraWhere != null)
            {
                query = query.Where(extraWhere); 
            }

            if (projection != null)
            {
                // Example: projection "Cd_CGConto, Descrizione" becomes "new(Cd_CGConto,
                // Descrizione)", and each result carries just those two members. A null projection
                // returns whole CGConto entities.
                query = query.Select("new(" + projection + ")"); 
            }

            // Runs the query and buffers the rows. The key filter allows at most one row, so the
            // result is that row or null.
            var retValue = ((IEnumerable<object>)query).ToList();
            if (retValue.Count == 0)
            {
                return null;
            }
            return retValue[0];
        }

        /// <summary>
        /// Forwards pk.Cd_CGConto; a null pk throws before any query is built.
        /// </summary>
        public static Object FindByPK(DC dc, String projection, PK pk, string extraWhere = null)
        {
            return CGConto.FindByPK(dc, projection, pk.Cd_CGConto, extraWhere);
        }

        /// <summary>
        /// Forwards through PK(object[]) with the same array rules.
        /// </summary>
        public static Object FindByPK(DC dc, String projection, Object[] pks, string extraWhere = null)
        {
            return CGConto.FindByPK(dc, projection, new PK(pks), extraWhere);
        }              
      
        /// <summary>
        /// Composes the query the same way as the projecting FindByPK, including
        /// where-before-select, but returns rows through a DbDataReader.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, String projection, string Cd_CGConto, string extraWhere = null) 
        {
            // Same composition as the projecting FindByPK; only the way the result is returned
            // differs.
            IQueryable query = CGConto.findByPK(dc, Cd_CGConto);

            if (extraWhere != null)
            {
                query = query.Where(extraWhere); 
            }

            if (projection != null)
            {
                query = query.Select("new(" + projection + ")"); 
            }

            // Executes the command that dc.GetCommand produces for the composed query, instead of
            // letting LINQ build objects. The reader comes back unread, and the caller must read
            // and dispose it.
            return dc.GetCommand(query).ExecuteReader();

        }

        /// <summary>
        /// Forwards pk.Cd_CGConto; a null pk throws NullReferenceException.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, String projection, PK pk, string extraWhere = null)
        {
            return CGConto.FindByPK1(dc, projection, pk.Cd_CGConto, extraWhere);
        }

        /// <summary>
        /// Array form of FindByPK1, under its own name. It goes through PK(object[]) and keeps that
        /// constructor's rules.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, String projection, Object[] pks, string extraWhere = null)
        {
            return CGConto.FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

                 
        #endregion

        /// <summary>
        /// Attach the object and its subobjects to the dc context.
        /// Needed for insertions because the ViewModelInfo entities must be attached to the context.
        /// </summary>
        /// <param name="dc"></param>
        public void AttachToContext(DC dc) 
        {

            // Tested before anything is attached, so a rejected dc is left unchanged.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            // The entity itself is attached first, whatever its ChangeAction. Children follow only
            // for inserts.
            dc.AttachEntity(this);


            //Se l'istanza è da inserire, aggiungo anche gli oggetti collegati
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
            {

                // Ext_Banca is followed only when set. The parents held by the Ref_ properties and
                // the three lookup references are never visited by this method.
                if (this.Ext_Banca != null)
                {
                    this.Ext_Banca.AttachToContext(dc);                    
                }

                // Each child's own AttachToContext is called, set by set in the order listed
                // below. An empty set does nothing.
                this.Set_AR_AE.ForEach(e => { e.AttachToContext(dc); });

                this.Set_AR_AI.ForEach(e => { e.AttachToContext(dc); });

                this.Set_AR_VE.ForEach(e => { e.AttachToContext(dc); });

                this.Set_AR_VI.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo1_AE.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo1_AI.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo1_VE.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo1_VI.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo2_AE.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo2_AI.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo2_VE.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo2_VI.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo3_AE.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo3_AI.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo3_VE.ForEach(e => { e.AttachToContext(dc); });

                this.Set_ARGruppo3_VI.ForEach(e => { e.AttachToContext(dc); });

                // The Banca role sets are walked separately from Ext_Banca above, so a Banca
                // present in several of them is reached once per set.
                this.Set_Banca_Portafoglio.ForEach(e => { e.AttachToContext(dc); });

                this.Set_Banca_Sbf.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CF_Banca.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CF_Mastro.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CF_Merce.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CGCausaleAuto.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CGLiqCTAnno.ForEach(e => { e.AttachToContext(dc); });

                // Both CGMovR sets are walked, so a row present in both receives two calls.
                this.Set_CGMovR.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CGMovR_RR_Cd_CGConto.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CGMovT.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CGRicVoceConto.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CS_Anticipati.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CS_CostoAnticipati.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CS_CostoIndeducibile.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CS_CostoOrdinari.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CS_Immobilizzazioni.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CS_MinusValenza.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CS_Ordinari.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CS_PlusValenza.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CS_RiservaAnticipato.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CSGruppo_CostoOrdinari.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CSGruppo_Immobilizzazioni.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CSGruppo_MinusValenza.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CSGruppo_Ordinari.ForEach(e => { e.AttachToContext(dc); });

                this.Set_CSGruppo_PlusValenza.ForEach(e => { e.AttachToContext(dc); });

                // The plain and RR_ DOIva and DORig sets are walked one after the other, each
                // independently.
                this.Set_DOIva.ForEach(e => { e.AttachToContext(dc); });

                this.Set_DOIva_RR_Cd_CGConto.ForEach(e => { e.AttachToContext(dc); });

                this.Set_DORig.ForEach(e => { e.AttachToContext(dc); });

                this.Set_DORig_RR_Cd_CGConto.ForEach(e => { e.AttachToContext(dc); });

                this.Set_DORigSpesa.ForEach(e => { e.AttachToContext(dc); });

                this.Set_DOSpesa.ForEach(e => { e.AttachToContext(dc); });

                this.Set_F24CreditiDebiti.ForEach(e => { e.AttachToContext(dc); });

                this.Set_F24DelegaEnte.ForEach(e => { e.AttachToContext(dc); });

                this.Set_F24DelegaErario.ForEach(e => { e.AttachToContext(dc); });

                this.Set_F24DelegaInps.ForEach(e => { e.AttachToContext(dc); });

                this.Set_RRConfig.ForEach(e => { e.AttachToContext(dc); });

                this.Set_RRTes.ForEach(e => { e.AttachToContext(dc); });

                this.Set_RRTes_RR_Cd_CGConto.ForEach(e => { e.AttachToContext(dc); });

                this.Set_SC_Banca.ForEach(e => { e.AttachToContext(dc); });

                this.Set_SC_InPortafoglio.ForEach(e => { e.AttachToContext(dc); });

                this.Set_SC_InSbf.ForEach(e => { e.AttachToContext(dc); });

                this.Set_SC_Portafoglio.ForEach(e => { e.AttachToContext(dc); });

                // The eleven VBCassa sets follow the order of their fields.
                this.Set_VBCassa_Assegno.ForEach(e => { e.AttachToContext(dc); });

                this.Set_VBCassa_Contanti.ForEach(e => { e.AttachToContext(dc); });

                this.Set_VBCassa_CreditCard.ForEach(e => { e.AttachToContext(dc); });

                this.Set_VBCassa_Iva.ForEach(e => { e.AttachToContext(dc); });

                this.Set_VBCassa_NonIncassato.ForEach(e => { e.AttachToContext(dc); });

                this.Set_VBCassa_OmaggioIva.ForEach(e => { e.AttachToContext(dc); });

                this.Set_VBCassa_OmaggioMerce.ForEach(e => { e.AttachToContext(dc); });

                this.Set_VBCassa_Pos.ForEach(e => { e.AttachToContext(dc); });

                this.Set_VBCassa_Reso.ForEach(e => { e.AttachToContext(dc); });

                this.Set_VBCassa_Ticket.ForEach(e => { e.AttachToContext(dc); });

                this.Set_VBCassa_Vendita.ForEach(e => { e.AttachToContext(dc); });
            }
        }

        /// <summary>
        /// ATTENZIONE: non clona le proprietà navigator, tra cui anche i changetracker!
        /// </summary>
        /// <returns></returns>
        public CGConto Clone() {
            // Copies the 18 column fields through an object initializer, which writes the fields
            // after the constructor has run: no change events, a fresh tracker, empty EntitySets,
            // unloaded references and no cached Context. Ts is copied too, so the clone carries
            // the source's version value.
            return new CGConto() { _Cd_CGConto = this._Cd_CGConto, _Alias = this._Alias, _Cd_CAVda = this._Cd_CAVda, _Cd_CGBil1 = this._Cd_CGBil1, _Cd_CGBil2 = this._Cd_CGBil2, _Cd_CGMastro4 = this._Cd_CGMastro4, _Cd_RRConfig = this._Cd_RRConfig, _ContoBanca = this._ContoBanca, _ContoIva = this._ContoIva, _ContoMerceSpesa = this._ContoMerceSpesa, _Descrizione = this._Descrizione, _MastroClienti = this._MastroClienti, _MastroFornitori = this._MastroFornitori, _RATipo = this._RATipo, _RR_Enabled = this._RR_Enabled, _SezioneBilancio = this._SezioneBilancio, _TipoConto = this._TipoConto, _Ts = this._Ts };
        }

        /// <summary>
        /// Usato dall'altra da debugger
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Reads the field, not the property, so a null key prints as "CGConto(Cd_CGConto: )".
            return string.Format("CGConto(Cd_CGConto: {0})",  this._Cd_CGConto );
        }                

        /// <summary>
        /// The primary key column. Its CheckExpr rejects an empty key, which CK_CGConto_Cd_CGConto
        /// also tests in code.
        /// </summary>
        [ColumnEx(Length = 12 , CheckName = "CK_CGConto_Cd_CGConto", CheckExpr = "([Cd_CGConto]<>'')")]
        [Column(Storage="_Cd_CGConto", DbType="char(12) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CGConto
        {
            get
            {
                // Callers never see null, even if the field holds null after direct writes.
                return this._Cd_CGConto ?? "";
            }
            set
            {
                // Null becomes empty before the comparison. A field holding null that is set to
                // null therefore stores "" and raises both events once.
                value = value ?? "";
                if (this._Cd_CGConto != value)
                {
                    // The children in the EntitySets are linked by this value, and this setter
                    // does not touch them.
                    this.SendPropertyChanging();
                    this._Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }

        /// <summary>
        /// No normalization here: "" and null stay distinct, although a JSON round trip turns ""
        /// into null.
        /// </summary>
        [ColumnEx(Length = 12)]
        [Column(Storage = "_Alias", DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Alias
        {
            get
            {
                return this._Alias;
            }
            set
            {
                // The same value is ignored, so repeated writes raise no events and are not
                // recorded as changes.
                if (this._Alias != value)
                {
                    this.SendPropertyChanging();
                    this._Alias = value;
                    this.SendPropertyChanged("Alias");
                }
            }
        }

        /// <summary>
        /// Foreign key to CAVda. VEName and VEOtherKey name the table and column it refers to.
        /// </summary>
        [ColumnEx(Length = 12, VEName="CAVda", VEOtherKey="Cd_CAVda")]
        [Column(Storage = "_Cd_CAVda", DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CAVda
        {
            get
            {
                return this._Cd_CAVda;
            }
            set
            {
                if (this._Cd_CAVda != value)
                {
                    // Once Ref_CAVda has been loaded or assigned, the code can only change through
                    // Ref_CAVda; changing the bare key here would leave the held parent pointing
                    // elsewhere. Setting the current value passes, because the comparison comes
                    // first.
                    if (this._Ref_CAVda.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CAVda = value;
                    this.SendPropertyChanged("Cd_CAVda");
                }
            }
        }

        /// <summary>
        /// Foreign key to CGBil.Cd_CGBil, stored as varchar(20).
        /// </summary>
        [ColumnEx(Length = 20, VEName="CGBil", VEOtherKey="Cd_CGBil")]
        [Column(Storage = "_Cd_CGBil1", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGBil1
        {
            get
            {
                return this._Cd_CGBil1;
            }
            set
            {
                // Normalized before the comparison, so a value NullSafeTrimEnd maps to the stored
                // one counts as unchanged and raises nothing.
                value = value.NullSafeTrimEnd();
                if (this._Cd_CGBil1 != value)
                {
                    // Same rule as Cd_CAVda: after Ref_CGBil1 is loaded or assigned, change the
                    // parent instead of the code.
                    if (this._Ref_CGBil1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CGBil1 = value;
                    this.SendPropertyChanged("Cd_CGBil1");
                }
            }
        }

        /// <summary>
        /// Second key into CGBil, with the same normalization and throw rule as Cd_CGBil1, tied to
        /// Ref_CGBil2.
        /// </summary>
        [ColumnEx(Length = 20, VEName="CGBil", VEOtherKey="Cd_CGBil")]
        [Column(Storage = "_Cd_CGBil2", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGBil2
        {
            get
            {
                return this._Cd_CGBil2;
            }
            set
            {
                // Normalized before the comparison, as in Cd_CGBil1.
                value = value.NullSafeTrimEnd();
                if (this._Cd_CGBil2 != value)
                {
                    if (this._Ref_CGBil2.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CGBil2 = value;
                    this.SendPropertyChanged("Cd_CGBil2");
                }
            }
        }

        /// <summary>
        /// NOT NULL foreign key to CGMastro4 (ColumnRef CanBeNull false on its reference).
        /// </summary>
        [ColumnEx(Length = 12, VEName="CGMastro4", VEOtherKey="Cd_CGMastro4")]
        [Column(Storage = "_Cd_CGMastro4", DbType = "char(12) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGMastro4
        {
            get
            {
                // Empty is reported in place of null, which appears after Ref_CGMastro4 is set to
                // null.
                return this._Cd_CGMastro4 ?? "";
            }
            set
            {
                // Null becomes empty, matching the getter, so null and "" compare as the same
                // value.
                value = value ?? "";
                if (this._Cd_CGMastro4 != value)
                {
                    if (this._Ref_CGMastro4.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CGMastro4 = value;
                    this.SendPropertyChanged("Cd_CGMastro4");
                }
            }
        }

        /// <summary>
        /// Foreign key to RRConfig, char(10). It has no trimming, unlike the CGBil codes.
        /// </summary>
        [ColumnEx(Length = 10, VEName="RRConfig", VEOtherKey="Cd_RRConfig")]
        [Column(Storage = "_Cd_RRConfig", DbType = "char(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_RRConfig
        {
            get
            {
                return this._Cd_RRConfig;
            }
            set
            {
                // Throws once Ref_RRConfig holds a value, as the other foreign-key setters do.
                if (this._Cd_RRConfig != value)
                {
                    if (this._Ref_RRConfig.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_RRConfig = value;
                    this.SendPropertyChanged("Cd_RRConfig");
                }
            }
        }

        /// <summary>
        /// Plain bit column; the setter has no cross-field rule.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
        [Column(Storage = "_ContoBanca", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool ContoBanca
        {
            get
            {
                return this._ContoBanca;
            }
            set
            {
                if (this._ContoBanca != value)
                {
                    this.SendPropertyChanging();
                    this._ContoBanca = value;
                    this.SendPropertyChanged("ContoBanca");
                }
            }
        }

        /// <summary>
        /// Impostare a True se trattasi di Conto IVA (solo per conti Patrimoniali).
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false", Description = @"Impostare a True se trattasi di Conto IVA (solo per conti Patrimoniali).")]
        [Column(Storage = "_ContoIva", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool ContoIva
        {
            get
            {
                return this._ContoIva;
            }
            // Any value is accepted here. CK_CGConto_ContoIva checks its combination with the
            // Mastro flags and SezioneBilancio only when called.
            set
            {
                if (this._ContoIva != value)
                {
                    this.SendPropertyChanging();
                    this._ContoIva = value;
                    this.SendPropertyChanged("ContoIva");
                }
            }
        }

        /// <summary>
        /// No range check. Ref_CGContoContoMerceSpesa is joined on this value but is not refreshed
        /// when it changes.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 3, DefaultTS = "1")]
        [Column(Storage = "_ContoMerceSpesa", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public byte ContoMerceSpesa
        {
            get
            {
                return this._ContoMerceSpesa;
            }
            set
            {
                if (this._ContoMerceSpesa != value)
                {
                    this.SendPropertyChanging();
                    this._ContoMerceSpesa = value;
                    this.SendPropertyChanged("ContoMerceSpesa");
                }
            }
        }

        /// <summary>
        /// Descrizione del conto.
        /// </summary>
        [ColumnEx(Length = 60, DefaultTS = "\"<descrizione mancante>\"", Description = @"Descrizione del conto.")]
        [Column(Storage = "_Descrizione", DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                // The placeholder stands in for a null field, matching the constructor's start
                // value.
                return this._Descrizione ?? "<descrizione mancante>";
            }
            set
            {
                // Null becomes the placeholder and trailing blanks are cut before the comparison.
                // Example: "  Cassa  " is stored as "  Cassa" (leading blanks stay), and setting "
                // Cassa" again raises nothing. The 60-character limit is not enforced here.
                value = value ?? "<descrizione mancante>";
                value = value.TrimEnd();
                if (this._Descrizione != value)
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Impostare a True se il conto è un mastro clienti (deve essere patrimoniale).
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false", Description = @"Impostare a True se il conto è un mastro clienti (deve essere patrimoniale).")]
        [Column(Storage = "_MastroClienti", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool MastroClienti
        {
            get
            {
                return this._MastroClienti;
            }
            // No check against SezioneBilancio here; CK_CGConto_MastroClienti tests that pairing
            // separately.
            set
            {
                if (this._MastroClienti != value)
                {
                    this.SendPropertyChanging();
                    this._MastroClienti = value;
                    this.SendPropertyChanged("MastroClienti");
                }
            }
        }

        /// <summary>
        /// Impostare a True se il conto è un mastro fornitori (deve essere patrimoniale).
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false", Description = @"Impostare a True se il conto è un mastro fornitori (deve essere patrimoniale).")]
        [Column(Storage = "_MastroFornitori", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool MastroFornitori
        {
            get
            {
                return this._MastroFornitori;
            }
            // As with MastroClienti, the pairing with SezioneBilancio is left to
            // CK_CGConto_MastroFornitori.
            set
            {
                if (this._MastroFornitori != value)
                {
                    this.SendPropertyChanging();
                    this._MastroFornitori = value;
                    this.SendPropertyChanged("MastroFornitori");
                }
            }
        }

        /// <summary>
        /// The CheckExpr allows 1 to 4, but the setter accepts any byte. Range checks are left to
        /// ValidateCheck_CK_CGConto_RATipo and the constraint named here.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 3, DefaultTS = "1", CheckName = "CK_CGConto_RATipo", CheckExpr = "([RATipo]=(1) OR [RATipo]=(2) OR [RATipo]=(3) OR [RATipo]=(4))")]
        [Column(Storage = "_RATipo", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public byte RATipo
        {
            get
            {
                return this._RATipo;
            }
            set
            {
                if (this._RATipo != value)
                {
                    this.SendPropertyChanging();
                    this._RATipo = value;
                    this.SendPropertyChanged("RATipo");
                }
            }
        }

        /// <summary>
        /// Plain bit column, default false.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
        [Column(Storage = "_RR_Enabled", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool RR_Enabled
        {
            get
            {
                return this._RR_Enabled;
            }
            set
            {
                if (this._RR_Enabled != value)
                {
                    this.SendPropertyChanging();
                    this._RR_Enabled = value;
                    this.SendPropertyChanged("RR_Enabled");
                }
            }
        }

        /// <summary>
        /// The database generates this column, and with AutoSync.Always LINQ to SQL reads it back
        /// after each insert and update into _SezioneBilancio. A value set here can therefore be
        /// replaced by the database's. The Description lists P, E and O.
        /// </summary>
        [ColumnEx(Length = 1, Description = @"Sezione bilancio P = Patrimoniale, E = Economico, O = D'Ordine", CheckName = "CK_CGConto_SezioneBilancio", CheckExpr = "([SezioneBilancio]='O' OR ([SezioneBilancio]='E' OR [SezioneBilancio]='P'))")]
        [Column(Storage = "_SezioneBilancio", DbType = "char(1) Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        public string SezioneBilancio
        {
            get
            {
                return this._SezioneBilancio;
            }
            set
            {
                // No trimming or case change. The check compares the raw field against "O", "E"
                // and "P".
                if (this._SezioneBilancio != value)
                {
                    this.SendPropertyChanging();
                    this._SezioneBilancio = value;
                    this.SendPropertyChanged("SezioneBilancio");
                }
            }
        }

        /// <summary>
        /// Per the Description, 1 and 2 mean asset and liability for P accounts, or cost and
        /// revenue for E accounts. The setter accepts any byte.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 3, DefaultTS = "1", Description = "Per i conti Patrimoniali:     1 - Attivo       2 - Passivo  Per i conti Economici:       1 - Costo       2 - Ricavo  Per i conti d'Ordine:          Non gestito  (1)", CheckName = "CK_CGConto_TipoConto", CheckExpr = "([TipoConto]=(2) OR [TipoConto]=(1))")]
        [Column(Storage = "_TipoConto", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public byte TipoConto
        {
            get
            {
                return this._TipoConto;
            }
            set
            {
                if (this._TipoConto != value)
                {
                    this.SendPropertyChanging();
                    this._TipoConto = value;
                    this.SendPropertyChanged("TipoConto");
                }
            }
        }

        /// <summary>
        /// Timestamp version column. It is read back after insert and update, and LINQ to SQL
        /// compares it to detect concurrent changes.
        /// </summary>
        [ColumnEx(Length = 8)]
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        public Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if (this._Ts != value)
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// Parent side of Cd_CAVda; the CAVda row lists this entity in its Set_CGConto.
        /// </summary>
        [Association(Name = "FK_CGConto_CAVda", Storage = "_Ref_CAVda", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CAVda Ref_CAVda
        {
            get
            {
                return this._Ref_CAVda.Entity;
            }
            set
            {
                // The old parent is captured before anything changes, so it can be unlinked below.
                CAVda previousValue = this._Ref_CAVda.Entity;
                // Proceeds when the parent differs, or when nothing has been loaded or assigned
                // yet, so assigning null on a fresh entity still marks the reference as assigned.
                // A re-entrant call made during the Remove or Add below finds its value already in
                // place and returns at once.
                if (((previousValue != value) || (this._Ref_CAVda.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The reference is cleared before Remove, so a call back into this setter from
                    // the old parent's collection sees null on both sides and stops.
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda.Entity = null;
                        previousValue.Set_CGConto.Remove(this);
                    }
                    // Stored before Add for the same reason: a call back from the new parent's
                    // collection finds this value already set.
                    this._Ref_CAVda.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGConto.Add(this);
                        // Copied straight into the field, because the Cd_CAVda setter would throw
                        // now that the reference holds a value.
                        this._Cd_CAVda = value.Cd_CAVda;
                    }
                    else
                    {
                        // Clearing the parent also clears the code.
                        this._Cd_CAVda = default(string);
                    }
                    // Only Ref_CAVda is announced. Listeners bound to Cd_CAVda get no
                    // PropertyChanged for the code that changed along with it.
                    this.SendPropertyChanged("Ref_CAVda");
                }
            }
        }

        /// <summary>
        /// Parent side of Cd_CGBil1; the CGBil row tracks this entity in Set_CGConto1, distinct
        /// from Set_CGConto2 used by Ref_CGBil2. The setter follows the same steps as Ref_CAVda.
        /// </summary>
        [Association(Name = "FK_CGConto_CgBil1", Storage = "_Ref_CGBil1", ThisKey = "Cd_CGBil1", OtherKey = "Cd_CGBil", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CGBil Ref_CGBil1
        {
            get
            {
                return this._Ref_CGBil1.Entity;
            }
            set
            {
                CGBil previousValue = this._Ref_CGBil1.Entity;
                if (((previousValue != value) || (this._Ref_CGBil1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CGBil1.Entity = null;
                        previousValue.Set_CGConto1.Remove(this);
                    }
                    this._Ref_CGBil1.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGConto1.Add(this);
                        // The parent's Cd_CGBil is copied as is, without the NullSafeTrimEnd step
                        // the Cd_CGBil1 setter applies.
                        this._Cd_CGBil1 = value.Cd_CGBil;
                    }
                    else
                    {
                        this._Cd_CGBil1 = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGBil1");
                }
            }
        }

        /// <summary>
        /// Same steps as Ref_CGBil1, but through CGBil.Set_CGConto2 and the Cd_CGBil2 field.
        /// </summary>
        [Association(Name = "FK_CGConto_CgBil2", Storage = "_Ref_CGBil2", ThisKey = "Cd_CGBil2", OtherKey = "Cd_CGBil", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CGBil Ref_CGBil2
        {
            get
            {
                return this._Ref_CGBil2.Entity;
            }
            set
            {
                CGBil previousValue = this._Ref_CGBil2.Entity;
                if (((previousValue != value) || (this._Ref_CGBil2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CGBil2.Entity = null;
                        previousValue.Set_CGConto2.Remove(this);
                    }
                    this._Ref_CGBil2.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGConto2.Add(this);
                        this._Cd_CGBil2 = value.Cd_CGBil;
                    }
                    else
                    {
                        this._Cd_CGBil2 = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGBil2");
                }
            }
        }

        /// <summary>
        /// DeleteOnNull means that setting this reference to null makes LINQ to SQL delete this row
        /// at the next SubmitChanges. DeleteRule CASCADE records that the database removes the row
        /// when its CGMastro4 row goes.
        /// </summary>
        [Association(Name = "FK_CGConto_CGMastro4", Storage = "_Ref_CGMastro4", ThisKey = "Cd_CGMastro4", OtherKey = "Cd_CGMastro4", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [ColumnRef(CanBeNull = false)]
        public CGMastro4 Ref_CGMastro4
        {
            get
            {
                return this._Ref_CGMastro4.Entity;
            }
            set
            {
                CGMastro4 previousValue = this._Ref_CGMastro4.Entity;
                if (((previousValue != value) || (this._Ref_CGMastro4.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CGMastro4.Entity = null;
                        previousValue.Set_CGConto.Remove(this);
                    }
                    this._Ref_CGMastro4.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGConto.Add(this);
                        this._Cd_CGMastro4 = value.Cd_CGMastro4;
                    }
                    else
                    {
                        // Null is stored here, and the Cd_CGMastro4 getter then reports "".
                        this._Cd_CGMastro4 = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGMastro4");
                }
            }
        }

        /// <summary>
        /// Points at one RRConfig through Cd_RRConfig, while Set_RRConfig holds the RRConfig rows
        /// pointing back at this row through their own Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_CGConto_RRConfig", Storage = "_Ref_RRConfig", ThisKey = "Cd_RRConfig", OtherKey = "Cd_RRConfig", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public RRConfig Ref_RRConfig
        {
            get
            {
                return this._Ref_RRConfig.Entity;
            }
            set
            {
                RRConfig previousValue = this._Ref_RRConfig.Entity;
                if (((previousValue != value) || (this._Ref_RRConfig.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_RRConfig.Entity = null;
                        previousValue.Set_CGConto.Remove(this);
                    }
                    this._Ref_RRConfig.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGConto.Add(this);
                        this._Cd_RRConfig = value.Cd_RRConfig;
                    }
                    else
                    {
                        this._Cd_RRConfig = default(string);
                    }
                    this.SendPropertyChanged("Ref_RRConfig");
                }
            }
        }

        /// <summary>
        /// One-to-one link on this row's own key. No code is copied here, since the foreign key
        /// lives on Banca; the link is kept through Banca.Ref_CGConto.
        /// </summary>
        [Association(Name = "FK_Banca_CGConto", Storage = "_Ext_Banca", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsUnique = true)]
        public Banca Ext_Banca
        {
            get
            {
                return this._Ext_Banca.Entity;
            }
            set
            {
                // Same guard as the Ref_ setters: proceed on a different value, or when nothing
                // has been loaded or assigned yet.
                Banca previousValue = this._Ext_Banca.Entity;
                if (((previousValue != value) || (this._Ext_Banca.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before the old Banca is detached, so its Ref_CGConto setter, if
                        // it calls back here, finds nothing left to undo.
                        this._Ext_Banca.Entity = null;
                        previousValue.Ref_CGConto = null;
                    }
                    this._Ext_Banca.Entity = value;
                    if ((value != null))
                    {
                        // Set after storing the value, so the back-call from Banca finds this
                        // Banca already in place.
                        value.Ref_CGConto = this;
                    }
                    this.SendPropertyChanged("Ext_Banca");
                }
            }
        }

        /// <summary>
        /// AR rows whose Cd_CGConto_AE holds this key.
        /// </summary>
        [Association(Name = "FK_AR_CGConto_AE", Storage = "_Set_AR_AE", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_AE")]
        public EntitySet<AR> Set_AR_AE
        {
            get
            {
                return this._Set_AR_AE;
            }
            // Assign keeps this EntitySet instance and replaces its contents: current children
            // leave through detach_AR_AE and the given ones enter through attach_AR_AE. The same
            // holds for every set setter below.
            set
            {
                this._Set_AR_AE.Assign(value);
            }
        }

        /// <summary>
        /// Runs when an AR enters the set. PropertyChanging fires on this row first, then the
        /// child's Ref_CGConto_AE is pointed here.
        /// </summary>
        private void attach_AR_AE(AR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AE = this;
        }

        /// <summary>
        /// Runs when an AR leaves the set and clears the child's Ref_CGConto_AE.
        /// </summary>
        private void detach_AR_AE(AR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AE = null;
        }

        /// <summary>
        /// AR rows linked by Cd_CGConto_AI.
        /// </summary>
        [Association(Name = "FK_AR_CGConto_AI", Storage = "_Set_AR_AI", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_AI")]
        public EntitySet<AR> Set_AR_AI
        {
            get
            {
                return this._Set_AR_AI;
            }
            set
            {
                this._Set_AR_AI.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering AR's Ref_CGConto_AI here after raising PropertyChanging.
        /// </summary>
        private void attach_AR_AI(AR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AI = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_AI on the leaving AR.
        /// </summary>
        private void detach_AR_AI(AR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AI = null;
        }

        /// <summary>
        /// AR rows linked by Cd_CGConto_VE.
        /// </summary>
        [Association(Name = "FK_AR_CGConto_VE", Storage = "_Set_AR_VE", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_VE")]
        public EntitySet<AR> Set_AR_VE
        {
            get
            {
                return this._Set_AR_VE;
            }
            set
            {
                this._Set_AR_VE.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering AR's Ref_CGConto_VE here.
        /// </summary>
        private void attach_AR_VE(AR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VE = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_VE on the leaving AR.
        /// </summary>
        private void detach_AR_VE(AR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VE = null;
        }

        /// <summary>
        /// AR rows linked by Cd_CGConto_VI, the last of the four AR roles.
        /// </summary>
        [Association(Name = "FK_AR_CGConto_VI", Storage = "_Set_AR_VI", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_VI")]
        public EntitySet<AR> Set_AR_VI
        {
            get
            {
                return this._Set_AR_VI;
            }
            set
            {
                this._Set_AR_VI.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering AR's Ref_CGConto_VI here.
        /// </summary>
        private void attach_AR_VI(AR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VI = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_VI on the leaving AR.
        /// </summary>
        private void detach_AR_VI(AR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VI = null;
        }

        /// <summary>
        /// ARGruppo1 rows linked by Cd_CGConto_AE; the same four roles as AR repeat for each
        /// ARGruppo table.
        /// </summary>
        [Association(Name = "FK_ARGruppo1_CGConto_AE", Storage = "_Set_ARGruppo1_AE", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_AE")]
        public EntitySet<ARGruppo1> Set_ARGruppo1_AE
        {
            get
            {
                return this._Set_ARGruppo1_AE;
            }
            set
            {
                this._Set_ARGruppo1_AE.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo1's Ref_CGConto_AE here.
        /// </summary>
        private void attach_ARGruppo1_AE(ARGruppo1 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AE = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_AE on the leaving ARGruppo1.
        /// </summary>
        private void detach_ARGruppo1_AE(ARGruppo1 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AE = null;
        }

        /// <summary>
        /// ARGruppo1 rows linked by Cd_CGConto_AI.
        /// </summary>
        [Association(Name = "FK_ARGruppo1_CGConto_AI", Storage = "_Set_ARGruppo1_AI", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_AI")]
        public EntitySet<ARGruppo1> Set_ARGruppo1_AI
        {
            get
            {
                return this._Set_ARGruppo1_AI;
            }
            set
            {
                this._Set_ARGruppo1_AI.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo1's Ref_CGConto_AI here.
        /// </summary>
        private void attach_ARGruppo1_AI(ARGruppo1 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AI = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_AI on the leaving ARGruppo1.
        /// </summary>
        private void detach_ARGruppo1_AI(ARGruppo1 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AI = null;
        }

        /// <summary>
        /// ARGruppo1 rows linked by Cd_CGConto_VE.
        /// </summary>
        [Association(Name = "FK_ARGruppo1_CGConto_VE", Storage = "_Set_ARGruppo1_VE", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_VE")]
        public EntitySet<ARGruppo1> Set_ARGruppo1_VE
        {
            get
            {
                return this._Set_ARGruppo1_VE;
            }
            set
            {
                this._Set_ARGruppo1_VE.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo1's Ref_CGConto_VE here.
        /// </summary>
        private void attach_ARGruppo1_VE(ARGruppo1 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VE = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_VE on the leaving ARGruppo1.
        /// </summary>
        private void detach_ARGruppo1_VE(ARGruppo1 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VE = null;
        }

        /// <summary>
        /// ARGruppo1 rows linked by Cd_CGConto_VI.
        /// </summary>
        [Association(Name = "FK_ARGruppo1_CGConto_VI", Storage = "_Set_ARGruppo1_VI", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_VI")]
        public EntitySet<ARGruppo1> Set_ARGruppo1_VI
        {
            get
            {
                return this._Set_ARGruppo1_VI;
            }
            set
            {
                this._Set_ARGruppo1_VI.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo1's Ref_CGConto_VI here.
        /// </summary>
        private void attach_ARGruppo1_VI(ARGruppo1 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VI = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_VI on the leaving ARGruppo1.
        /// </summary>
        private void detach_ARGruppo1_VI(ARGruppo1 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VI = null;
        }

        /// <summary>
        /// ARGruppo2 rows linked by Cd_CGConto_AE.
        /// </summary>
        [Association(Name = "FK_ARGruppo2_CGConto_AE", Storage = "_Set_ARGruppo2_AE", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_AE")]
        public EntitySet<ARGruppo2> Set_ARGruppo2_AE
        {
            get
            {
                return this._Set_ARGruppo2_AE;
            }
            set
            {
                this._Set_ARGruppo2_AE.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo2's Ref_CGConto_AE here.
        /// </summary>
        private void attach_ARGruppo2_AE(ARGruppo2 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AE = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_AE on the leaving ARGruppo2.
        /// </summary>
        private void detach_ARGruppo2_AE(ARGruppo2 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AE = null;
        }

        /// <summary>
        /// ARGruppo2 rows linked by Cd_CGConto_AI.
        /// </summary>
        [Association(Name = "FK_ARGruppo2_CGConto_AI", Storage = "_Set_ARGruppo2_AI", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_AI")]
        public EntitySet<ARGruppo2> Set_ARGruppo2_AI
        {
            get
            {
                return this._Set_ARGruppo2_AI;
            }
            set
            {
                this._Set_ARGruppo2_AI.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo2's Ref_CGConto_AI here.
        /// </summary>
        private void attach_ARGruppo2_AI(ARGruppo2 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AI = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_AI on the leaving ARGruppo2.
        /// </summary>
        private void detach_ARGruppo2_AI(ARGruppo2 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AI = null;
        }

        /// <summary>
        /// ARGruppo2 rows linked by Cd_CGConto_VE.
        /// </summary>
        [Association(Name = "FK_ARGruppo2_CGConto_VE", Storage = "_Set_ARGruppo2_VE", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_VE")]
        public EntitySet<ARGruppo2> Set_ARGruppo2_VE
        {
            get
            {
                return this._Set_ARGruppo2_VE;
            }
            set
            {
                this._Set_ARGruppo2_VE.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo2's Ref_CGConto_VE here.
        /// </summary>
        private void attach_ARGruppo2_VE(ARGruppo2 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VE = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_VE on the leaving ARGruppo2.
        /// </summary>
        private void detach_ARGruppo2_VE(ARGruppo2 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VE = null;
        }

        /// <summary>
        /// ARGruppo2 rows linked by Cd_CGConto_VI.
        /// </summary>
        [Association(Name = "FK_ARGruppo2_CGConto_VI", Storage = "_Set_ARGruppo2_VI", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_VI")]
        public EntitySet<ARGruppo2> Set_ARGruppo2_VI
        {
            get
            {
                return this._Set_ARGruppo2_VI;
            }
            set
            {
                this._Set_ARGruppo2_VI.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo2's Ref_CGConto_VI here.
        /// </summary>
        private void attach_ARGruppo2_VI(ARGruppo2 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VI = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_VI on the leaving ARGruppo2.
        /// </summary>
        private void detach_ARGruppo2_VI(ARGruppo2 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VI = null;
        }

        /// <summary>
        /// ARGruppo3 rows linked by Cd_CGConto_AE.
        /// </summary>
        [Association(Name = "FK_ARGruppo3_CGConto_AE", Storage = "_Set_ARGruppo3_AE", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_AE")]
        public EntitySet<ARGruppo3> Set_ARGruppo3_AE
        {
            get
            {
                return this._Set_ARGruppo3_AE;
            }
            set
            {
                this._Set_ARGruppo3_AE.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo3's Ref_CGConto_AE here.
        /// </summary>
        private void attach_ARGruppo3_AE(ARGruppo3 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AE = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_AE on the leaving ARGruppo3.
        /// </summary>
        private void detach_ARGruppo3_AE(ARGruppo3 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AE = null;
        }

        /// <summary>
        /// ARGruppo3 rows linked by Cd_CGConto_AI.
        /// </summary>
        [Association(Name = "FK_ARGruppo3_CGConto_AI", Storage = "_Set_ARGruppo3_AI", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_AI")]
        public EntitySet<ARGruppo3> Set_ARGruppo3_AI
        {
            get
            {
                return this._Set_ARGruppo3_AI;
            }
            set
            {
                this._Set_ARGruppo3_AI.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo3's Ref_CGConto_AI here.
        /// </summary>
        private void attach_ARGruppo3_AI(ARGruppo3 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AI = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_AI on the leaving ARGruppo3.
        /// </summary>
        private void detach_ARGruppo3_AI(ARGruppo3 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_AI = null;
        }

        /// <summary>
        /// ARGruppo3 rows linked by Cd_CGConto_VE.
        /// </summary>
        [Association(Name = "FK_ARGruppo3_CGConto_VE", Storage = "_Set_ARGruppo3_VE", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_VE")]
        public EntitySet<ARGruppo3> Set_ARGruppo3_VE
        {
            get
            {
                return this._Set_ARGruppo3_VE;
            }
            set
            {
                this._Set_ARGruppo3_VE.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo3's Ref_CGConto_VE here.
        /// </summary>
        private void attach_ARGruppo3_VE(ARGruppo3 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VE = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_VE on the leaving ARGruppo3.
        /// </summary>
        private void detach_ARGruppo3_VE(ARGruppo3 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VE = null;
        }

        /// <summary>
        /// ARGruppo3 rows linked by Cd_CGConto_VI.
        /// </summary>
        [Association(Name = "FK_ARGruppo3_CGConto_VI", Storage = "_Set_ARGruppo3_VI", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_VI")]
        public EntitySet<ARGruppo3> Set_ARGruppo3_VI
        {
            get
            {
                return this._Set_ARGruppo3_VI;
            }
            set
            {
                this._Set_ARGruppo3_VI.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering ARGruppo3's Ref_CGConto_VI here.
        /// </summary>
        private void attach_ARGruppo3_VI(ARGruppo3 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VI = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_VI on the leaving ARGruppo3.
        /// </summary>
        private void detach_ARGruppo3_VI(ARGruppo3 entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_VI = null;
        }

        /// <summary>
        /// Banca rows whose Cd_CGConto_Portafoglio holds this key. A Banca here is independent of
        /// the one in Ext_Banca.
        /// </summary>
        [Association(Name = "FK_Banca_CGConto_Portafoglio", Storage = "_Set_Banca_Portafoglio", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Portafoglio")]
        public EntitySet<Banca> Set_Banca_Portafoglio
        {
            get
            {
                return this._Set_Banca_Portafoglio;
            }
            set
            {
                this._Set_Banca_Portafoglio.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering Banca's Ref_CGConto_Portafoglio here. Its Ref_CGConto, used by
        /// Ext_Banca, is not touched.
        /// </summary>
        private void attach_Banca_Portafoglio(Banca entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Portafoglio = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Portafoglio on the leaving Banca.
        /// </summary>
        private void detach_Banca_Portafoglio(Banca entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Portafoglio = null;
        }

        /// <summary>
        /// Banca rows linked by Cd_CGConto_Sbf.
        /// </summary>
        [Association(Name = "FK_Banca_CGConto_Sbf", Storage = "_Set_Banca_Sbf", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Sbf")]
        public EntitySet<Banca> Set_Banca_Sbf
        {
            get
            {
                return this._Set_Banca_Sbf;
            }
            set
            {
                this._Set_Banca_Sbf.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering Banca's Ref_CGConto_Sbf here.
        /// </summary>
        private void attach_Banca_Sbf(Banca entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Sbf = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Sbf on the leaving Banca.
        /// </summary>
        private void detach_Banca_Sbf(Banca entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Sbf = null;
        }

        /// <summary>
        /// CF rows linked by Cd_CGConto_Banca.
        /// </summary>
        [Association(Name = "FK_CF_CGConto_Banca", Storage = "_Set_CF_Banca", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Banca")]
        public EntitySet<CF> Set_CF_Banca
        {
            get
            {
                return this._Set_CF_Banca;
            }
            set
            {
                this._Set_CF_Banca.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CF's Ref_CGConto_Banca here.
        /// </summary>
        private void attach_CF_Banca(CF entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Banca = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Banca on the leaving CF.
        /// </summary>
        private void detach_CF_Banca(CF entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Banca = null;
        }

        /// <summary>
        /// CF rows linked by Cd_CGConto_Mastro.
        /// </summary>
        [Association(Name = "FK_CF_CGConto_Mastro", Storage = "_Set_CF_Mastro", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Mastro")]
        public EntitySet<CF> Set_CF_Mastro
        {
            get
            {
                return this._Set_CF_Mastro;
            }
            set
            {
                this._Set_CF_Mastro.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CF's Ref_CGConto_Mastro here.
        /// </summary>
        private void attach_CF_Mastro(CF entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Mastro = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Mastro on the leaving CF.
        /// </summary>
        private void detach_CF_Mastro(CF entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Mastro = null;
        }

        /// <summary>
        /// CF rows linked by Cd_CGConto_Merce.
        /// </summary>
        [Association(Name = "FK_CF_CGConto_Merce", Storage = "_Set_CF_Merce", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Merce")]
        public EntitySet<CF> Set_CF_Merce
        {
            get
            {
                return this._Set_CF_Merce;
            }
            set
            {
                this._Set_CF_Merce.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CF's Ref_CGConto_Merce here.
        /// </summary>
        private void attach_CF_Merce(CF entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Merce = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Merce on the leaving CF.
        /// </summary>
        private void detach_CF_Merce(CF entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Merce = null;
        }

        /// <summary>
        /// CGCausaleAuto rows whose own Cd_CGConto holds this key.
        /// </summary>
        [Association(Name = "FK_CGCausaleAuto_CGConto", Storage = "_Set_CGCausaleAuto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<CGCausaleAuto> Set_CGCausaleAuto
        {
            get
            {
                return this._Set_CGCausaleAuto;
            }
            set
            {
                this._Set_CGCausaleAuto.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CGCausaleAuto's Ref_CGConto here.
        /// </summary>
        private void attach_CGCausaleAuto(CGCausaleAuto entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving CGCausaleAuto.
        /// </summary>
        private void detach_CGCausaleAuto(CGCausaleAuto entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// CGLiqCTAnno rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_CGLiqCTAnno_CGConto", Storage = "_Set_CGLiqCTAnno", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<CGLiqCTAnno> Set_CGLiqCTAnno
        {
            get
            {
                return this._Set_CGLiqCTAnno;
            }
            set
            {
                this._Set_CGLiqCTAnno.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CGLiqCTAnno's Ref_CGConto here.
        /// </summary>
        private void attach_CGLiqCTAnno(CGLiqCTAnno entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving CGLiqCTAnno.
        /// </summary>
        private void detach_CGLiqCTAnno(CGLiqCTAnno entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// CGMovR rows linked by their Cd_CGConto, apart from the RR_ relation below.
        /// </summary>
        [Association(Name = "FK_CGMovR_CGConto", Storage = "_Set_CGMovR", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<CGMovR> Set_CGMovR
        {
            get
            {
                return this._Set_CGMovR;
            }
            set
            {
                this._Set_CGMovR.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CGMovR's Ref_CGConto here. Its Ref_RR_Cd_CGConto is left alone.
        /// </summary>
        private void attach_CGMovR(CGMovR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving CGMovR.
        /// </summary>
        private void detach_CGMovR(CGMovR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// CGMovR rows linked by RR_Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_CGMovR_RR_Cd_CGConto", Storage = "_Set_CGMovR_RR_Cd_CGConto", ThisKey = "Cd_CGConto", OtherKey = "RR_Cd_CGConto")]
        public EntitySet<CGMovR> Set_CGMovR_RR_Cd_CGConto
        {
            get
            {
                return this._Set_CGMovR_RR_Cd_CGConto;
            }
            set
            {
                this._Set_CGMovR_RR_Cd_CGConto.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CGMovR's Ref_RR_Cd_CGConto here, not its Ref_CGConto.
        /// </summary>
        private void attach_CGMovR_RR_Cd_CGConto(CGMovR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_RR_Cd_CGConto = this;
        }

        /// <summary>
        /// Clears only Ref_RR_Cd_CGConto; a link through Set_CGMovR stays.
        /// </summary>
        private void detach_CGMovR_RR_Cd_CGConto(CGMovR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_RR_Cd_CGConto = null;
        }

        /// <summary>
        /// CGMovT rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_CGMovT_CGConto", Storage = "_Set_CGMovT", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<CGMovT> Set_CGMovT
        {
            get
            {
                return this._Set_CGMovT;
            }
            set
            {
                this._Set_CGMovT.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CGMovT's Ref_CGConto here.
        /// </summary>
        private void attach_CGMovT(CGMovT entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving CGMovT.
        /// </summary>
        private void detach_CGMovT(CGMovT entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// CGRicVoceConto rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_CGRicVoceConto_CGConto", Storage = "_Set_CGRicVoceConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<CGRicVoceConto> Set_CGRicVoceConto
        {
            get
            {
                return this._Set_CGRicVoceConto;
            }
            set
            {
                this._Set_CGRicVoceConto.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CGRicVoceConto's Ref_CGConto here.
        /// </summary>
        private void attach_CGRicVoceConto(CGRicVoceConto entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving CGRicVoceConto.
        /// </summary>
        private void detach_CGRicVoceConto(CGRicVoceConto entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// CS rows linked by Cd_CGConto_Anticipati, the first of nine CS roles.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_Anticipati", Storage = "_Set_CS_Anticipati", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Anticipati")]
        public EntitySet<CS> Set_CS_Anticipati
        {
            get
            {
                return this._Set_CS_Anticipati;
            }
            set
            {
                this._Set_CS_Anticipati.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CS's Ref_CGConto_Anticipati here.
        /// </summary>
        private void attach_CS_Anticipati(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Anticipati = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Anticipati on the leaving CS.
        /// </summary>
        private void detach_CS_Anticipati(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Anticipati = null;
        }

        /// <summary>
        /// CS rows linked by Cd_CGConto_CostoAnticipati.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_CostoAnticipati", Storage = "_Set_CS_CostoAnticipati", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_CostoAnticipati")]
        public EntitySet<CS> Set_CS_CostoAnticipati
        {
            get
            {
                return this._Set_CS_CostoAnticipati;
            }
            set
            {
                this._Set_CS_CostoAnticipati.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CS's Ref_CGConto_CostoAnticipati here.
        /// </summary>
        private void attach_CS_CostoAnticipati(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_CostoAnticipati = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_CostoAnticipati on the leaving CS.
        /// </summary>
        private void detach_CS_CostoAnticipati(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_CostoAnticipati = null;
        }

        /// <summary>
        /// CS rows linked by Cd_CGConto_CostoIndeducibile.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_CostoIndeducibile", Storage = "_Set_CS_CostoIndeducibile", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_CostoIndeducibile")]
        public EntitySet<CS> Set_CS_CostoIndeducibile
        {
            get
            {
                return this._Set_CS_CostoIndeducibile;
            }
            set
            {
                this._Set_CS_CostoIndeducibile.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CS's Ref_CGConto_CostoIndeducibile here.
        /// </summary>
        private void attach_CS_CostoIndeducibile(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_CostoIndeducibile = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_CostoIndeducibile on the leaving CS.
        /// </summary>
        private void detach_CS_CostoIndeducibile(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_CostoIndeducibile = null;
        }

        /// <summary>
        /// CS rows linked by Cd_CGConto_CostoOrdinari.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_CostoOrdinari", Storage = "_Set_CS_CostoOrdinari", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_CostoOrdinari")]
        public EntitySet<CS> Set_CS_CostoOrdinari
        {
            get
            {
                return this._Set_CS_CostoOrdinari;
            }
            set
            {
                this._Set_CS_CostoOrdinari.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CS's Ref_CGConto_CostoOrdinari here.
        /// </summary>
        private void attach_CS_CostoOrdinari(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_CostoOrdinari = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_CostoOrdinari on the leaving CS.
        /// </summary>
        private void detach_CS_CostoOrdinari(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_CostoOrdinari = null;
        }

        /// <summary>
        /// CS rows linked by Cd_CGConto_Immobilizzazioni.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_Immobilizzazioni", Storage = "_Set_CS_Immobilizzazioni", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Immobilizzazioni")]
        public EntitySet<CS> Set_CS_Immobilizzazioni
        {
            get
            {
                return this._Set_CS_Immobilizzazioni;
            }
            set
            {
                this._Set_CS_Immobilizzazioni.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CS's Ref_CGConto_Immobilizzazioni here.
        /// </summary>
        private void attach_CS_Immobilizzazioni(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Immobilizzazioni = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Immobilizzazioni on the leaving CS.
        /// </summary>
        private void detach_CS_Immobilizzazioni(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Immobilizzazioni = null;
        }

        /// <summary>
        /// CS rows linked by Cd_CGConto_MinusValenza.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_MinusValenza", Storage = "_Set_CS_MinusValenza", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_MinusValenza")]
        public EntitySet<CS> Set_CS_MinusValenza
        {
            get
            {
                return this._Set_CS_MinusValenza;
            }
            set
            {
                this._Set_CS_MinusValenza.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CS's Ref_CGConto_MinusValenza here.
        /// </summary>
        private void attach_CS_MinusValenza(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_MinusValenza = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_MinusValenza on the leaving CS.
        /// </summary>
        private void detach_CS_MinusValenza(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_MinusValenza = null;
        }

        /// <summary>
        /// CS rows linked by Cd_CGConto_Ordinari.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_Ordinari", Storage = "_Set_CS_Ordinari", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Ordinari")]
        public EntitySet<CS> Set_CS_Ordinari
        {
            get
            {
                return this._Set_CS_Ordinari;
            }
            set
            {
                this._Set_CS_Ordinari.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CS's Ref_CGConto_Ordinari here.
        /// </summary>
        private void attach_CS_Ordinari(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Ordinari = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Ordinari on the leaving CS.
        /// </summary>
        private void detach_CS_Ordinari(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Ordinari = null;
        }

        /// <summary>
        /// CS rows linked by Cd_CGConto_PlusValenza.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_PlusValenza", Storage = "_Set_CS_PlusValenza", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_PlusValenza")]
        public EntitySet<CS> Set_CS_PlusValenza
        {
            get
            {
                return this._Set_CS_PlusValenza;
            }
            set
            {
                this._Set_CS_PlusValenza.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CS's Ref_CGConto_PlusValenza here.
        /// </summary>
        private void attach_CS_PlusValenza(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_PlusValenza = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_PlusValenza on the leaving CS.
        /// </summary>
        private void detach_CS_PlusValenza(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_PlusValenza = null;
        }

        /// <summary>
        /// CS rows linked by Cd_CGConto_RiservaAnticipato.
        /// </summary>
        [Association(Name = "FK_CS_CGConto_RiservaAnticipato", Storage = "_Set_CS_RiservaAnticipato", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_RiservaAnticipato")]
        public EntitySet<CS> Set_CS_RiservaAnticipato
        {
            get
            {
                return this._Set_CS_RiservaAnticipato;
            }
            set
            {
                this._Set_CS_RiservaAnticipato.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CS's Ref_CGConto_RiservaAnticipato here.
        /// </summary>
        private void attach_CS_RiservaAnticipato(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_RiservaAnticipato = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_RiservaAnticipato on the leaving CS.
        /// </summary>
        private void detach_CS_RiservaAnticipato(CS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_RiservaAnticipato = null;
        }

        /// <summary>
        /// CSGruppo rows linked by Cd_CGConto_CostoOrdinari; CSGruppo repeats five of the CS roles.
        /// </summary>
        [Association(Name = "FK_CSGruppo_CGConto_CostoOrdinari", Storage = "_Set_CSGruppo_CostoOrdinari", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_CostoOrdinari")]
        public EntitySet<CSGruppo> Set_CSGruppo_CostoOrdinari
        {
            get
            {
                return this._Set_CSGruppo_CostoOrdinari;
            }
            set
            {
                this._Set_CSGruppo_CostoOrdinari.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CSGruppo's Ref_CGConto_CostoOrdinari here.
        /// </summary>
        private void attach_CSGruppo_CostoOrdinari(CSGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_CostoOrdinari = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_CostoOrdinari on the leaving CSGruppo.
        /// </summary>
        private void detach_CSGruppo_CostoOrdinari(CSGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_CostoOrdinari = null;
        }

        /// <summary>
        /// CSGruppo rows linked by Cd_CGConto_Immobilizzazioni.
        /// </summary>
        [Association(Name = "FK_CSGruppo_CGConto_Immobilizzazioni", Storage = "_Set_CSGruppo_Immobilizzazioni", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Immobilizzazioni")]
        public EntitySet<CSGruppo> Set_CSGruppo_Immobilizzazioni
        {
            get
            {
                return this._Set_CSGruppo_Immobilizzazioni;
            }
            set
            {
                this._Set_CSGruppo_Immobilizzazioni.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CSGruppo's Ref_CGConto_Immobilizzazioni here.
        /// </summary>
        private void attach_CSGruppo_Immobilizzazioni(CSGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Immobilizzazioni = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Immobilizzazioni on the leaving CSGruppo.
        /// </summary>
        private void detach_CSGruppo_Immobilizzazioni(CSGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Immobilizzazioni = null;
        }

        /// <summary>
        /// CSGruppo rows linked by Cd_CGConto_MinusValenza.
        /// </summary>
        [Association(Name = "FK_CSGruppo_CGConto_MinusValenza", Storage = "_Set_CSGruppo_MinusValenza", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_MinusValenza")]
        public EntitySet<CSGruppo> Set_CSGruppo_MinusValenza
        {
            get
            {
                return this._Set_CSGruppo_MinusValenza;
            }
            set
            {
                this._Set_CSGruppo_MinusValenza.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CSGruppo's Ref_CGConto_MinusValenza here.
        /// </summary>
        private void attach_CSGruppo_MinusValenza(CSGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_MinusValenza = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_MinusValenza on the leaving CSGruppo.
        /// </summary>
        private void detach_CSGruppo_MinusValenza(CSGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_MinusValenza = null;
        }

        /// <summary>
        /// CSGruppo rows linked by Cd_CGConto_Ordinari.
        /// </summary>
        [Association(Name = "FK_CSGruppo_CGConto_Ordinari", Storage = "_Set_CSGruppo_Ordinari", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Ordinari")]
        public EntitySet<CSGruppo> Set_CSGruppo_Ordinari
        {
            get
            {
                return this._Set_CSGruppo_Ordinari;
            }
            set
            {
                this._Set_CSGruppo_Ordinari.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CSGruppo's Ref_CGConto_Ordinari here.
        /// </summary>
        private void attach_CSGruppo_Ordinari(CSGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Ordinari = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Ordinari on the leaving CSGruppo.
        /// </summary>
        private void detach_CSGruppo_Ordinari(CSGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Ordinari = null;
        }

        /// <summary>
        /// CSGruppo rows linked by Cd_CGConto_PlusValenza.
        /// </summary>
        [Association(Name = "FK_CSGruppo_CGConto_PlusValenza", Storage = "_Set_CSGruppo_PlusValenza", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_PlusValenza")]
        public EntitySet<CSGruppo> Set_CSGruppo_PlusValenza
        {
            get
            {
                return this._Set_CSGruppo_PlusValenza;
            }
            set
            {
                this._Set_CSGruppo_PlusValenza.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering CSGruppo's Ref_CGConto_PlusValenza here.
        /// </summary>
        private void attach_CSGruppo_PlusValenza(CSGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_PlusValenza = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_PlusValenza on the leaving CSGruppo.
        /// </summary>
        private void detach_CSGruppo_PlusValenza(CSGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_PlusValenza = null;
        }

        /// <summary>
        /// DOIva rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_DOIva_CGConto", Storage = "_Set_DOIva", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<DOIva> Set_DOIva
        {
            get
            {
                return this._Set_DOIva;
            }
            set
            {
                this._Set_DOIva.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering DOIva's Ref_CGConto here.
        /// </summary>
        private void attach_DOIva(DOIva entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving DOIva.
        /// </summary>
        private void detach_DOIva(DOIva entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// DOIva rows linked by RR_Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_DOIva_RR_CGConto", Storage = "_Set_DOIva_RR_Cd_CGConto", ThisKey = "Cd_CGConto", OtherKey = "RR_Cd_CGConto")]
        public EntitySet<DOIva> Set_DOIva_RR_Cd_CGConto
        {
            get
            {
                return this._Set_DOIva_RR_Cd_CGConto;
            }
            set
            {
                this._Set_DOIva_RR_Cd_CGConto.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering DOIva's Ref_RR_Cd_CGConto here.
        /// </summary>
        private void attach_DOIva_RR_Cd_CGConto(DOIva entity)
        {
            this.SendPropertyChanging();
            entity.Ref_RR_Cd_CGConto = this;
        }

        /// <summary>
        /// Clears only Ref_RR_Cd_CGConto on the leaving DOIva.
        /// </summary>
        private void detach_DOIva_RR_Cd_CGConto(DOIva entity)
        {
            this.SendPropertyChanging();
            entity.Ref_RR_Cd_CGConto = null;
        }

        /// <summary>
        /// DORig rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_DORig_CGConto", Storage = "_Set_DORig", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<DORig> Set_DORig
        {
            get
            {
                return this._Set_DORig;
            }
            set
            {
                this._Set_DORig.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering DORig's Ref_CGConto here.
        /// </summary>
        private void attach_DORig(DORig entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving DORig.
        /// </summary>
        private void detach_DORig(DORig entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// DORig rows linked by RR_Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_DoRig_RR_Cd_CGConto", Storage = "_Set_DORig_RR_Cd_CGConto", ThisKey = "Cd_CGConto", OtherKey = "RR_Cd_CGConto")]
        public EntitySet<DORig> Set_DORig_RR_Cd_CGConto
        {
            get
            {
                return this._Set_DORig_RR_Cd_CGConto;
            }
            set
            {
                this._Set_DORig_RR_Cd_CGConto.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering DORig's Ref_RR_Cd_CGConto here.
        /// </summary>
        private void attach_DORig_RR_Cd_CGConto(DORig entity)
        {
            this.SendPropertyChanging();
            entity.Ref_RR_Cd_CGConto = this;
        }

        /// <summary>
        /// Clears only Ref_RR_Cd_CGConto on the leaving DORig.
        /// </summary>
        private void detach_DORig_RR_Cd_CGConto(DORig entity)
        {
            this.SendPropertyChanging();
            entity.Ref_RR_Cd_CGConto = null;
        }

        /// <summary>
        /// DORigSpesa rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_DORigSpesa_CGConto", Storage = "_Set_DORigSpesa", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<DORigSpesa> Set_DORigSpesa
        {
            get
            {
                return this._Set_DORigSpesa;
            }
            set
            {
                this._Set_DORigSpesa.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering DORigSpesa's Ref_CGConto here.
        /// </summary>
        private void attach_DORigSpesa(DORigSpesa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving DORigSpesa.
        /// </summary>
        private void detach_DORigSpesa(DORigSpesa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// DOSpesa rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_DOSpesa_CGConto", Storage = "_Set_DOSpesa", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<DOSpesa> Set_DOSpesa
        {
            get
            {
                return this._Set_DOSpesa;
            }
            set
            {
                this._Set_DOSpesa.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering DOSpesa's Ref_CGConto here.
        /// </summary>
        private void attach_DOSpesa(DOSpesa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving DOSpesa.
        /// </summary>
        private void detach_DOSpesa(DOSpesa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// F24CreditiDebiti rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_F24CreditiDebiti_CGConto", Storage = "_Set_F24CreditiDebiti", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
        {
            get
            {
                return this._Set_F24CreditiDebiti;
            }
            set
            {
                this._Set_F24CreditiDebiti.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering F24CreditiDebiti's Ref_CGConto here.
        /// </summary>
        private void attach_F24CreditiDebiti(F24CreditiDebiti entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving F24CreditiDebiti.
        /// </summary>
        private void detach_F24CreditiDebiti(F24CreditiDebiti entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// F24DelegaEnte rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_F24DelegaEnte_CGConto", Storage = "_Set_F24DelegaEnte", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<F24DelegaEnte> Set_F24DelegaEnte
        {
            get
            {
                return this._Set_F24DelegaEnte;
            }
            set
            {
                this._Set_F24DelegaEnte.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering F24DelegaEnte's Ref_CGConto here.
        /// </summary>
        private void attach_F24DelegaEnte(F24DelegaEnte entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving F24DelegaEnte.
        /// </summary>
        private void detach_F24DelegaEnte(F24DelegaEnte entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// F24DelegaErario rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_F24DelegaErario_CGConto", Storage = "_Set_F24DelegaErario", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<F24DelegaErario> Set_F24DelegaErario
        {
            get
            {
                return this._Set_F24DelegaErario;
            }
            set
            {
                this._Set_F24DelegaErario.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering F24DelegaErario's Ref_CGConto here.
        /// </summary>
        private void attach_F24DelegaErario(F24DelegaErario entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving F24DelegaErario.
        /// </summary>
        private void detach_F24DelegaErario(F24DelegaErario entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// F24DelegaInps rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_F24DelegaInps_CGConto", Storage = "_Set_F24DelegaInps", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<F24DelegaInps> Set_F24DelegaInps
        {
            get
            {
                return this._Set_F24DelegaInps;
            }
            set
            {
                this._Set_F24DelegaInps.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering F24DelegaInps's Ref_CGConto here.
        /// </summary>
        private void attach_F24DelegaInps(F24DelegaInps entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving F24DelegaInps.
        /// </summary>
        private void detach_F24DelegaInps(F24DelegaInps entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// RRConfig rows whose Cd_CGConto holds this key. Adding one here does not change this
        /// row's Cd_RRConfig or Ref_RRConfig.
        /// </summary>
        [Association(Name = "FK_RRConfig_Cd_CGConto", Storage = "_Set_RRConfig", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<RRConfig> Set_RRConfig
        {
            get
            {
                return this._Set_RRConfig;
            }
            set
            {
                this._Set_RRConfig.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering RRConfig's Ref_CGConto here.
        /// </summary>
        private void attach_RRConfig(RRConfig entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving RRConfig.
        /// </summary>
        private void detach_RRConfig(RRConfig entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// RRTes rows linked by their Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_RRTes_Cd_CGConto", Storage = "_Set_RRTes", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<RRTes> Set_RRTes
        {
            get
            {
                return this._Set_RRTes;
            }
            set
            {
                this._Set_RRTes.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering RRTes's Ref_CGConto here.
        /// </summary>
        private void attach_RRTes(RRTes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears Ref_CGConto on the leaving RRTes.
        /// </summary>
        private void detach_RRTes(RRTes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// RRTes rows linked by RR_Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_RRTes_RR_Cd_CGConto", Storage = "_Set_RRTes_RR_Cd_CGConto", ThisKey = "Cd_CGConto", OtherKey = "RR_Cd_CGConto")]
        public EntitySet<RRTes> Set_RRTes_RR_Cd_CGConto
        {
            get
            {
                return this._Set_RRTes_RR_Cd_CGConto;
            }
            set
            {
                this._Set_RRTes_RR_Cd_CGConto.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering RRTes's Ref_RR_Cd_CGConto here.
        /// </summary>
        private void attach_RRTes_RR_Cd_CGConto(RRTes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_RR_Cd_CGConto = this;
        }

        /// <summary>
        /// Clears only Ref_RR_Cd_CGConto on the leaving RRTes.
        /// </summary>
        private void detach_RRTes_RR_Cd_CGConto(RRTes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_RR_Cd_CGConto = null;
        }

        /// <summary>
        /// SC rows linked by Cd_CGConto_Banca; the association's name ends in Incasso although the
        /// column is Cd_CGConto_Banca.
        /// </summary>
        [Association(Name = "FK_SC_CGConto_Incasso", Storage = "_Set_SC_Banca", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Banca")]
        public EntitySet<SC> Set_SC_Banca
        {
            get
            {
                return this._Set_SC_Banca;
            }
            set
            {
                this._Set_SC_Banca.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering SC's Ref_CGConto_Banca here.
        /// </summary>
        private void attach_SC_Banca(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Banca = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Banca on the leaving SC.
        /// </summary>
        private void detach_SC_Banca(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Banca = null;
        }

        /// <summary>
        /// SC rows linked by Cd_CGConto_InPortafoglio.
        /// </summary>
        [Association(Name = "FK_SC_CGConto_InPortafoglio", Storage = "_Set_SC_InPortafoglio", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_InPortafoglio")]
        public EntitySet<SC> Set_SC_InPortafoglio
        {
            get
            {
                return this._Set_SC_InPortafoglio;
            }
            set
            {
                this._Set_SC_InPortafoglio.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering SC's Ref_CGConto_InPortafoglio here.
        /// </summary>
        private void attach_SC_InPortafoglio(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_InPortafoglio = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_InPortafoglio on the leaving SC.
        /// </summary>
        private void detach_SC_InPortafoglio(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_InPortafoglio = null;
        }

        /// <summary>
        /// SC rows linked by Cd_CGConto_InSbf.
        /// </summary>
        [Association(Name = "FK_SC_CGConto_InSbf", Storage = "_Set_SC_InSbf", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_InSbf")]
        public EntitySet<SC> Set_SC_InSbf
        {
            get
            {
                return this._Set_SC_InSbf;
            }
            set
            {
                this._Set_SC_InSbf.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering SC's Ref_CGConto_InSbf here.
        /// </summary>
        private void attach_SC_InSbf(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_InSbf = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_InSbf on the leaving SC.
        /// </summary>
        private void detach_SC_InSbf(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_InSbf = null;
        }

        /// <summary>
        /// SC rows linked by Cd_CGConto_Portafoglio, apart from the InPortafoglio relation above.
        /// </summary>
        [Association(Name = "FK_SC_CGConto_Portafoglio", Storage = "_Set_SC_Portafoglio", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Portafoglio")]
        public EntitySet<SC> Set_SC_Portafoglio
        {
            get
            {
                return this._Set_SC_Portafoglio;
            }
            set
            {
                this._Set_SC_Portafoglio.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering SC's Ref_CGConto_Portafoglio here.
        /// </summary>
        private void attach_SC_Portafoglio(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Portafoglio = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Portafoglio on the leaving SC.
        /// </summary>
        private void detach_SC_Portafoglio(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Portafoglio = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_Assegno, the first of eleven VBCassa roles.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_Assegno", Storage = "_Set_VBCassa_Assegno", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Assegno")]
        public EntitySet<VBCassa> Set_VBCassa_Assegno
        {
            get
            {
                return this._Set_VBCassa_Assegno;
            }
            set
            {
                this._Set_VBCassa_Assegno.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_Assegno here.
        /// </summary>
        private void attach_VBCassa_Assegno(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Assegno = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Assegno on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_Assegno(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Assegno = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_Contanti.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_Contanti", Storage = "_Set_VBCassa_Contanti", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Contanti")]
        public EntitySet<VBCassa> Set_VBCassa_Contanti
        {
            get
            {
                return this._Set_VBCassa_Contanti;
            }
            set
            {
                this._Set_VBCassa_Contanti.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_Contanti here.
        /// </summary>
        private void attach_VBCassa_Contanti(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Contanti = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Contanti on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_Contanti(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Contanti = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_CreditCard.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_CreditCard", Storage = "_Set_VBCassa_CreditCard", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_CreditCard")]
        public EntitySet<VBCassa> Set_VBCassa_CreditCard
        {
            get
            {
                return this._Set_VBCassa_CreditCard;
            }
            set
            {
                this._Set_VBCassa_CreditCard.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_CreditCard here.
        /// </summary>
        private void attach_VBCassa_CreditCard(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_CreditCard = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_CreditCard on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_CreditCard(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_CreditCard = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_Iva.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_Iva", Storage = "_Set_VBCassa_Iva", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Iva")]
        public EntitySet<VBCassa> Set_VBCassa_Iva
        {
            get
            {
                return this._Set_VBCassa_Iva;
            }
            set
            {
                this._Set_VBCassa_Iva.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_Iva here.
        /// </summary>
        private void attach_VBCassa_Iva(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Iva = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Iva on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_Iva(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Iva = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_NonIncassato.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_NonIncassato", Storage = "_Set_VBCassa_NonIncassato", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_NonIncassato")]
        public EntitySet<VBCassa> Set_VBCassa_NonIncassato
        {
            get
            {
                return this._Set_VBCassa_NonIncassato;
            }
            set
            {
                this._Set_VBCassa_NonIncassato.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_NonIncassato here.
        /// </summary>
        private void attach_VBCassa_NonIncassato(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_NonIncassato = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_NonIncassato on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_NonIncassato(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_NonIncassato = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_OmaggioIva.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_OmaggioIva", Storage = "_Set_VBCassa_OmaggioIva", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_OmaggioIva")]
        public EntitySet<VBCassa> Set_VBCassa_OmaggioIva
        {
            get
            {
                return this._Set_VBCassa_OmaggioIva;
            }
            set
            {
                this._Set_VBCassa_OmaggioIva.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_OmaggioIva here.
        /// </summary>
        private void attach_VBCassa_OmaggioIva(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_OmaggioIva = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_OmaggioIva on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_OmaggioIva(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_OmaggioIva = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_OmaggioMerce.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_OmaggioMerce", Storage = "_Set_VBCassa_OmaggioMerce", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_OmaggioMerce")]
        public EntitySet<VBCassa> Set_VBCassa_OmaggioMerce
        {
            get
            {
                return this._Set_VBCassa_OmaggioMerce;
            }
            set
            {
                this._Set_VBCassa_OmaggioMerce.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_OmaggioMerce here.
        /// </summary>
        private void attach_VBCassa_OmaggioMerce(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_OmaggioMerce = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_OmaggioMerce on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_OmaggioMerce(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_OmaggioMerce = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_Pos.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_Pos", Storage = "_Set_VBCassa_Pos", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Pos")]
        public EntitySet<VBCassa> Set_VBCassa_Pos
        {
            get
            {
                return this._Set_VBCassa_Pos;
            }
            set
            {
                this._Set_VBCassa_Pos.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_Pos here.
        /// </summary>
        private void attach_VBCassa_Pos(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Pos = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Pos on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_Pos(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Pos = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_Reso.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_Reso", Storage = "_Set_VBCassa_Reso", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Reso")]
        public EntitySet<VBCassa> Set_VBCassa_Reso
        {
            get
            {
                return this._Set_VBCassa_Reso;
            }
            set
            {
                this._Set_VBCassa_Reso.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_Reso here.
        /// </summary>
        private void attach_VBCassa_Reso(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Reso = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Reso on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_Reso(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Reso = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_Ticket.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_Ticket", Storage = "_Set_VBCassa_Ticket", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Ticket")]
        public EntitySet<VBCassa> Set_VBCassa_Ticket
        {
            get
            {
                return this._Set_VBCassa_Ticket;
            }
            set
            {
                this._Set_VBCassa_Ticket.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_Ticket here.
        /// </summary>
        private void attach_VBCassa_Ticket(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Ticket = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Ticket on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_Ticket(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Ticket = null;
        }

        /// <summary>
        /// VBCassa rows linked by Cd_CGConto_Vendita, the last set in the class.
        /// </summary>
        [Association(Name = "FK_VBCassa_Cd_CGConto_Vendita", Storage = "_Set_VBCassa_Vendita", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Vendita")]
        public EntitySet<VBCassa> Set_VBCassa_Vendita
        {
            get
            {
                return this._Set_VBCassa_Vendita;
            }
            set
            {
                this._Set_VBCassa_Vendita.Assign(value);
            }
        }

        /// <summary>
        /// Points the entering VBCassa's Ref_CGConto_Vendita here.
        /// </summary>
        private void attach_VBCassa_Vendita(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Vendita = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Vendita on the leaving VBCassa.
        /// </summary>
        private void detach_VBCassa_Vendita(VBCassa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGConto_Vendita = null;
        }




        /// <summary>
        /// Verifica tutti i checks per verificare se è possibile procedere all'aggiornamento.
        /// </summary>
        /// <param name="messages"></param>
        /// <returns></returns>
        public bool ValidateChecks_All(List<string> messages = null)
        {

            // A null list is replaced so the checks have somewhere to add names, but the caller
            // never sees that list. Pass a list to read which checks failed.
            messages = messages ?? new List<string>();

            // Every check runs even after one fails, so all failing names are collected in the
            // order below. Example: a freshly constructed entity, key still empty, adds at least
            // CK_CGConto_Cd_CGConto and returns false.
            bool ret = true;

            if (!ValidateCheck_CK_CGConto_Cd_CGConto(messages))
            {
                ret = false;
            }


            if (!ValidateCheck_CK_CGConto_ContoIva(messages))
            {
                ret = false;
            }


            if (!ValidateCheck_CK_CGConto_MastroClienti(messages))
            {
                ret = false;
            }


            if (!ValidateCheck_CK_CGConto_MastroFornitori(messages))
            {
                ret = false;
            }


            if (!ValidateCheck_CK_CGConto_RATipo(messages))
            {
                ret = false;
            }


            if (!ValidateCheck_CK_CGConto_SezioneBilancio(messages))
            {
                ret = false;
            }


            if (!ValidateCheck_CK_CGConto_TipoConto(messages))
            {
                ret = false;
            }
            
            return ret;
        }
        

       
        /// <summary>
        /// Reads the property, so a null field counts as empty. TrimEnd makes an all-blank key
        /// fail, as the column's CheckExpr [Cd_CGConto]&lt;&gt;'' would, since SQL Server ignores
        /// trailing blanks when comparing. Example: "   " fails and " 01" passes. Like every check
        /// here, it needs a non-null list when called directly and it fails.
        /// </summary>
        [CheckInfo(Name = "CK_CGConto_Cd_CGConto", SourceTS = "!!{0}.Cd_CGConto.trimEnd()", Message="",Columns="Cd_CGConto")]
        public bool ValidateCheck_CK_CGConto_Cd_CGConto(List<string> messages)
        {
            if (Cd_CGConto.TrimEnd() != string.Empty)
            {
                return true;
            }
            messages.Add("CK_CGConto_Cd_CGConto");
            return false;
        }

        /// <summary>
        /// The first argument is false only when ContoIva, MastroFornitori and MastroClienti are
        /// all true. The second pairs !ContoIva with SezioneBilancio compared to "P", as the
        /// SourceTS states in script form. Message is empty, so callers receive only the check
        /// name.
        /// </summary>
        [CheckInfo(Name = "CK_CGConto_ContoIva", SourceTS = "!({0}.ContoIva && {0}.MastroFornitori && {0}.MastroClienti) && !{0}.ContoIva || {0}.SezioneBilancio.trimEnd() === \"P\"", Message="",Columns="ContoIva,MastroClienti,MastroFornitori,SezioneBilancio")]
        public bool ValidateCheck_CK_CGConto_ContoIva(List<string> messages)
        {
            if (sf.AND(!this.ContoIva || !this.MastroFornitori || !this.MastroClienti, sf.OR(!this.ContoIva, sf.EQ(this.SezioneBilancio, "P"))).IsNotFalse())
            {
                return true;
            }
            messages.Add("CK_CGConto_ContoIva");
            return false;
        }

        /// <summary>
        /// Pairs !MastroClienti with SezioneBilancio compared to "P". The SourceTS gives the same
        /// rule in script form, with trimEnd on SezioneBilancio.
        /// </summary>
        [CheckInfo(Name = "CK_CGConto_MastroClienti", SourceTS = "!{0}.MastroClienti || {0}.SezioneBilancio.trimEnd() === \"P\"", Message="",Columns="MastroClienti,SezioneBilancio")]
        public bool ValidateCheck_CK_CGConto_MastroClienti(List<string> messages)
        {
            if (sf.OR(!this.MastroClienti, sf.EQ(this.SezioneBilancio, "P")).IsNotFalse())
            {
                return true;
            }
            messages.Add("CK_CGConto_MastroClienti");
            return false;
        }

        /// <summary>
        /// Same shape as the MastroClienti check, with MastroFornitori in its place.
        /// </summary>
        [CheckInfo(Name = "CK_CGConto_MastroFornitori", SourceTS = "!{0}.MastroFornitori || {0}.SezioneBilancio.trimEnd() === \"P\"", Message="",Columns="MastroFornitori,SezioneBilancio")]
        public bool ValidateCheck_CK_CGConto_MastroFornitori(List<string> messages)
        {
            if (sf.OR(!this.MastroFornitori, sf.EQ(this.SezioneBilancio, "P")).IsNotFalse())
            {
                return true;
            }
            messages.Add("CK_CGConto_MastroFornitori");
            return false;
        }

        /// <summary>
        /// RATipo is widened to int before being compared with 1, 2, 3 and 4, the values the
        /// column's CheckExpr allows.
        /// </summary>
        [CheckInfo(Name = "CK_CGConto_RATipo", SourceTS = "({0}.RATipo === 1 || {0}.RATipo === 2 || {0}.RATipo === 3 || {0}.RATipo === 4)", Message="",Columns="RATipo")]
        public bool ValidateCheck_CK_CGConto_RATipo(List<string> messages)
        {
            if (sf.In((int)this.RATipo, 1, 2, 3, 4))
            {
                return true;
            }
            messages.Add("CK_CGConto_RATipo");
            return false;
        }

        /// <summary>
        /// Reads the raw field. Before the first save it holds whatever was assigned (null on a new
        /// entity), and afterwards the value the database returned.
        /// </summary>
        [CheckInfo(Name = "CK_CGConto_SezioneBilancio", SourceTS = "({0}.SezioneBilancio.trimEnd() === \"O\" || {0}.SezioneBilancio.trimEnd() === \"E\" || {0}.SezioneBilancio.trimEnd() === \"P\")", Message="",Columns="SezioneBilancio")]
        public bool ValidateCheck_CK_CGConto_SezioneBilancio(List<string> messages)
        {
            if (sf.NIn(this.SezioneBilancio, @"O", @"E", @"P").IsNotFalse())
            {
                return true;
            }
            messages.Add("CK_CGConto_SezioneBilancio");
            return false;
        }

        /// <summary>
        /// The list 2, 1 follows the order of the column's CheckExpr.
        /// </summary>
        [CheckInfo(Name = "CK_CGConto_TipoConto", SourceTS = "({0}.TipoConto === 2 || {0}.TipoConto === 1)", Message="",Columns="TipoConto")]
        public bool ValidateCheck_CK_CGConto_TipoConto(List<string> messages)
        {
            if (sf.In((int)this.TipoConto, 2, 1))
            {
                return true;
            }
            messages.Add("CK_CGConto_TipoConto");
            return false;
        }
    }
}
