/*
 * Maps the dbo.Nazione table to a LINQ to SQL entity with a two-character uppercase code as key, a
 * description, two flags and a database-generated row version, and adds a change tracker for
 * partial updates through Json.NET. Setters normalize their input and raise PropertyChanging
 * before and PropertyChanged after a real change, which is how LINQ to SQL sees modifications.
 * Twenty-nine EntitySet collections hold the child rows whose foreign keys point at Cd_Nazione,
 * and their attach/detach callbacks keep each child's back reference in step. Static FindByPK
 * overloads build a key-equality query and can narrow and project it with Dynamic LINQ strings.
 * AttachToContext and the check validators prepare an instance, and for inserts its children,
 * before it is saved.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using System.Linq;
using System;
using System.Dynamic;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>Tavola delle nazioni UE</summary>
    
    [Table(Name = "dbo.Nazione"), DebuggerDisplay("Nazione [{" + nameof(Cd_Nazione) + "}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [TableEx(Description = "dbo.Nazione", IsView = false, PrimaryKeys = "Cd_Nazione")]
    [Serializable()]
    public class Nazione : IEntity<Nazione>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Nazione>
    {
        #region Dichiarazioni

        // Variabili dati (inizializzate, nel costruttore, a Nothing o a valori di default; campi nullabili compresi)
        [EditorBrowsable(EditorBrowsableState.Never) ]
        private string _Cd_Nazione;
        /// <summary>
        /// LINQ to SQL fills this field through the Column Storage mapping, so values read from the
        /// database bypass the setter's trimming; the getter still turns null into an empty string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never) ]
        private string _Descrizione;
        /// <summary>
        /// Backing field for the Euro flag; a new instance starts at false, matching the column's
        /// declared default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never) ]
        private bool _Euro;
        /// <summary>
        /// Backing field for the UE flag; like Euro it is a non-null bit column and starts at
        /// false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never) ]
        private bool _UE;
        /// <summary>
        /// Row version filled by the database; it stays null on a new instance until the row is
        /// inserted or read, and OnJsonSerializing replaces a null with an eight-byte array before
        /// output.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never) ]
        private Binary _Ts;

        // Variabili di collegamento (inizializzate, nel costruttore, opzionalmente)
        private EntitySet<AbiCab> _Set_AbiCab;
        /// <summary>
        /// One EntitySet per foreign key that references Cd_Nazione; the declared type tells which
        /// child table the set holds.
        /// </summary>
        private EntitySet<AE_Paese> _Set_AE_Paese;
        private EntitySet<Banca> _Set_Banca;
        private EntitySet<CAP> _Set_CAP;
        private EntitySet<CF> _Set_CF;
        /// <summary>
        /// CF appears in four sets because four different CF columns reference this key, so one CF
        /// row can sit in several of these sets at once, one per role.
        /// </summary>
        private EntitySet<CF> _Set_CF_Destinazione;
        private EntitySet<CF> _Set_CF_Origine;
        private EntitySet<CF> _Set_CF_Provenienza;
        private EntitySet<CFDest> _Set_CFDest;
        private EntitySet<CFSede> _Set_CFSede;
        /// <summary>
        /// Contribuente is linked through five separate columns, each with its own set and its own
        /// back-reference property on the child.
        /// </summary>
        private EntitySet<Contribuente> _Set_Contribuente;
        private EntitySet<Contribuente> _Set_Contribuente_F_Cd_NazioneNascita;
        private EntitySet<Contribuente> _Set_Contribuente_SF_Cd_Nazione;
        private EntitySet<Contribuente> _Set_Contribuente_VF_Cd_Nazione;
        private EntitySet<Contribuente> _Set_Contribuente_VF_Cd_NazioneNascita;
        private EntitySet<DOSdTAnag> _Set_DOSdTAnag;
        private EntitySet<DOVettore> _Set_DOVettore;
        private EntitySet<F24Comune> _Set_F24Comune;
        private EntitySet<F24DelegaIci> _Set_F24DelegaIci;
        /// <summary>
        /// Intra likewise has five sets, one for each Intra column that holds a country code.
        /// </summary>
        private EntitySet<Intra> _Set_Intra;
        private EntitySet<Intra> _Set_Intra_Destinazione;
        private EntitySet<Intra> _Set_Intra_Origine;
        private EntitySet<Intra> _Set_Intra_Pagamento;
        private EntitySet<Intra> _Set_Intra_Provenienza;
        private EntitySet<Provincia> _Set_Provincia;
        /// <summary>
        /// The two RAAnagrafe sets split the rows by which of the two RAAnagrafe columns refers to
        /// this country.
        /// </summary>
        private EntitySet<RAAnagrafe> _Set_RAAnagrafe_Nas;
        private EntitySet<RAAnagrafe> _Set_RAAnagrafe_Res;
        private EntitySet<Regione> _Set_Regione;
        private EntitySet<VBCliente> _Set_VBCliente;

        // Variabili di stato di standard interfaccia
        private DC context;

        // Nome di proprietŕ per change-tracking
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<Nazione> _ChangeTracker { get; set; }

        #endregion

        #region INotify Implementazioni

        /// <summary>
        /// One shared PropertyChanging argument with an empty property name serves every setter, so
        /// PropertyChanging listeners learn that something is about to change but not what;
        /// PropertyChanged carries the name.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Raised before a value is overwritten; LINQ to SQL subscribes to it so it can keep the
        /// original values of a tracked entity.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a value has changed, with the property name, for bindings and other
        /// observers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter and every attach/detach callback calls this before it writes, so observers
        /// see the old state at the moment of the event.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscriber nothing happens, so a detached instance can be changed freely
            // without any tracking.
            if (PropertyChanging != null)
                PropertyChanging(this, emptyChangingEventArgs);
        }

        /// <summary>
        /// Called after the field has been written; a new event-argument object is built per call
        /// because the property name varies.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region CustomMethods

        // Context di appartenenza
        public DC Context 
        { 
            // Lazily resolves the DataContext that owns this entity through the GetDataContext
            // extension.
            get 
            { 
                // The result is stored in the context field, so the lookup runs once; a null
                // result is not stored and the lookup is repeated on the next access.
                return context ?? (context = this.GetDataContext<Nazione, DC>()); 
            }
        }

        #endregion // CustomMethods
        #endregion // INotify Implementazioni

        #region Costruzione
        // Il costruttore inizializza le variabili dati e di collegamento opzionalmente previste.
        public Nazione()
        {
            // Change Tracking per Updates parziali via Json.Net.
            _ChangeTracker = new ChangeTracker<Nazione>();

            // Valori di default del sistema
            _Cd_Nazione = string.Empty;
            // Strings start empty rather than null, matching the Not Null columns; _Ts is left
            // null because the database generates it.
            _Descrizione = string.Empty;
            _Euro = false;
            // The two flags start false, the same value the ColumnEx metadata gives as default.
            _UE = false;

            // Each EntitySet gets its add and remove callbacks here; adding a child to a set calls
            // the attach method, which points the child's reference back at this instance, and
            // removing it calls detach.
            _Set_AbiCab = new EntitySet<AbiCab>(attach_AbiCab, detach_AbiCab);
            _Set_AE_Paese = new EntitySet<AE_Paese>(attach_AE_Paese, detach_AE_Paese);
            _Set_Banca = new EntitySet<Banca>(attach_Banca, detach_Banca);
            _Set_CAP = new EntitySet<CAP>(attach_CAP, detach_CAP);
            // All four CF sets are built with different callbacks, so adding a CF to
            // Set_CF_Origine sets its Ref_Nazione_Origine and leaves its other country references
            // alone.
            _Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
            _Set_CF_Destinazione = new EntitySet<CF>(attach_CF_Destinazione, detach_CF_Destinazione);
            _Set_CF_Origine = new EntitySet<CF>(attach_CF_Origine, detach_CF_Origine);
            _Set_CF_Provenienza = new EntitySet<CF>(attach_CF_Provenienza, detach_CF_Provenienza);
            _Set_CFDest = new EntitySet<CFDest>(attach_CFDest, detach_CFDest);
            _Set_CFSede = new EntitySet<CFSede>(attach_CFSede, detach_CFSede);
            // The five Contribuente sets follow the same rule: which set a row is added to decides
            // which reference property on the Contribuente is set.
            _Set_Contribuente = new EntitySet<Contribuente>(attach_Contribuente, detach_Contribuente);
            _Set_Contribuente_F_Cd_NazioneNascita = new EntitySet<Contribuente>(attach_Contribuente_F_Cd_NazioneNascita, detach_Contribuente_F_Cd_NazioneNascita);
            _Set_Contribuente_SF_Cd_Nazione = new EntitySet<Contribuente>(attach_Contribuente_SF_Cd_Nazione, detach_Contribuente_SF_Cd_Nazione);
            _Set_Contribuente_VF_Cd_Nazione = new EntitySet<Contribuente>(attach_Contribuente_VF_Cd_Nazione, detach_Contribuente_VF_Cd_Nazione);
            _Set_Contribuente_VF_Cd_NazioneNascita = new EntitySet<Contribuente>(attach_Contribuente_VF_Cd_NazioneNascita, detach_Contribuente_VF_Cd_NazioneNascita);
            _Set_DOSdTAnag = new EntitySet<DOSdTAnag>(attach_DOSdTAnag, detach_DOSdTAnag);
            _Set_DOVettore = new EntitySet<DOVettore>(attach_DOVettore, detach_DOVettore);
            _Set_F24Comune = new EntitySet<F24Comune>(attach_F24Comune, detach_F24Comune);
            _Set_F24DelegaIci = new EntitySet<F24DelegaIci>(attach_F24DelegaIci, detach_F24DelegaIci);
            // Intra sets are wired the same way, one callback pair per referencing column.
            _Set_Intra = new EntitySet<Intra>(attach_Intra, detach_Intra);
            _Set_Intra_Destinazione = new EntitySet<Intra>(attach_Intra_Destinazione, detach_Intra_Destinazione);
            _Set_Intra_Origine = new EntitySet<Intra>(attach_Intra_Origine, detach_Intra_Origine);
            _Set_Intra_Pagamento = new EntitySet<Intra>(attach_Intra_Pagamento, detach_Intra_Pagamento);
            _Set_Intra_Provenienza = new EntitySet<Intra>(attach_Intra_Provenienza, detach_Intra_Provenienza);
            _Set_Provincia = new EntitySet<Provincia>(attach_Provincia, detach_Provincia);
            _Set_RAAnagrafe_Nas = new EntitySet<RAAnagrafe>(attach_RAAnagrafe_Nas, detach_RAAnagrafe_Nas);
            _Set_RAAnagrafe_Res = new EntitySet<RAAnagrafe>(attach_RAAnagrafe_Res, detach_RAAnagrafe_Res);
            _Set_Regione = new EntitySet<Regione>(attach_Regione, detach_Regione);
            // After construction every set is empty and unloaded; nothing is read from the
            // database here.
            _Set_VBCliente = new EntitySet<VBCliente>(attach_VBCliente, detach_VBCliente);
        }

        #endregion // Costruzione

        #region Json.net

        /// <summary>
        /// Trim dei campi stringa, valorizzazione dei campi stringa, pulizia array, etc prima della serializzazione.
        /// </summary>
        [OnSerializing()]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Before output, trailing spaces are cut from the description, and the ?? turns a null
            // result into an empty string so the JSON never carries null for a Not Null column.
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            // A null row version is replaced by a new eight-byte array, through Binary's implicit
            // conversion from byte[], so the serialized Ts is never null.
            _Ts = _Ts ?? new byte[8];
        }

        /// <summary>
        /// Assegnamenti dopo la serializzazione.
        /// </summary>
        [OnSerialized()]
        public void OnJsonSerialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Assegnamenti prima della derializzazione.
        /// </summary>
        [OnDeserializing()]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        /// <summary>
        /// Operazioni successive alla de-serializzazione.
        /// </summary>
        [OnDeserialized()]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Input JSON can carry trailing spaces or null, since deserialization writes fields
            // directly; the trim here matches what the setter would do, and the getter covers a
            // null result.
            _Descrizione = _Descrizione.NullSafeTrimEnd();
        }

        #endregion Json.net

        #region Definizione PK

        /// <summary>
        /// Lista della colonne della chiave primaria (porzione statica).
        /// </summary>
        public static List<string> PKList1
        {
            // Returns the same static list instance held by PK.Columns, so a change made to it
            // through here is seen by every caller and by PK itself.
            get { return PK.Columns; }
        }

        /// <summary>
        /// Lista della colonne della chiave primaria (porzione dinamica).
        /// </summary>
        public List<string> PKList2
        {
            // Instance route to the very same list as PKList1, for callers that only have an
            // object.
            get { return PK.Columns; }
        }

        /// <summary>
        /// Lista dei valori della chiave primaria (porzione dinamica boxed).
        /// </summary>
        public object PK0
        {
            // Builds a new PK on each read and returns it boxed as object.
            get { return new PK(this.Cd_Nazione);}
        }

        /// <summary>
        /// Valore tipizzato della chiave primaria.
        /// </summary>
        public PK PK1
        {
            // A new PK on each read; PK does not override Equals, so two reads compare unequal as
            // references even for the same code.
            get { return new PK(this.Cd_Nazione);}
        }

        /// <summary>
        /// Lista dei valori della chiave primaria (porzione dinamica).
        /// </summary>
        public object[] PK2
        {
            // One-element array in key-column order, the layout the PK(object[]) constructor reads
            // back from index 0.
            get { return new object[] { this.Cd_Nazione }; }
        }

        #endregion // Definizione PK

        #region Metodi Statici

        /// <summary>
        /// Generazione dell'IQuerayble per l'individuazione dell'elemento con la chiave primaria indicata.
        /// </summary>
        /// <param name="dc">Istanza del DataContext su cui richiamare il metodo.</param>
        /// <param name="Cd_Nazione">Valore della colonna Cd_Nazione.</param>
        /// <returns>IQueryable restituito dalla query.</returns>
        private static IQueryable<Nazione> findByPK(DC dc, string Cd_Nazione)
        {
            // The key value is placed in a kp object so that the expression below reads it from a
            // field of a constant object instead of embedding the string itself.
            Nazione.kp _params_ = new Nazione.kp();
            _params_.Cd_Nazione = Cd_Nazione;

            // Lambda parameter for the row being tested; its name is only a label in the tree.
            ParameterExpression e = Expression.Parameter(typeof(Nazione), nameof(e));
            // Builds the same predicate as e => e.Cd_Nazione == _params_.Cd_Nazione by hand; Where
            // only composes the query, and nothing runs until the result is enumerated.
            return dc.Nazione.Where
            (
                Expression.Lambda<Func<Nazione, bool>>
                (
                    Expression.Equal
                    (
                        Expression.Property(e, typeof(Nazione).GetProperty(nameof(Nazione.Cd_Nazione)).GetGetMethod()),
                        Expression.Field(Expression.Constant(_params_), typeof(Nazione.kp).GetField("Cd_Nazione"))
                    ), e
                )
            );
        }

        /// <summary>
        /// Ricerca e restituzione dell'istanza con la chiave primaria indicata.
        /// </summary>
        /// <param name="dc">Istanza del DataContext su cui richiamare il metodo.</param>
        /// <param name="Cd_Nazione">Valore della colonna Cd_Nazione.</param>
        /// <param name="extraWhere">Filtro aggiuntivo opzionale (Dynamic Linq).</param>
        /// <returns>Istanza individuata (o null).</returns>
        public static Nazione FindByPK(DC dc, string Cd_Nazione, string extraWhere = null)
        {
            // Starts from the deferred key query; nothing has run yet.
            var query = findByPK(dc, Cd_Nazione);
            // The extra filter is parsed by Dynamic LINQ against Nazione's members and chained as
            // a second Where, so it narrows the key match, e.g. "UE" keeps the row only if the
            // flag is true.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Runs the query; since the key is unique there is at most one row, and null comes
            // back when none matches or the extra filter rejects it.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Ricerca e restituzione dell'istanza con la chiave primaria indicata.
        /// </summary>
        /// <param name="dc">Istanza del DataContext su cui richiamare il metodo.</param>
        /// <param name="pk">Oggetto chiave primaria con i valori da individuare.</param>
        /// <param name="extraWhere">Filtro aggiuntivo opzionale (Dynamic Linq).</param>
        /// <returns>Istanza individuata (o null).</returns>
        public static Nazione FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // Unpacks the typed key; a null pk throws NullReferenceException here before any query
            // is built.
            return FindByPK(dc, pk.Cd_Nazione, extraWhere);
        }

        /// <summary>
        /// Ricerca e restituzione dell'istanza con la chiave primaria indicata.
        /// </summary>
        /// <param name="dc">Istanza del DataContext su cui richiamare il metodo.</param>
        /// <param name="pk">Array dei valori della chiave primaria.</param>
        /// <param name="extraWhere">Filtro aggiuntivo opzionale (Dynamic Linq).</param>
        /// <returns>Istanza individuata (o null).</returns>
        public static Nazione FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            // The array goes through PK(object[]), which reads element 0 as a string: an empty
            // array throws IndexOutOfRangeException and a non-string element throws
            // InvalidCastException.
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Ricerca e restituzione dell'oggetto proiettato con la chiave primaria indicata.
        /// </summary>
        /// <param name="dc">Istanza del DataContext su cui richiamare il metodo.</param>
        /// <param name="projection">Clausola di proiezione: sintassi "new(...)".</param>
        /// <param name="Cd_Nazione">Valore della colonna Cd_Nazione.</param>
        /// <param name="extraWhere">Filtro aggiuntivo opzionale (Dynamic Linq).</param>
        /// <returns>Oggetto proiettato (o null).</returns>
        public static object FindByPK(DC dc, string projection, string Cd_Nazione, string extraWhere = null)
        {
            // Held as the non-generic IQueryable because the Dynamic LINQ Select below yields an
            // element type that is not Nazione.
            IQueryable l = findByPK(dc, Cd_Nazione);
            // The extra filter is applied before the projection, so it can name any column of
            // Nazione, kept by the projection or not.
            if (extraWhere != null) l = l.Where(extraWhere);
            // The projection list is wrapped in new(...), so "Cd_Nazione, Descrizione" becomes
            // "new(Cd_Nazione, Descrizione)" and yields a generated type with those two members; a
            // null projection returns the Nazione entity itself.
            if (projection != null) l = l.Select("new(" + projection + ")");

            // The cast works because the projected and entity types are both reference types, and
            // ToList runs the query; with a unique key the list holds zero or one item, giving
            // null or that item.
            var v = ((IEnumerable<object>)l).ToList();
            if (v.Count != 0) return v[0]; else return null;
        }

        /// <summary>
        /// Ricerca e restituzione dell'oggetto proiettato con la chiave primaria indicata.
        /// </summary>
        /// <param name="dc">Istanza del DataContext su cui richiamare il metodo.</param>
        /// <param name="projection">Clausola di proiezione: sintassi "new(...)".</param>
        /// <param name="pk">Oggetto chiave primaria con i valori da individuare.</param>
        /// <param name="extraWhere">Filtro aggiuntivo opzionale (Dynamic Linq).</param>
        /// <returns>Oggetto proiettato (o null).</returns>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Same unpacking as the entity overload; a null pk throws before any query is built.
            return FindByPK(dc, projection, pk.Cd_Nazione, extraWhere);
        }

        /// <summary>
        /// Ricerca e restituzione dell'oggetto proiettato con la chiave primaria indicata.
        /// </summary>
        /// <param name="dc">Istanza del DataContext su cui richiamare il metodo.</param>
        /// <param name="projection">Clausola di proiezione: sintassi "new(...)".</param>
        /// <param name="pks">Array dei valori della chiave primaria.</param>
        /// <param name="extraWhere">Filtro aggiuntivo opzionale (Dynamic Linq).</param>
        /// <returns>Oggetto proiettato (o null).</returns>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Array keys follow the same index-0 string rule as the entity overload.
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Ricerca e restituzione dell'oggetto proiettato con la chiave primaria indicata.
        /// </summary>
        /// <param name="dc">Istanza del DataContext su cui richiamare il metodo.</param>
        /// <param name="projection">Clausola di proiezione: sintassi "new(...)".</param>
        /// <param name="Cd_Nazione">Valore della colonna Cd_Nazione.</param>
        /// <param name="extraWhere">Filtro aggiuntivo opzionale (Dynamic Linq).</param>
        /// <returns>DataReader sul risultato della query.</returns>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_Nazione, string extraWhere = null)
        {
            // Same query as the projected FindByPK, so the extra filter may name any Nazione
            // column and is applied before the projection.
            IQueryable l = findByPK(dc, Cd_Nazione);
            if (extraWhere != null) l = l.Where(extraWhere);
            // A null projection leaves the full Nazione row, so the reader gets every mapped
            // column.
            if (projection != null) l = l.Select("new(" + projection + ")");

            // Instead of materializing objects, the query is translated into a database command
            // and run, returning raw columns; the caller owns the reader and must close it.
            return dc.GetCommand(l).ExecuteReader();
        }

        /// <summary>
        /// Ricerca e restituzione dell'oggetto proiettato con la chiave primaria indicata.
        /// </summary>
        /// <param name="dc">Istanza del DataContext su cui richiamare il metodo.</param>
        /// <param name="projection">Clausola di proiezione: sintassi "new(...)".</param>
        /// <param name="pk">Oggetto chiave primaria con i valori da individuare.</param>
        /// <param name="extraWhere">Filtro aggiuntivo opzionale (Dynamic Linq).</param>
        /// <returns>DataReader sul risultato della query.</returns>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Delegates to the string-key overload of FindByPK1 with the code taken from pk.
            return FindByPK1(dc, projection, pk.Cd_Nazione, extraWhere);
        }

        /// <summary>
        /// Ricerca e restituzione dell'oggetto proiettato con la chiave primaria indicata.
        /// </summary>
        /// <param name="dc">Istanza del DataContext su cui richiamare il metodo.</param>
        /// <param name="projection">Clausola di proiezione: sintassi "new(...)".</param>
        /// <param name="pks">Array dei valori della chiave primaria.</param>
        /// <param name="extraWhere">Filtro aggiuntivo opzionale (Dynamic Linq).</param>
        /// <returns>DataReader sul risultato della query.</returns>
        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Routes an array key through the PK overload of FindByPK1, so the same index-0 string
            // rule applies.
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion // Metodi Statici

        #region IPersistent implementazioni

        #region [IPersistent]

        /// <summary>
        /// Associa l'istanza al DataContext indicato per operazioni di lettura o scrittura.<para/>
        /// Gli oggetti correlati sono eventualmente associati con la stessa logica.
        /// </summary>
        /// <param name="dc">DataContext di riferimento in cui operare.</param>
        public void AttachToContext(DC dc)
        {
            // The check runs before anything is attached, so a context with deferred loading
            // enabled makes the call fail with this entity left unattached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // This entity is always attached first; its children follow only in the insert case
            // below.
            dc.AttachEntity<Nazione>(this);
            // Only a new instance takes its children along; for any other ChangeAction just this
            // entity is attached and the sets are not walked.
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                // Each child gets the same context through its own AttachToContext, so the walk
                // can go on down through the children's sets.
                Set_AbiCab.ForEach(e => e.AttachToContext(dc));
                Set_AE_Paese.ForEach(e => e.AttachToContext(dc));
                Set_Banca.ForEach(e => e.AttachToContext(dc));
                Set_CAP.ForEach(e => e.AttachToContext(dc));
                Set_CF.ForEach(e => e.AttachToContext(dc));
                // Children reached through the role-specific CF sets are attached the same way, so
                // a CF held in two sets is visited once per set.
                Set_CF_Destinazione.ForEach(e => e.AttachToContext(dc));
                Set_CF_Origine.ForEach(e => e.AttachToContext(dc));
                Set_CF_Provenienza.ForEach(e => e.AttachToContext(dc));
                Set_CFDest.ForEach(e => e.AttachToContext(dc));
                Set_CFSede.ForEach(e => e.AttachToContext(dc));
                Set_Contribuente.ForEach(e => e.AttachToContext(dc));
                Set_Contribuente_F_Cd_NazioneNascita.ForEach(e => e.AttachToContext(dc));
                Set_Contribuente_SF_Cd_Nazione.ForEach(e => e.AttachToContext(dc));
                Set_Contribuente_VF_Cd_Nazione.ForEach(e => e.AttachToContext(dc));
                Set_Contribuente_VF_Cd_NazioneNascita.ForEach(e => e.AttachToContext(dc));
                Set_DOSdTAnag.ForEach(e => e.AttachToContext(dc));
                Set_DOVettore.ForEach(e => e.AttachToContext(dc));
                Set_F24Comune.ForEach(e => e.AttachToContext(dc));
                Set_F24DelegaIci.ForEach(e => e.AttachToContext(dc));
                Set_Intra.ForEach(e => e.AttachToContext(dc));
                Set_Intra_Destinazione.ForEach(e => e.AttachToContext(dc));
                Set_Intra_Origine.ForEach(e => e.AttachToContext(dc));
                Set_Intra_Pagamento.ForEach(e => e.AttachToContext(dc));
                Set_Intra_Provenienza.ForEach(e => e.AttachToContext(dc));
                Set_Provincia.ForEach(e => e.AttachToContext(dc));
                Set_RAAnagrafe_Nas.ForEach(e => e.AttachToContext(dc));
                Set_RAAnagrafe_Res.ForEach(e => e.AttachToContext(dc));
                Set_Regione.ForEach(e => e.AttachToContext(dc));
                // Last of the twenty-nine sets; a new set added to the class needs its own line
                // here or its children stay unattached on insert.
                Set_VBCliente.ForEach(e => e.AttachToContext(dc));
            }
        }

        /// <summary>
        /// Clona l'istanza.
        /// </summary>
        public Nazione Clone()
        {
            // Copies the five column fields directly, which skips the setters: no change events,
            // no trimming, and the clone gets a fresh change tracker, empty association sets and
            // no cached context; the Binary in _Ts is shared, not copied.
            return new Nazione()
            {
                _Cd_Nazione = _Cd_Nazione,
                _Descrizione = _Descrizione,
                _Euro = _Euro,
                _UE = _UE,
                _Ts = _Ts,
            };
        }
        #endregion [IPersistent]

        #region ToString

        /// <summary>
        /// Restituisce una rappresentazione stringa dell'entitŕ, amichevole per l'utente.
        /// </summary>
        /// <returns>Contenuto stringa dell'entitŕ.</returns>
        public override string ToString()
        {
            // Uses the field, not the getter; for code IT the text is "Nazione(Cd_Nazione: IT)",
            // and a null field prints as empty.
            return string.Format("{0}({1}: {2})", nameof(Nazione), nameof(Cd_Nazione), _Cd_Nazione);
        }
        #endregion //ToString

        #endregion // IPersistent implementazioni

        #region Proprietŕ pubbliche

        /// <summary>Codice Paese</summary>
        [Column(Storage = "_" + nameof(Cd_Nazione), DbType = "char(2) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, CheckName = "CK_Nazione_Cd_Nazione", CheckExpr = "([Cd_Nazione]<>'' AND [Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
        public string Cd_Nazione
        {
            // Never returns null; a null field reads as an empty string.
            get { return _Cd_Nazione ?? string.Empty; }
            set 
            { 
                // Null and empty are treated as one value, so setting null on an instance whose
                // code is empty raises no event.
                value = value ?? string.Empty;
                // Ordinal string comparison; events fire only on a real change, so setting the
                // same code twice tracks nothing. The setter does not enforce length or case;
                // ValidateCheck_CK_Nazione_Cd_Nazione does.
                if (_Cd_Nazione != value)
                {
                    SendPropertyChanging();
                    _Cd_Nazione = value; 
                    SendPropertyChanged(nameof(Cd_Nazione));
				}
            }
        }

        /// <summary>Descrizione</summary>
        [Column(Storage = "_" + nameof(Descrizione), DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 50, Description = "Descrizione Nazione.")]
        public string Descrizione
        {
            // Same null-to-empty rule as Cd_Nazione.
            get { return _Descrizione ?? string.Empty; }
            set 
            { 
                // Null becomes empty before trimming, so TrimEnd never sees null.
                value = value ?? string.Empty;
                // Test e TrimEnd se c'è qualcosa da tagliare.
                value = value.TrimEnd();
                // The comparison uses the trimmed value, so setting "Italia  " on an instance
                // holding "Italia" changes nothing and raises no event; the 50-character limit is
                // not checked here.
                if (_Descrizione != value)
                {
                    SendPropertyChanging();
                    _Descrizione = value; 
                    SendPropertyChanged(nameof(Descrizione));
				}
            }
        }

        /// <summary>Indica se la nazione aderisce all'Unione Monetaria</summary>
        [Column(Storage = "_" + nameof(Euro), DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false", Description = "Indica se la nazione aderisce all'Unione Monetaria")]
            public bool Euro
        {
            get { return _Euro; }
            set 
            { 
                // Writes and raises events only when the flag actually flips.
                if (_Euro != value)
                {
                    SendPropertyChanging();
                    _Euro = value; 
                    SendPropertyChanged(nameof(Euro));
				}
            }
        }

        /// <summary>Indica se la nazione aderisce all'Unione Europea</summary>
        [Column(Storage = "_" + nameof(UE), DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false", Description = "Indica se la nazione aderisce all'Unione Europea")]
            public bool UE
        {
            get { return _UE; }
            set 
            { 
                // Same rule as Euro: assigning the current value does nothing.
                if (_UE != value)
                {
                    SendPropertyChanging();
                    _UE = value; 
                    SendPropertyChanged(nameof(UE));
				}
            }
        }

        /// <summary>Timestamp di riga</summary>
        [Column(Storage = "_" + nameof(Ts), DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 8)]
        public Binary Ts
        {
            // With IsVersion and AutoSync.Always, LINQ to SQL uses this value for its concurrency
            // check on update and reloads it after each insert and update.
            get { return _Ts; }
            set 
            { 
                // Binary defines == by content, so assigning an equal byte sequence raises no
                // event.
                if (_Ts != value)
                {
                    SendPropertyChanging();
                    _Ts = value; 
                    SendPropertyChanged(nameof(Ts));
				}
            }
        }



        #region Associazioni fra entitŕ

        /// <summary>
        /// ThisKey and OtherKey say each AbiCab row belongs here when its Cd_Nazione equals this
        /// entity's Cd_Nazione.
        /// </summary>
        [Association(Name = "FK_AbiCab_Nazione", Storage = "_Set_AbiCab", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<AbiCab> Set_AbiCab
        {
            get { return _Set_AbiCab; }
            // Assign replaces the contents of the existing set instead of swapping the set object,
            // so the callbacks wired in the constructor keep working and fire for each added and
            // removed child.
            set { _Set_AbiCab.Assign(value); }
        }

        private void attach_AbiCab(AbiCab entity)
        {
            // The parent announces a change before the child's reference is touched, so trackers
            // see it as a change to this entity too.
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_AbiCab(AbiCab entity)
        {
            SendPropertyChanging();
            // Clearing the back reference is what unlinks the child when it leaves the set.
            entity.Ref_Nazione = null;
        }

        [Association(Name = "FK_AE_Paese_Cd_Nazione", Storage = "_Set_AE_Paese", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<AE_Paese> Set_AE_Paese
        {
            get { return _Set_AE_Paese; }
            set { _Set_AE_Paese.Assign(value); }
        }

        private void attach_AE_Paese(AE_Paese entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_AE_Paese(AE_Paese entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        [Association(Name = "FK_Banca_Nazione", Storage = "_Set_Banca", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<Banca> Set_Banca
        {
            get { return _Set_Banca; }
            set { _Set_Banca.Assign(value); }
        }

        private void attach_Banca(Banca entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_Banca(Banca entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        [Association(Name = "FK_CAP_Nazione", Storage = "_Set_CAP", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<CAP> Set_CAP
        {
            get { return _Set_CAP; }
            set { _Set_CAP.Assign(value); }
        }

        private void attach_CAP(CAP entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_CAP(CAP entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        [Association(Name = "FK_CF_Nazione", Storage = "_Set_CF", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<CF> Set_CF
        {
            get { return _Set_CF; }
            set { _Set_CF.Assign(value); }
        }

        private void attach_CF(CF entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_CF(CF entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        /// <summary>
        /// Links CF rows by their Cd_Nazione_Destinazione column, not by Cd_Nazione, so this set
        /// and Set_CF can differ for the same country.
        /// </summary>
        [Association(Name = "FK_CF_Nazione_Destinazione", Storage = "_Set_CF_Destinazione", OtherKey = "Cd_Nazione_Destinazione", ThisKey = "Cd_Nazione")]
        public EntitySet<CF> Set_CF_Destinazione
        {
            get { return _Set_CF_Destinazione; }
            set { _Set_CF_Destinazione.Assign(value); }
        }

        private void attach_CF_Destinazione(CF entity)
        {
            SendPropertyChanging();
            // The attach callback sets the matching role property, Ref_Nazione_Destinazione,
            // leaving the child's other country references unchanged.
            entity.Ref_Nazione_Destinazione = this;
        }

        private void detach_CF_Destinazione(CF entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Destinazione = null;
        }

        /// <summary>
        /// Same pattern for the origin role, through CF's Cd_Nazione_Origine column.
        /// </summary>
        [Association(Name = "FK_CF_Nazione_Origine", Storage = "_Set_CF_Origine", OtherKey = "Cd_Nazione_Origine", ThisKey = "Cd_Nazione")]
        public EntitySet<CF> Set_CF_Origine
        {
            get { return _Set_CF_Origine; }
            set { _Set_CF_Origine.Assign(value); }
        }

        private void attach_CF_Origine(CF entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Origine = this;
        }

        private void detach_CF_Origine(CF entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Origine = null;
        }

        /// <summary>
        /// Provenance role for CF, through Cd_Nazione_Provenienza.
        /// </summary>
        [Association(Name = "FK_CF_Nazione_Provenienza", Storage = "_Set_CF_Provenienza", OtherKey = "Cd_Nazione_Provenienza", ThisKey = "Cd_Nazione")]
        public EntitySet<CF> Set_CF_Provenienza
        {
            get { return _Set_CF_Provenienza; }
            set { _Set_CF_Provenienza.Assign(value); }
        }

        private void attach_CF_Provenienza(CF entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Provenienza = this;
        }

        private void detach_CF_Provenienza(CF entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Provenienza = null;
        }

        [Association(Name = "FK_CFDest_Nazione", Storage = "_Set_CFDest", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<CFDest> Set_CFDest
        {
            get { return _Set_CFDest; }
            set { _Set_CFDest.Assign(value); }
        }

        private void attach_CFDest(CFDest entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_CFDest(CFDest entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        [Association(Name = "FK_CFSede_Nazione", Storage = "_Set_CFSede", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<CFSede> Set_CFSede
        {
            get { return _Set_CFSede; }
            set { _Set_CFSede.Assign(value); }
        }

        private void attach_CFSede(CFSede entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_CFSede(CFSede entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        /// <summary>
        /// Plain country link of Contribuente through its own Cd_Nazione column; the four sets
        /// after it cover the other Contribuente columns.
        /// </summary>
        [Association(Name = "FK_Contribuente_CD_Nazione", Storage = "_Set_Contribuente", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<Contribuente> Set_Contribuente
        {
            get { return _Set_Contribuente; }
            set { _Set_Contribuente.Assign(value); }
        }

        private void attach_Contribuente(Contribuente entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_Contribuente(Contribuente entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        /// <summary>
        /// Joins on the Contribuente column F_Cd_NazioneNascita, so membership here depends only on
        /// that column.
        /// </summary>
        [Association(Name = "FK_Contribuente_F_CD_NazioneNascita", Storage = "_Set_Contribuente_F_Cd_NazioneNascita", OtherKey = "F_Cd_NazioneNascita", ThisKey = "Cd_Nazione")]
        public EntitySet<Contribuente> Set_Contribuente_F_Cd_NazioneNascita
        {
            get { return _Set_Contribuente_F_Cd_NazioneNascita; }
            set { _Set_Contribuente_F_Cd_NazioneNascita.Assign(value); }
        }

        private void attach_Contribuente_F_Cd_NazioneNascita(Contribuente entity)
        {
            SendPropertyChanging();
            // Sets the back reference matching this role; getting the role wrong here would attach
            // the child under the wrong column.
            entity.Ref_F_Cd_NazioneNascita = this;
        }

        private void detach_Contribuente_F_Cd_NazioneNascita(Contribuente entity)
        {
            SendPropertyChanging();
            entity.Ref_F_Cd_NazioneNascita = null;
        }

        /// <summary>
        /// Joins on SF_Cd_Nazione of Contribuente.
        /// </summary>
        [Association(Name = "FK_Contribuente_SF_CD_Nazione", Storage = "_Set_Contribuente_SF_Cd_Nazione", OtherKey = "SF_Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<Contribuente> Set_Contribuente_SF_Cd_Nazione
        {
            get { return _Set_Contribuente_SF_Cd_Nazione; }
            set { _Set_Contribuente_SF_Cd_Nazione.Assign(value); }
        }

        private void attach_Contribuente_SF_Cd_Nazione(Contribuente entity)
        {
            SendPropertyChanging();
            entity.Ref_SF_Cd_Nazione = this;
        }

        private void detach_Contribuente_SF_Cd_Nazione(Contribuente entity)
        {
            SendPropertyChanging();
            entity.Ref_SF_Cd_Nazione = null;
        }

        /// <summary>
        /// Joins on VF_Cd_Nazione; its sibling below uses VF_Cd_NazioneNascita.
        /// </summary>
        [Association(Name = "FK_Contribuente_VF_CD_Nazione", Storage = "_Set_Contribuente_VF_Cd_Nazione", OtherKey = "VF_Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<Contribuente> Set_Contribuente_VF_Cd_Nazione
        {
            get { return _Set_Contribuente_VF_Cd_Nazione; }
            set { _Set_Contribuente_VF_Cd_Nazione.Assign(value); }
        }

        private void attach_Contribuente_VF_Cd_Nazione(Contribuente entity)
        {
            SendPropertyChanging();
            entity.Ref_VF_Cd_Nazione = this;
        }

        private void detach_Contribuente_VF_Cd_Nazione(Contribuente entity)
        {
            SendPropertyChanging();
            entity.Ref_VF_Cd_Nazione = null;
        }

        [Association(Name = "FK_Contribuente_VF_CD_NazioneNascita", Storage = "_Set_Contribuente_VF_Cd_NazioneNascita", OtherKey = "VF_Cd_NazioneNascita", ThisKey = "Cd_Nazione")]
        public EntitySet<Contribuente> Set_Contribuente_VF_Cd_NazioneNascita
        {
            get { return _Set_Contribuente_VF_Cd_NazioneNascita; }
            set { _Set_Contribuente_VF_Cd_NazioneNascita.Assign(value); }
        }

        private void attach_Contribuente_VF_Cd_NazioneNascita(Contribuente entity)
        {
            SendPropertyChanging();
            entity.Ref_VF_Cd_NazioneNascita = this;
        }

        private void detach_Contribuente_VF_Cd_NazioneNascita(Contribuente entity)
        {
            SendPropertyChanging();
            entity.Ref_VF_Cd_NazioneNascita = null;
        }

        /// <summary>
        /// Standard one-column link through DOSdTAnag's Cd_Nazione.
        /// </summary>
        [Association(Name = "FK_DOSdTAnag_Nazione", Storage = "_Set_DOSdTAnag", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<DOSdTAnag> Set_DOSdTAnag
        {
            get { return _Set_DOSdTAnag; }
            set { _Set_DOSdTAnag.Assign(value); }
        }

        private void attach_DOSdTAnag(DOSdTAnag entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_DOSdTAnag(DOSdTAnag entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        [Association(Name = "FK_DOVettore_Nazione", Storage = "_Set_DOVettore", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<DOVettore> Set_DOVettore
        {
            get { return _Set_DOVettore; }
            set { _Set_DOVettore.Assign(value); }
        }

        private void attach_DOVettore(DOVettore entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_DOVettore(DOVettore entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        /// <summary>
        /// F24Comune rows link through their Cd_Nazione column.
        /// </summary>
        [Association(Name = "FK_F24Comune_Nazione", Storage = "_Set_F24Comune", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<F24Comune> Set_F24Comune
        {
            get { return _Set_F24Comune; }
            set { _Set_F24Comune.Assign(value); }
        }

        private void attach_F24Comune(F24Comune entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_F24Comune(F24Comune entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        [Association(Name = "FK_F24DelegaIci_Cd_Nazione", Storage = "_Set_F24DelegaIci", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<F24DelegaIci> Set_F24DelegaIci
        {
            get { return _Set_F24DelegaIci; }
            set { _Set_F24DelegaIci.Assign(value); }
        }

        private void attach_F24DelegaIci(F24DelegaIci entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_F24DelegaIci(F24DelegaIci entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        /// <summary>
        /// Plain Intra link through Cd_Nazione; the four following sets use the destination,
        /// origin, payment and provenance columns.
        /// </summary>
        [Association(Name = "FK_INTRA_Nazione", Storage = "_Set_Intra", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<Intra> Set_Intra
        {
            get { return _Set_Intra; }
            set { _Set_Intra.Assign(value); }
        }

        private void attach_Intra(Intra entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_Intra(Intra entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        [Association(Name = "FK_INTRA_Nazione_Destinazione", Storage = "_Set_Intra_Destinazione", OtherKey = "Cd_Nazione_Destinazione", ThisKey = "Cd_Nazione")]
        public EntitySet<Intra> Set_Intra_Destinazione
        {
            get { return _Set_Intra_Destinazione; }
            set { _Set_Intra_Destinazione.Assign(value); }
        }

        private void attach_Intra_Destinazione(Intra entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Destinazione = this;
        }

        private void detach_Intra_Destinazione(Intra entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Destinazione = null;
        }

        [Association(Name = "FK_INTRA_Nazione_Origine", Storage = "_Set_Intra_Origine", OtherKey = "Cd_Nazione_Origine", ThisKey = "Cd_Nazione")]
        public EntitySet<Intra> Set_Intra_Origine
        {
            get { return _Set_Intra_Origine; }
            set { _Set_Intra_Origine.Assign(value); }
        }

        private void attach_Intra_Origine(Intra entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Origine = this;
        }

        private void detach_Intra_Origine(Intra entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Origine = null;
        }

        /// <summary>
        /// Payment role of Intra, through Cd_Nazione_Pagamento.
        /// </summary>
        [Association(Name = "FK_INTRA_Nazione_Pagamento", Storage = "_Set_Intra_Pagamento", OtherKey = "Cd_Nazione_Pagamento", ThisKey = "Cd_Nazione")]
        public EntitySet<Intra> Set_Intra_Pagamento
        {
            get { return _Set_Intra_Pagamento; }
            set { _Set_Intra_Pagamento.Assign(value); }
        }

        private void attach_Intra_Pagamento(Intra entity)
        {
            SendPropertyChanging();
            // Sets Ref_Nazione_Pagamento, the reference matching this set's join column.
            entity.Ref_Nazione_Pagamento = this;
        }

        private void detach_Intra_Pagamento(Intra entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Pagamento = null;
        }

        [Association(Name = "FK_INTRA_Nazione_Provenienza", Storage = "_Set_Intra_Provenienza", OtherKey = "Cd_Nazione_Provenienza", ThisKey = "Cd_Nazione")]
        public EntitySet<Intra> Set_Intra_Provenienza
        {
            get { return _Set_Intra_Provenienza; }
            set { _Set_Intra_Provenienza.Assign(value); }
        }

        private void attach_Intra_Provenienza(Intra entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Provenienza = this;
        }

        private void detach_Intra_Provenienza(Intra entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Provenienza = null;
        }

        /// <summary>
        /// Provincia rows link through their Cd_Nazione column.
        /// </summary>
        [Association(Name = "FK_Provincia_Nazione", Storage = "_Set_Provincia", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<Provincia> Set_Provincia
        {
            get { return _Set_Provincia; }
            set { _Set_Provincia.Assign(value); }
        }

        private void attach_Provincia(Provincia entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_Provincia(Provincia entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        /// <summary>
        /// Birth-country link of RAAnagrafe, through Cd_Nazione_Nas.
        /// </summary>
        [Association(Name = "FK_RAAnagrafe_Nazione_Nas", Storage = "_Set_RAAnagrafe_Nas", OtherKey = "Cd_Nazione_Nas", ThisKey = "Cd_Nazione")]
        public EntitySet<RAAnagrafe> Set_RAAnagrafe_Nas
        {
            get { return _Set_RAAnagrafe_Nas; }
            set { _Set_RAAnagrafe_Nas.Assign(value); }
        }

        private void attach_RAAnagrafe_Nas(RAAnagrafe entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Nas = this;
        }

        private void detach_RAAnagrafe_Nas(RAAnagrafe entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Nas = null;
        }

        /// <summary>
        /// Residence link of RAAnagrafe, through Cd_Nazione_Res; a person can sit in both sets for
        /// the same country.
        /// </summary>
        [Association(Name = "FK_RAAnagrafe_Nazione_Res", Storage = "_Set_RAAnagrafe_Res", OtherKey = "Cd_Nazione_Res", ThisKey = "Cd_Nazione")]
        public EntitySet<RAAnagrafe> Set_RAAnagrafe_Res
        {
            get { return _Set_RAAnagrafe_Res; }
            set { _Set_RAAnagrafe_Res.Assign(value); }
        }

        private void attach_RAAnagrafe_Res(RAAnagrafe entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Res = this;
        }

        private void detach_RAAnagrafe_Res(RAAnagrafe entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione_Res = null;
        }

        /// <summary>
        /// Regione rows link through their Cd_Nazione column.
        /// </summary>
        [Association(Name = "FK_Regione_Nazione", Storage = "_Set_Regione", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<Regione> Set_Regione
        {
            get { return _Set_Regione; }
            set { _Set_Regione.Assign(value); }
        }

        private void attach_Regione(Regione entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_Regione(Regione entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }

        /// <summary>
        /// Last association: VBCliente rows link through their Cd_Nazione column.
        /// </summary>
        [Association(Name = "FK_VBCliente_Nazione", Storage = "_Set_VBCliente", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione")]
        public EntitySet<VBCliente> Set_VBCliente
        {
            get { return _Set_VBCliente; }
            set { _Set_VBCliente.Assign(value); }
        }

        private void attach_VBCliente(VBCliente entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = this;
        }

        private void detach_VBCliente(VBCliente entity)
        {
            SendPropertyChanging();
            entity.Ref_Nazione = null;
        }
        #endregion

        #endregion // Proprietŕ pubbliche

        #region Gestione Check Constraints

        /// <summary>
        /// Validatore degli errori di check per il record corrente disponibile anche in classe esterna estesa.
        /// I checkExpr di chiamata (client) con valori nulli vanno in errore senza dover checkare la HasValue().
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            // Passing null is allowed: a local list is used and the messages are discarded, but
            // the return value still reports validity.
            messages = messages ?? new List<string>();
            // Each check runs even after a failure, so every failing constraint name is collected
            // in one pass.
            bool isValid = true;

            // CK_Nazione_Cd_Nazione is the only check this entity has.
            if (!ValidateCheck_CK_Nazione_Cd_Nazione(messages)) isValid = false;

            return isValid;
        }

        /// <summary>
        /// Validatore della logica di business per il campo Cd_Nazione.
        /// I checkExpr di chiamata (server e client) con valori nulli vanno in errore senza dover checkare la HasValue()
        /// a meno di NullCheck=false in server e di IgnoreNull=true in client.
        /// </summary>
        /// <remarks>Check Server: [Cd_Nazione]<>'' AND [Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS</remarks>
        /// <remarks>Check NullOrEmpty Source dal lato Server: True</remarks>
        /// <remarks>Check NullOrEmpty Source dal lato Client: False</remarks>
        /// <remarks>Check Synonyms Source dal lato Client: {0}.Cd_Nazione</remarks>
        [CheckInfo(Name = "CK_Nazione_Cd_Nazione", SourceTS = "!!{0}.Cd_Nazione.trimEnd() && {0}.Cd_Nazione.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Nazione")]
        public bool ValidateCheck_CK_Nazione_Cd_Nazione(List<string> messages)
        {
            // The getter never returns null, so TrimEnd is always safe; "" and "  " fail the first
            // test, and NnIsUpper then decides on case.
            if (Cd_Nazione.TrimEnd() != string.Empty && Cd_Nazione.NnIsUpper())
                return true;

            // The constraint name, not a readable message, is added, so callers map it to text
            // themselves.
            messages.Add("CK_Nazione_Cd_Nazione"); 
            return false;
        }
        #endregion // Gestione Check Constraint


        /// <summary>
        /// Definizione della chiave primaria (PK) per l'entitŕ Nazione.
        /// </summary>
        public class PK : IPK
        {
            /// <summary>
            /// Public field holding the key value; it may be null when built from a null string or
            /// array element.
            /// </summary>
            public string Cd_Nazione;

            /// <summary>
            /// One shared static list naming the key columns, returned by Columns and by
            /// Nazione.PKList1 and PKList2.
            /// </summary>
            private static List<string> columns = new List<string>() { "Cd_Nazione" };
            public static List<string> Columns { get { return columns; } }

            /// <summary>String constructor (classe tipica)</summary>
            public PK(string Cd_Nazione)
            {
                // Stores the value as given, without trimming or null replacement.
                this.Cd_Nazione = Cd_Nazione;
            }

            /// <summary>Object constructor (classe chiave)</summary>
            public PK(object[] pk)
            {
                // Expects the key at index 0 as a string; a null element gives a null key, an
                // empty array throws IndexOutOfRangeException, a non-string throws
                // InvalidCastException.
                this.Cd_Nazione = (string)pk[0];
            }

            /// <summary>PK -> DLinq Where()</summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Builds a Dynamic LINQ equality on the key column, with the value turned into a
                // literal by ToDLinq.
                string dLinqFilter = "Cd_Nazione = " + this.Cd_Nazione.ToDLinq();
                if (!extraFilter.IsNullOrWhiteSpace()) {
                    // Joins key filter and extra filter with &&, each in parentheses, so an ||
                    // inside the extra filter cannot bind across the key test.
                    return "({0}) && ({1})".Merge(dLinqFilter, extraFilter);
                }
                else {
                    // A null, empty or whitespace extra filter leaves the key test alone.
                    return dLinqFilter;
                }
            }

            /// <summary>Stampa</summary>
            public override string ToString()
            {
                // Throws NullReferenceException when the key field is null.
                return this.Cd_Nazione.ToString();
            }
        } // PK class

        /// <summary>
        /// Parametri della query per chiave primaria.
        /// </summary>
        private sealed class kp
        {
            /// <summary>
            /// Holds the key for the findByPK expression tree; the field name must stay equal to
            /// the "Cd_Nazione" string passed to GetField there.
            /// </summary>
            public string Cd_Nazione;
        }
	}
}
