/*
 * Maps the dbo.AR table, keyed by Cd_AR, onto a partial LINQ to SQL entity that keeps one private
 * backing field per column and EntityRef/EntitySet fields for related rows. It logs each lifecycle
 * hook and computes the read-only TipoParte lazily with one SQL query, caching the result per
 * instance. The data context used by that query is looked up and kept in a field. PropertyChanging
 * and PropertyChanged use lock-free add/remove accessors over the px and py delegate fields, which
 * SendPropertyChanging and SendPropertyChanged invoke.
 */
namespace Tornenix.Sme.QDM.ADB
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Xml.Linq;
    using Tornenix.Sme.Core;
    using log4net;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    ///     Articoli
    /// </summary>

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AR")]
    [global::Tornenix.Sme.Core.DataModels.TableEx( 
        PrimaryKeys              = "Cd_AR"
        , Description            = "dbo.AR"
        , IsView                 = false
        )]
    [Serializable]
    [DebuggerDisplay("AR [{" + nameof(Cd_AR) + "}] (ChangeAction: {" + nameof(_ChangeTracker) + ".ChangeAction}) ")]

    public partial class AR 
        : IEntity<AR>
        , IEntity
        , INotifyPropertyChanging
        , INotifyPropertyChanged
        , IChangeTracker<AR>
    {
        #region Partialize & Constructor

        /// <summary>
        /// Each partial hook only writes an Info log line, formatting the entity into the message
        /// through Merge, so the entity's lifecycle stages can be followed in the log.
        /// </summary>
        partial void OnCreated       (                      ) { Logger.Info("AR OnCreated          {0}.".Merge(this))       ; }
        partial void OnLoaded        (                      ) { Logger.Info("AR OnLoaded           {0}.".Merge(this))       ; }
        partial void OnSerializing   (                      ) { Logger.Info("AR OnSerializing      {0}.".Merge(this))       ; }
        partial void OnSerialized    (                      ) { Logger.Info("AR OnSerialized       {0}.".Merge(this))       ; }
        partial void OnDeserializing (                      ) { Logger.Info("AR OnDeserializing    {0}.".Merge(this))       ; }
        partial void OnDeserialized  (                      ) { Logger.Info("AR OnDeserialized     {0}.".Merge(this))       ; }
        /// <summary>
        /// Both attach hooks receive the DC being attached but ignore it and log only the entity.
        /// </summary>
        partial void OnContextAttaching(DC dc               ) { Logger.Info("AR OnContextAttaching {0}.".Merge(this))       ; }
        partial void OnContextAttached (DC dc               ) { Logger.Info("AR OnContextAttached  {0}.".Merge(this))       ; }
        /// <summary>
        /// Unlike the other hooks, the validation log line also records the ChangeAction being
        /// validated, such as insert, update or delete.
        /// </summary>
        partial void OnValidate      (ChangeAction action   ) { Logger.Info("AR OnValidate         {0} {1}.".Merge(this, action)) ; }

        #endregion Partialize & Constructor

        #region Proprietà Colonna

        /// <summary>
        /// Backing fields for the mapped columns, hidden from IntelliSense by
        /// EditorBrowsable(Never) so callers use the properties, which can raise change
        /// notifications, instead of these fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_AR;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _Altezza;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _AltezzaMks;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _AmsManaged;
        /// <summary>
        /// XML column values are held as XElement trees rather than strings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] private XElement _Attributi;
        /// <summary>
        /// The _A and _V suffixes pair up with the _Ref_Aliquota_A and _Ref_Aliquota_V references
        /// below, two separate links to the same Aliquota table.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_Aliquota_A;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_Aliquota_V;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARClasse1;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARClasse2;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARClasse3;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARGruppo1;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARGruppo2;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARGruppo3;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARMarca;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARNomenclatura;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARPrdClasse;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARStato;
        /// <summary>
        /// The AE, AI, VE and VI suffixes here and on the CGConto codes each match one of the four
        /// CAVda and four CGConto entity references further down.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_CAVda_AE;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_CAVda_AI;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_CAVda_VE;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_CAVda_VI;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_CGConto_AE;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_CGConto_AI;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_CGConto_VE;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_CGConto_VI;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_IntraServizio;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_VBReparto;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _ClasseAbc;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _CostoStandard;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _DBFantasma;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _DBKit;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _DescrizioneBreve;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _DimensioniFattore;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _Fittizio;
        /// <summary>
        /// The only nullable value-type column field here; every other number or flag is
        /// non-nullable, so a null Id_ARCategoria means no category.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] private int? _Id_ARCategoria;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _IntraTipo;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _Larghezza;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _LarghezzaMks;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _LottoMinimo;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _LottoRiordino;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _Lunghezza;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _LunghezzaMks;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _MG_GiacenzaNonNegativa;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _MG_LottoObbligatorio;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _MG_MatricolaObbligatoria;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Modello;
        [EditorBrowsable(EditorBrowsableState.Never)] private short _MrpGiorniCopertura;
        [EditorBrowsable(EditorBrowsableState.Never)] private short _MrpGiorniRiordino;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _MrpIgnoraDistinta;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _MrpIncludi;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _MrpLottoMinimo;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _MrpLottoRiordino;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _MrpProduzioneMassima;
        [EditorBrowsable(EditorBrowsableState.Never)] private byte _MrpPuntoRiordino;
        [EditorBrowsable(EditorBrowsableState.Never)] private short _MrpResa;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _NoGiornale;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _NoInventario;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Note_AR;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _NoteOfferta;
        [EditorBrowsable(EditorBrowsableState.Never)] private XElement _NoteXML;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _Obsoleto;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _PesoFattore;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _PesoLordo;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _PesoLordoMks;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _PesoNetto;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _PesoNettoMks;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Provvigione;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Ricarica;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Sconto;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _ScortaMassima;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _ScortaMinima;
        [EditorBrowsable(EditorBrowsableState.Never)] private byte _TipoGestComm;
        [EditorBrowsable(EditorBrowsableState.Never)] private byte _TipoValorizzazione;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _VBDescrizione;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _VolumeMks;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _WebB2BPubblica;
        [EditorBrowsable(EditorBrowsableState.Never)] private bool _WebB2CPubblica;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _WebDescrizione;
        [EditorBrowsable(EditorBrowsableState.Never)] private decimal _WebGiacenza;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _WebInfoLink;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _WebNote_AR;
        /// <summary>
        /// Held as System.Data.Linq.Binary, an immutable byte wrapper, rather than a raw byte
        /// array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] private Binary _Ts;

        #endregion Proprietà Colonna

        #region Proprietà Varie

        /// <summary>
        /// TipoParte has no setter and is not a column backing field; its value comes only from the
        /// query in initTipoParte.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Description = @"TipoParte (0 Materiale, 1 Semilavorato, 2 Prodotto finito")]
        public int TipoParte
        {
            // The getter may run a database query on first read, so reading it needs a reachable
            // data context and can throw.
            get
            {
                // Calling init on every read is cheap after the first, because initTipoParte
                // returns at once when _TipoParteLoaded is set.
                initTipoParte();
                return _TipoParte;
            }
        }

        /// <summary>
        /// Serialized under the JSON name "$ChangeTracker"; the DebuggerDisplay on the class also
        /// reads its ChangeAction.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<AR> _ChangeTracker { get; set; }

        /// <summary>
        /// Works out TipoParte in one scalar query keyed on Cd_AR and caches it in _TipoParte,
        /// setting _TipoParteLoaded so later reads skip the database.
        /// </summary>
        private void initTipoParte()
        {
            // Once loaded the cached value is returned; nothing shown here resets the flag, so
            // changes to the DB or DBMateriale rows after the first read are not seen by this
            // instance.
            if (_TipoParteLoaded)  return;

            // The same lookup backs the Context property, but here the result is not stored in the
            // context field.
            var dc = this.GetDataContext<AR, DC>();
            // No default is returned without a context: reading TipoParte throws instead.
            if (dc == null)  throw new Exception("Non dovrei mai arrivare qui...");
        
            // The query yields 0 when no DB row has this Cd_AR, 1 when a DB row exists and a
            // DBMateriale row also has this Cd_AR, else 2. Example: an article with a DB row but
            // no DBMateriale row returns 2. Cd_AR is passed as the parameter @Cd_AR, not spliced
            // into the SQL text.
            _TipoParte = dc.Connection.ExecuteScalar<Int32>(@"If ( Not Exists(Select Id_DB          From DB          Where Cd_AR = @Cd_AR)) Select 0
										 Else If (Exists(Select Id_DBMateriale From DBMateriale Where Cd_AR = @Cd_AR)) Select 1
										 Else                                                                          Select 2 ", Cd_AR.ToSqlParameter("Cd_AR"));

            // The flag is set only after the query returns, so if the query throws, the next read
            // tries again.
            _TipoParteLoaded = true;
        }


        #endregion Proprietà Varie

        #region Riferimenti

        /// <summary>
        /// Cache for the Context property; null until first read.
        /// </summary>
        private DC context;

        /// <summary>
        /// Restituisce il riferimento al contesto ADB; se non presente
        /// lo carica dal contesto corrente.
        /// </summary>
        public DC Context { get { return context ?? (context = this.GetDataContext<AR, DC>()); } }

        /// <summary>
        /// Hidden from the debugger's variable views; its value only means something once
        /// _TipoParteLoaded is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _TipoParte;
        /// <summary>
        /// Guards the lazy load of _TipoParte; false until initTipoParte finishes its query.
        /// </summary>
        private bool _TipoParteLoaded;

        #endregion Riferimenti

        #region Notifica di Cambiamento

        /// <summary>
        /// Backing delegates for the PropertyChanging and PropertyChanged events; null means no
        /// subscribers.
        /// </summary>
        private PropertyChangingEventHandler px = null;
        private PropertyChangedEventHandler py = null;
        /// <summary>
        /// Single related rows reached through foreign-key columns; EntityRef holds the target
        /// until it is needed.
        /// </summary>
        private EntityRef<Aliquota> _Ref_Aliquota_A;
        private EntityRef<Aliquota> _Ref_Aliquota_V;
        private EntityRef<ARCategoria> _Ref_ARCategoria;
        private EntityRef<ARClasse3> _Ref_ARClasse3;
        private EntityRef<ARGruppo3> _Ref_ARGruppo3;
        private EntityRef<ARMarca> _Ref_ARMarca;
        private EntityRef<ARPrdClasse> _Ref_ARPrdClasse;
        private EntityRef<ARStato> _Ref_ARStato;
        private EntityRef<CAVda> _Ref_CAVda_AE;
        private EntityRef<CAVda> _Ref_CAVda_AI;
        private EntityRef<CAVda> _Ref_CAVda_VE;
        private EntityRef<CAVda> _Ref_CAVda_VI;
        private EntityRef<CGConto> _Ref_CGConto_AE;
        private EntityRef<CGConto> _Ref_CGConto_AI;
        private EntityRef<CGConto> _Ref_CGConto_VE;
        private EntityRef<CGConto> _Ref_CGConto_VI;
        private EntityRef<VBReparto> _Ref_VBReparto;
        /// <summary>
        /// Unlike the _Ref_ fields, this DB link uses the _Ext_ prefix.
        /// </summary>
        private EntityRef<DB> _Ext_DB;
        /// <summary>
        /// EntitySet collections of child rows from other tables that point back to this article.
        /// </summary>
        private EntitySet<ARAlias> _Set_ARAlias;
        private EntitySet<ARARMisura> _Set_ARARMisura;
        private EntitySet<ARCodCF> _Set_ARCodCF;
        private EntitySet<ARCostoItem> _Set_ARCostoItem;
        private EntitySet<ARImg> _Set_ARImg;
        private EntitySet<ARImgWeb> _Set_ARImgWeb;
        private EntitySet<ARLingua> _Set_ARLingua;
        private EntitySet<ARLotto> _Set_ARLotto;
        private EntitySet<ARMGUbicazione> _Set_ARMGUbicazione;
        private EntitySet<DBFase> _Set_DBFase;
        private EntitySet<DBMateriale> _Set_DBMateriale;
        private EntitySet<DBVariante> _Set_DBVariante;
        private EntitySet<DODB> _Set_DODB;
        private EntitySet<DODBAttivita> _Set_DODBAttivita;
        private EntitySet<DODBMateriale> _Set_DODBMateriale;
        private EntitySet<DORig> _Set_DORig;
        private EntitySet<LSArticolo> _Set_LSArticolo;
        private EntitySet<LSSCARCFGruppo> _Set_LSSCARCFGruppo;
        private EntitySet<MGMov> _Set_MGMov;
        private EntitySet<MGOrdImp> _Set_MGOrdImp;
        private EntitySet<PRBLAttivita> _Set_PRBLAttivita;
        private EntitySet<PRBLMateriale> _Set_PRBLMateriale;
        private EntitySet<PROL> _Set_PROL;
        private EntitySet<PRTRMateriale> _Set_PRTRMateriale;
        private EntitySet<PRVRAttivita> _Set_PRVRAttivita;
        private EntitySet<PRVRMateriale> _Set_PRVRMateriale;
        private EntitySet<VBSconR> _Set_VBSconR;

        /// <summary>
        /// Custom accessors replace compiler-made event storage so that handlers are added and
        /// removed through Interlocked operations on px.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                PropertyChangingEventHandler snapshot;
                // Optimistic retry: read px, build the combined delegate, then CompareExchange
                // stores it only if px still equals the snapshot; if another thread changed px
                // meanwhile, loop and rebuild from the new value so no concurrent subscription is
                // lost.
                do {
                    snapshot = px;
                    var updated = (PropertyChangingEventHandler)global::System.Delegate.Combine(snapshot, value);
                    var tmp = global::System.Threading.Interlocked.CompareExchange(ref px, updated, snapshot);
                    // Casting to object forces a reference comparison; delegate == would compare
                    // invocation lists and could treat a different but equal-looking delegate as
                    // unchanged.
                    if ((object)tmp == (object)snapshot) {
                        break;
                    }
                } while (true);
            }
            remove
            {
                PropertyChangingEventHandler snapshot;
                do {
                    snapshot = px;
                    // Delegate.Remove drops the last occurrence of value, returns the list
                    // unchanged if value is absent, and returns null when the last handler goes.
                    var updated = (global::System.ComponentModel.PropertyChangingEventHandler) global::System.Delegate.Remove(snapshot, value);
                    var tmp = global::System.Threading.Interlocked.CompareExchange(ref px, updated, snapshot);
                    if ((object)tmp == (object)snapshot) {
                        break;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Raises PropertyChanging with the shared emptyChangingEventArgs, so listeners learn that
        /// a change is coming but not which property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Does nothing when no handler is subscribed.
            if (this.px != null) this.px(this, emptyChangingEventArgs);
        }

        /// <summary>
        /// Same compare-and-swap scheme as PropertyChanging, here over the py field.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler snapshot;
                // Retries until py still holds the snapshot when CompareExchange runs, so
                // concurrent adds both survive.
                do {
                    snapshot = py;
                    var updated = (PropertyChangedEventHandler)global::System.Delegate.Combine(snapshot, value);
                    var tmp = global::System.Threading.Interlocked.CompareExchange(ref py, updated, snapshot);
                    if ((object)tmp == (object)snapshot) {
                        break;
                    }
                } while (true);
            }
            remove
            {
                PropertyChangedEventHandler snapshot;
                // A handler that was never added leaves py unchanged, and the loop exits on the
                // first pass.
                do {
                    snapshot = py;
                    var updated = (PropertyChangedEventHandler)global::System.Delegate.Remove(snapshot, value);
                    var tmp = global::System.Threading.Interlocked.CompareExchange(ref py, updated, snapshot);
                    if ((object)tmp == (object)snapshot) {
                        break;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this creates new event args for each call, carrying the
        /// name of the changed property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Does nothing when no handler is subscribed; otherwise every handler in the list is
            // called in order.
            if (this.py != null) this.py(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Notifica di Cambiamento
    }
}
