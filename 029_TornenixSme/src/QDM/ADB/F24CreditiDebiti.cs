/*
 * Maps one row of the dbo.F24CreditiDebiti table to a LINQ to SQL entity that a DataContext of
 * type DC can track, query and save. Each column is a property. Its setter raises PropertyChanging
 * before the write and PropertyChanged after it, which is how the DataContext sees edits. Six Ref_
 * properties hold parent rows and keep their key columns in step, and six Set_ collections hold
 * child delega rows and point them back here through attach and detach callbacks. Static FindByPK
 * overloads load a row by its integer key, with an optional Dynamic LINQ filter or projection, and
 * the nested PK class carries that key. Json.NET hooks swap nulls for placeholders around
 * serialization, the ValidateCheck_ methods repeat the database CHECK rules in memory, and
 * AttachToContext requires a DataContext with deferred loading turned off.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// The TableAttribute and ColumnAttribute mappings are what LINQ to SQL reads to build SQL for
    /// this type. The DebuggerDisplay shows the key and the current ChangeAction, so a watch window
    /// tells at once whether the row is pending insert, update or delete.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F24CreditiDebiti")]
    [global::System.Diagnostics.DebuggerDisplay("F24CreditiDebiti [{Id_F24CreditiDebiti}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [global::System.Serializable]
    [global::Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.F24CreditiDebiti", IsView = false, PrimaryKeys="Id_F24CreditiDebiti")]
    public class F24CreditiDebiti : IEntity<F24CreditiDebiti>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24CreditiDebiti>
    {
        #region Campi Privati

        /// <summary>
        /// Cached DataContext. It is filled the first time Context is read and then reused for the
        /// life of the instance, because nothing in this class sets it back to null.
        /// </summary>
        private DC context;
        
        /// <summary>
        /// Identity key storage. The Id column mapping is IsDbGenerated with AutoSync.OnInsert, so
        /// after SubmitChanges inserts the row the DataContext writes the new identity value back
        /// into this field. Until then a new entity carries 0 here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int _Id_F24CreditiDebiti;
        
        /// <summary>
        /// Nullable year. In JSON a null year travels as 0, and OnJsonDeserialized turns 0 back
        /// into null, so a stored year of 0 cannot survive a round trip.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<int> _Anno;
        
        /// <summary>
        /// Foreign-key code to CGConto. It is written by the Cd_CGConto setter and also directly by
        /// the Ref_CGConto setter, which bypasses the setter's guard.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_CGConto;

        /// <summary>
        /// Required code of the Contribuente parent. The constructor sets it to an empty string,
        /// and the property getter never returns null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_Contribuente;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_F24ContributoEnte;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_F24ContributoInps;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_Tributo;
        
        /// <summary>
        /// Credit or debit flag. Its validation accepts only "C" or "D", and the Liquidazione check
        /// also reads it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _CreditoDebito;
        
        /// <summary>
        /// XML column. The ExtraInfo property carries JsonIgnore, so this value never appears in
        /// the JSON form, and Clone shares the same XElement reference rather than a copy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Xml.Linq.XElement _ExtraInfo;
        
        /// <summary>
        /// Nullable key of the CGLiqIva parent. As with Anno, 0 stands for null in JSON.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<int> _Id_CGLiqIva;
        
        /// <summary>
        /// Amount column, mapped as numeric(18,2). Its check requires a value of zero or more.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Importo;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Liquidazione;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Note_F24CreditiDebiti;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Origine;
        
        /// <summary>
        /// Section code, a single character. Its check accepts "1" through "6", and the
        /// Liquidazione rule requires "1" when Liquidazione is true.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Sezione;
        
        /// <summary>
        /// Row version. The DataContext uses it for optimistic concurrency (IsVersion) and
        /// refreshes it after every insert or update (AutoSync.Always).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// The EntityRef fields start as default structs, so HasLoadedOrAssignedValue stays false
        /// until the matching Ref_ setter runs or the DataContext loads the parent. The code
        /// setters check that flag before they allow a direct key change.
        /// </summary>
        private EntityRef<CGConto> _Ref_CGConto;

        private EntityRef<CGLiqIva> _Ref_CGLiqIva;

        private EntityRef<Contribuente> _Ref_Contribuente;

        private EntityRef<F24ContributoEnte> _Ref_F24ContributoEnte;

        private EntityRef<F24ContributoInps> _Ref_F24ContributoInps;

        private EntityRef<Tributo> _Ref_Tributo;

        /// <summary>
        /// The child collections are built in the constructor with attach and detach callbacks.
        /// Adding or removing an item therefore updates the child's Ref_F24CreditiDebiti as well.
        /// </summary>
        private EntitySet<F24DelegaEnte> _Set_F24DelegaEnte;

        private EntitySet<F24DelegaErario> _Set_F24DelegaErario;

        private EntitySet<F24DelegaIci> _Set_F24DelegaIci;

        private EntitySet<F24DelegaInail> _Set_F24DelegaInail;

        private EntitySet<F24DelegaInps> _Set_F24DelegaInps;

        private EntitySet<F24DelegaRegione> _Set_F24DelegaRegione;

        #endregion

        #region Lettura/Scrittura Pubbliche

        /// <summary>
        /// Tiene lo stato delle modifiche ai campi del ViewModel (Insert, Update, Delete, Unchanged).
        /// Per fare detach/attach viene recuperato dallo stato del DataContext.
        /// Viene consigliato l'utilizzo come switch per sapere quali azioni si devono fare nel
        /// metodo di "SaveChanges2" che gestisce il salvataggio del ViewModel.
        /// Viene serializzato/deserializzato nel json.
        /// <param name="File" serialize="false" />
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<F24CreditiDebiti> _ChangeTracker { get; set; }
        
        /// <summary>
        /// Propietà per accedere al DataContext recuperato da: GetDataContext.
        /// </summary>
        public DC Context { get { return context ?? (context = ExtMth_Entity.GetDataContext<F24CreditiDebiti, DC>(this)); } }


        #endregion

        #region Costruttori e altri metodi

        /// <summary>
        /// Fills the non-null columns with harmless defaults, so getters, validation and JSON never
        /// meet nulls there. It also wires the six child sets to their callbacks. Object
        /// initializers such as the one in Clone run after this body.
        /// </summary>
        public F24CreditiDebiti()
        {
            // Each new instance, Clone copies included, starts with its own ChangeTracker.
            this._ChangeTracker = new ChangeTracker<F24CreditiDebiti>();

            // Cd_Contribuente, CreditoDebito and Sezione map to NOT NULL columns, so they start as
            // empty strings. Until they are assigned, the Cd_Contribuente, CreditoDebito and
            // Sezione checks all fail.
            this._Cd_Contribuente = string.Empty;
            this._CreditoDebito = string.Empty;
            // Matches the DefaultTS="false" declared on the Liquidazione column.
            this._Liquidazione = false;
            this._Sezione = string.Empty;
            // Placeholder version of eight zero bytes for an entity not yet read from the
            // database. The database supplies the real timestamp on insert.
            this._Ts = new System.Data.Linq.Binary(new byte[] {
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0});
            // Unloaded references, so the first Ref_ assignment always runs the full setter path.
            this._Ref_CGConto = default(EntityRef<CGConto>);
            this._Ref_CGLiqIva = default(EntityRef<CGLiqIva>);
            this._Ref_Contribuente = default(EntityRef<Contribuente>);
            this._Ref_F24ContributoEnte = default(EntityRef<F24ContributoEnte>);
            this._Ref_F24ContributoInps = default(EntityRef<F24ContributoInps>);
            this._Ref_Tributo = default(EntityRef<Tributo>);
            // Each set gets the attach and detach methods of its own child type. These keep the
            // child's back-reference equal to this entity as items enter and leave the set.
            this._Set_F24DelegaEnte = new EntitySet<F24DelegaEnte>(new Action<F24DelegaEnte>(this.attach_F24DelegaEnte), new Action<F24DelegaEnte>(this.detach_F24DelegaEnte));
            this._Set_F24DelegaErario = new EntitySet<F24DelegaErario>(new Action<F24DelegaErario>(this.attach_F24DelegaErario), new Action<F24DelegaErario>(this.detach_F24DelegaErario));
            this._Set_F24DelegaIci = new EntitySet<F24DelegaIci>(new Action<F24DelegaIci>(this.attach_F24DelegaIci), new Action<F24DelegaIci>(this.detach_F24DelegaIci));
            this._Set_F24DelegaInail = new EntitySet<F24DelegaInail>(new Action<F24DelegaInail>(this.attach_F24DelegaInail), new Action<F24DelegaInail>(this.detach_F24DelegaInail));
            this._Set_F24DelegaInps = new EntitySet<F24DelegaInps>(new Action<F24DelegaInps>(this.attach_F24DelegaInps), new Action<F24DelegaInps>(this.detach_F24DelegaInps));
            this._Set_F24DelegaRegione = new EntitySet<F24DelegaRegione>(new Action<F24DelegaRegione>(this.attach_F24DelegaRegione), new Action<F24DelegaRegione>(this.detach_F24DelegaRegione));
        }

        /// <summary>
        /// Json.NET calls this before writing. Nullable columns are sent as 0 or as an empty string
        /// instead of null, and the two text fields are trimmed. The assignments change this live
        /// instance, not a copy. OnJsonSerialized then runs OnJsonDeserialized on it, so a null
        /// Anno, Id_CGLiqIva or code reads as null again.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            this._Anno = this._Anno ?? 0;
            this._Cd_CGConto = this._Cd_CGConto ?? string.Empty;
            // The trim runs before the null fallback. For example "AB  " is written to JSON as
            // "AB".
            this._Cd_Contribuente = this._Cd_Contribuente.NullSafeTrimEnd() ?? string.Empty;
            this._Cd_F24ContributoEnte = this._Cd_F24ContributoEnte ?? string.Empty;
            this._Cd_F24ContributoInps = this._Cd_F24ContributoInps ?? string.Empty;
            this._Cd_Tributo = this._Cd_Tributo ?? string.Empty;
            this._Id_CGLiqIva = this._Id_CGLiqIva ?? 0;
            this._Note_F24CreditiDebiti = this._Note_F24CreditiDebiti.NullSafeTrimEnd() ?? string.Empty;
            this._Origine = this._Origine ?? string.Empty;
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        { this.OnJsonDeserialized(context); }

        /// <summary>
        /// Nothing to prepare before Json.NET fills the fields. All normalization happens after
        /// reading, in OnJsonDeserialized.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {}

        /// <summary>
        /// Undoes the placeholders written by OnJsonSerializing, and runs again after serializing
        /// through OnJsonSerialized. Cd_Contribuente, CreditoDebito and Sezione are not turned back
        /// into null, because their columns are NOT NULL and their getters treat null as an empty
        /// string anyway.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Trims values read from JSON the same way the Cd_Contribuente and Note setters do.
            // The trim runs before the empty-string tests below, so a Note holding only spaces
            // trims to an empty string and then becomes null.
            this._Cd_Contribuente = this._Cd_Contribuente.NullSafeTrimEnd();
            this._Note_F24CreditiDebiti = this._Note_F24CreditiDebiti.NullSafeTrimEnd();
            // Any non-zero year is kept, and 0 becomes null.
            if (this._Anno == 0) { this._Anno = null; }
            if (this._Cd_CGConto == string.Empty) { this._Cd_CGConto = null; }
            if (this._Cd_F24ContributoEnte == string.Empty) { this._Cd_F24ContributoEnte = null; }
            if (this._Cd_F24ContributoInps == string.Empty) { this._Cd_F24ContributoInps = null; }
            if (this._Cd_Tributo == string.Empty) { this._Cd_Tributo = null; }
            // An Id_CGLiqIva of 0 read from JSON becomes null, so a reference to a CGLiqIva row
            // whose key is 0 is lost in a round trip.
            if (this._Id_CGLiqIva == 0) { this._Id_CGLiqIva = null; }
            if (this._Note_F24CreditiDebiti == string.Empty) { this._Note_F24CreditiDebiti = null; }
            // An empty Origine becomes null. Its check accepts null, but not an empty string.
            if (this._Origine == string.Empty) { this._Origine = null; }
        }
        #endregion
        
        #region Chiave Primaria

        /// <summary>
        /// Lista dei campi della chiave primaria IPK1 è property statica 
        /// E' sempre valida perchè ogni entity ha la PK
        /// <param name="File" serialize="false" />
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }

        /// <summary>
        /// Lista dei campi della chiave primaria IPK2 è property dinamica
        /// </summary>
        public List<string> PKList2 { get { return PK.Columns; } }

        /// <summary>
        /// Espone la chiave primaria standard IPK0
        /// </summary>
        public object PK0 { get { return new PK(Id_F24CreditiDebiti); } }

        /// <summary>
        /// Espone la chiave primaria specifica PK
        /// </summary>
        public PK PK1 { get { return new PK(Id_F24CreditiDebiti); } }

        /// <summary>
        /// Espone la chiave primaria standard IPK2 come object[]
        /// </summary>
        public object[] PK2 { get { return new object[] { Id_F24CreditiDebiti}; } }

        /// <summary>
        /// Base key query shared by every FindByPK and FindByPK1 overload. It is deferred, so no
        /// SQL runs until the caller enumerates or executes it.
        /// </summary>
        private static IQueryable<F24CreditiDebiti> findByPK(DC dc, int Id_F24CreditiDebiti)
        {
            return dc.F24CreditiDebiti.Where(e => e.Id_F24CreditiDebiti == Id_F24CreditiDebiti);
        }

        /// <summary>
        /// Returns the entity with this key, or null when no row has the key or the row fails
        /// extraWhere. The extraWhere text is a Dynamic LINQ predicate over entity members, such as
        /// Sezione == "1", applied to the database query.
        /// </summary>
        public static F24CreditiDebiti FindByPK(DC dc, int Id_F24CreditiDebiti, string extraWhere = null)
        {
            var query = findByPK(dc, Id_F24CreditiDebiti);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Unpacks the typed key and delegates to the integer overload.
        /// </summary>
        public static F24CreditiDebiti FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_F24CreditiDebiti, extraWhere);
        }

        /// <summary>
        /// Goes through the PK(object[]) constructor, so pk[0] must be a boxed int. Unboxing a long
        /// or a string there throws InvalidCastException.
        /// </summary>
        public static F24CreditiDebiti FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Returns the projected anonymous object, or the entity itself when projection is null.
        /// The result is typed object because the shape depends on the projection text.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_F24CreditiDebiti, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Id_F24CreditiDebiti);
            // This filter runs before the projection. With a projection it can still name any
            // member of the entity. For example, "Importo > 0" works whether or not Importo is in
            // the projection list.
            if (extraWhere != null) { query = query.Where(extraWhere); }
            // The projection is a comma-separated member list wrapped in new(...). For example
            // "Anno, Importo" becomes "new(Anno, Importo)", giving an object with just those two
            // members.
            if (projection != null) { query = query.Select("new(" + projection + ")"); }
            // The cast and ToList execute the SQL here. The key filter limits the result to at
            // most one row.
            var e = ((IEnumerable<object>)query).ToList();
            // No matching row gives null, the same as in the entity overload.
            return e.Count == 0 ? null : e[0];
        }

        /// <summary>
        /// Typed-key form of the projection lookup.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_F24CreditiDebiti, extraWhere);
        }

        /// <summary>
        /// Array-key form. The first element must be a boxed int.
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Same query as the projection overload, but it returns a raw DbDataReader instead of
        /// objects. The caller owns the reader and must dispose it. ADO.NET's ExecuteReader also
        /// requires the DataContext's connection to be open.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_F24CreditiDebiti, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Id_F24CreditiDebiti);
            if (extraWhere != null) { query = query.Where(extraWhere); }
            if (projection != null) { query = query.Select("new(" + projection + ")"); }
            // GetCommand turns the LINQ query into the DbCommand that LINQ to SQL would send
            // without running it. ExecuteReader then runs that command.
            return dc.GetCommand(query).ExecuteReader();
        }

        /// <summary>
        /// Typed-key form of the reader lookup.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_F24CreditiDebiti, extraWhere);
        }

        /// <summary>
        /// Array-key form of the reader lookup. Its name ends in "a", so it does not clash with the
        /// overload list above.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        #endregion

        #region IEntity<T> Members

        /// <summary>
        /// Registers this entity with dc before a save, and also registers its children when the
        /// entity is itself being inserted.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            // Saving a ViewModel requires deferred loading to be off. With it on, the method
            // throws before anything is attached, so dc is left untouched.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            // The entity itself goes in first, so children attached next find their parent already
            // known to dc.
            dc.AttachEntity(this);
            // Child rows in the six sets are attached only when this entity's ChangeAction is
            // Insert. For Update, Delete or Unchanged they are not visited here.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                this.Set_F24DelegaEnte.ForEach(e => e.AttachToContext(dc));
                this.Set_F24DelegaErario.ForEach(e => e.AttachToContext(dc));
                this.Set_F24DelegaIci.ForEach(e => e.AttachToContext(dc));
                this.Set_F24DelegaInail.ForEach(e => e.AttachToContext(dc));
                this.Set_F24DelegaInps.ForEach(e => e.AttachToContext(dc));
                this.Set_F24DelegaRegione.ForEach(e => e.AttachToContext(dc));
            }
        }

        /// <summary>
        /// Copies every column field, including the key and Ts, by writing the private fields
        /// directly, so no setter guards or change events fire. The copy keeps the fresh
        /// ChangeTracker, empty child sets and unloaded references from the constructor. ExtraInfo
        /// and Ts are shared by reference.
        /// </summary>
        public F24CreditiDebiti Clone()
        {
            return new F24CreditiDebiti
            {
                _Id_F24CreditiDebiti = this._Id_F24CreditiDebiti,
                _Anno = this._Anno,
                _Cd_CGConto = this._Cd_CGConto,
                _Cd_Contribuente = this._Cd_Contribuente,
                _Cd_F24ContributoEnte = this._Cd_F24ContributoEnte,
                _Cd_F24ContributoInps = this._Cd_F24ContributoInps,
                _Cd_Tributo = this._Cd_Tributo,
                _CreditoDebito = this._CreditoDebito,
                _ExtraInfo = this._ExtraInfo,
                _Id_CGLiqIva = this._Id_CGLiqIva,
                _Importo = this._Importo,
                _Liquidazione = this._Liquidazione,
                _Note_F24CreditiDebiti = this._Note_F24CreditiDebiti,
                _Origine = this._Origine,
                _Sezione = this._Sezione,
                _Ts = this._Ts,
            };
        }
        #endregion

        /// <summary>
        /// For an entity whose key is 42 this returns "F24CreditiDebiti(Id_F24CreditiDebiti: 42)".
        /// </summary>
        public override string ToString()
        {
            return
                string.Format
                (
                    "F24CreditiDebiti(Id_F24CreditiDebiti: {0})",
                    this._Id_F24CreditiDebiti
                );
        }

        #region Eventi

        /// <summary>
        /// Evento ausiliario per la gestione dell'ORM
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs =
            new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Raised by every column, Ref_ and Set_ change before the new value is stored. LINQ to SQL
        /// listens to it to snapshot the original values of a tracked entity.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Passes the one shared args object whose property name is empty, so handlers learn only
        /// that something is about to change. If no handler is subscribed, nothing happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raised after a value is stored, carrying the name of the changed property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Creates new args with the property name on each call. If no handler is subscribed,
        /// nothing happens.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        
        #region Proprietà
        
        /// <summary>
        /// Primary key property. Setting it to the value it already holds raises no events.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, Precision=10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24CreditiDebiti", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
        public int Id_F24CreditiDebiti
        {
            get
            {
                return this._Id_F24CreditiDebiti;
            }
            set
            {
                // Raising events only on a real change keeps the DataContext from marking an
                // unchanged row as modified.
                if ((this._Id_F24CreditiDebiti != value))
                {
                    this.SendPropertyChanging();
                    this._Id_F24CreditiDebiti = value;
                    this.SendPropertyChanged("Id_F24CreditiDebiti");
                }
            }
        }
        
        /// <summary>
        /// Nullable year. The CheckExpr allows null or a value from 1900 to 2099.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, Precision=10, CheckName="CK_F24CreditiDebiti_Anno", CheckExpr="([Anno] IS NULL OR [Anno]>=(1900) AND [Anno]<=(2099))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Nullable<int> Anno
        {
            get
            {
                return this._Anno;
            }
            set
            {
                // Uses lifted nullable equality, so null to null counts as equal and null to any
                // number counts as a change.
                if (((this._Anno == value) == false))
                {
                    this.SendPropertyChanging();
                    this._Anno = value;
                    this.SendPropertyChanged("Anno");
                }
            }
        }
        
        /// <summary>
        /// Key to the CGConto parent. It can be set directly only while Ref_CGConto is neither
        /// loaded nor assigned. Otherwise change the reference instead.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CGConto
        {
            get
            {
                return this._Cd_CGConto;
            }
            set
            {
                if ((this._Cd_CGConto != value))
                {
                    // Once the parent object is loaded or assigned, a direct key change would make
                    // the key and the reference disagree, so the setter throws.
                    if (this._Ref_CGConto.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }
        

        /// <summary>
        /// Required Contribuente code. The getter maps null to an empty string, and the setter
        /// stores trimmed, non-null text.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 20, VEName = "Contribuente", VEOtherKey = "Cd_Contribuente", CheckName = "CK_F24CreditiDebiti_Cd_Contribuente", CheckExpr = "([Cd_Contribuente]<>'')")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_Contribuente", DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Contribuente
        {
            get
            {
                return this._Cd_Contribuente ?? string.Empty;
            }
            set
            {
                // Normalizes before the comparison. For example null becomes "" and "AB  " becomes
                // "AB". Assigning "AB  " when "AB" is stored raises no event.
                value = value ?? string.Empty;
                value = value.TrimEnd();

                if (this._Cd_Contribuente != value)
                {
                    // As with Cd_CGConto, a loaded or assigned Ref_Contribuente blocks a direct
                    // code change.
                    if (this._Ref_Contribuente.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_Contribuente = value;
                    this.SendPropertyChanged("Cd_Contribuente");
                }
            }
        }
        
        /// <summary>
        /// Key to the F24ContributoEnte parent. It follows the same guard as the other code
        /// columns, with no trimming or null mapping.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, VEName="F24ContributoEnte", VEOtherKey="Cd_F24ContributoEnte")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24ContributoEnte", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_F24ContributoEnte
        {
            get
            {
                return this._Cd_F24ContributoEnte;
            }
            set
            {
                if ((this._Cd_F24ContributoEnte != value))
                {
                    if (this._Ref_F24ContributoEnte.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_F24ContributoEnte = value;
                    this.SendPropertyChanged("Cd_F24ContributoEnte");
                }
            }
        }
        
        /// <summary>
        /// Key to the F24ContributoInps parent. A direct change is allowed only while
        /// Ref_F24ContributoInps is unset.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, VEName="F24ContributoInps", VEOtherKey="Cd_F24ContributoInps")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24ContributoInps", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_F24ContributoInps
        {
            get
            {
                return this._Cd_F24ContributoInps;
            }
            set
            {
                if ((this._Cd_F24ContributoInps != value))
                {
                    if (this._Ref_F24ContributoInps.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_F24ContributoInps = value;
                    this.SendPropertyChanged("Cd_F24ContributoInps");
                }
            }
        }
        
        /// <summary>
        /// Key to the Tributo parent. A direct change is allowed only while Ref_Tributo is unset.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, VEName="Tributo", VEOtherKey="Cd_Tributo")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Tributo", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_Tributo
        {
            get
            {
                return this._Cd_Tributo;
            }
            set
            {
                if ((this._Cd_Tributo != value))
                {
                    if (this._Ref_Tributo.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_Tributo = value;
                    this.SendPropertyChanged("Cd_Tributo");
                }
            }
        }

        /// <summary>
        /// Required credit or debit flag. Null is stored as an empty string, but unlike
        /// Cd_Contribuente the value is not trimmed.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 1, CheckName = "CK_F24CreditiDebiti_CreditoDebito", CheckExpr = "([CreditoDebito]='C' OR [CreditoDebito]='D')")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditoDebito", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string CreditoDebito
        {
            get
            {
                return this._CreditoDebito ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;

                if (this._CreditoDebito != value)
                {
                    this.SendPropertyChanging();
                    this._CreditoDebito = value;
                    this.SendPropertyChanged("CreditoDebito");
                }
            }
        }
        
        /// <summary>
        /// XML extra data, kept out of JSON. The change test compares references, so editing nodes
        /// inside the same XElement raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=-1)]
        public System.Xml.Linq.XElement ExtraInfo
        {
            get
            {
                return this._ExtraInfo;
            }
            set
            {
                if ((this._ExtraInfo != value))
                {
                    this.SendPropertyChanging();
                    this._ExtraInfo = value;
                    this.SendPropertyChanged("ExtraInfo");
                }
            }
        }
        
        /// <summary>
        /// Nullable key of the CGLiqIva parent. It uses lifted equality like Anno and the same
        /// guard as the code columns.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10, VEName = "CGLiqIva", VEOtherKey = "Id_CGLiqIva")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGLiqIva", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Nullable<int> Id_CGLiqIva
        {
            get
            {
                return this._Id_CGLiqIva;
            }
            set
            {
                if ((this._Id_CGLiqIva == value) == false)
                {
                    if (this._Ref_CGLiqIva.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Id_CGLiqIva = value;
                    this.SendPropertyChanged("Id_CGLiqIva");
                }
            }
        }
        
        /// <summary>
        /// Amount with two decimals. Zero passes the check and any negative value fails it.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=9, Precision=18, Scale=2, CheckName="CK_F24CreditiDebiti_Importo", CheckExpr="([Importo]>=(0))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Importo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public decimal Importo
        {
            get
            {
                return this._Importo;
            }
            set
            {
                if ((this._Importo != value))
                {
                    this.SendPropertyChanging();
                    this._Importo = value;
                    this.SendPropertyChanged("Importo");
                }
            }
        }
        
        /// <summary>
        /// Liquidazione flag. When it is true, the Liquidazione check also requires Sezione "1" and
        /// CreditoDebito "C".
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=1, Precision=1, DefaultTS="false")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Liquidazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public bool Liquidazione
        {
            get
            {
                return this._Liquidazione;
            }
            set
            {
                if ((this._Liquidazione != value))
                {
                    this.SendPropertyChanging();
                    this._Liquidazione = value;
                    this.SendPropertyChanged("Liquidazione");
                }
            }
        }
        
        /// <summary>
        /// Free-text note. Values are passed through NullSafeTrimEnd before the comparison, so
        /// trailing spaces alone never count as a change.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=16)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_F24CreditiDebiti", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Note_F24CreditiDebiti
        {
            get
            {
                return this._Note_F24CreditiDebiti;
            }
            set
            {
                value = value.NullSafeTrimEnd();

                if ((this._Note_F24CreditiDebiti != value))
                {
                    this.SendPropertyChanging();
                    this._Note_F24CreditiDebiti = value;
                    this.SendPropertyChanged("Note_F24CreditiDebiti");
                }
            }
        }

        /// <summary>
        /// Single-character origin. It may be null, or "R" or "I". The setter applies no
        /// normalization.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=1, CheckName="CK_F24CreditiDebiti_Origine", CheckExpr="([Origine] IS NULL OR ([Origine]='R' OR [Origine]='I'))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Origine", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Origine
        {
            get
            {
                return this._Origine;
            }
            set
            {
                if ((this._Origine != value))
                {
                    this.SendPropertyChanging();
                    this._Origine = value;
                    this.SendPropertyChanged("Origine");
                }
            }
        }
        
        /// <summary>
        /// Required section code. The getter and setter map null to an empty string, and the check
        /// accepts "1" through "6".
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=1, CheckName="CK_F24CreditiDebiti_Sezione", CheckExpr="([Sezione]>='1' AND [Sezione]<='6')")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sezione", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Sezione
        {
            get
            {
                return this._Sezione ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;

                if (this._Sezione != value)
                {
                    this.SendPropertyChanging();
                    this._Sezione = value;
                    this.SendPropertyChanged("Sezione");
                }
            }
        }
        
        /// <summary>
        /// Version column, refreshed by the DataContext after each save. A caller normally leaves
        /// it alone, because a changed value affects the concurrency check on update.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                // An instance with a null field still returns a non-null placeholder, so code
                // reading Ts never gets null.
                return this._Ts ?? new System.Data.Linq.Binary(new byte[] {
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0});
            }
            set
            {
                // Null is normalized to the same placeholder before the comparison.
                value = value ?? new System.Data.Linq.Binary(new byte[] {
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0});
                
                // The comparison uses the Binary equality operator, so a new instance holding
                // equal bytes raises no event.
                if (this._Ts != value)
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        
        /// <summary>
        /// Parent CGConto reference. The setter keeps three things in step: this side's EntityRef,
        /// the parents' Set_F24CreditiDebiti collections and the Cd_CGConto key field.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebiti_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
        public CGConto Ref_CGConto
        {
            get
            {
                return this._Ref_CGConto.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto.Entity;
                // The setter also runs when the reference has never been loaded or assigned, even
                // if the old and new values are both null. For example, assigning null to an
                // unloaded reference still clears _Cd_CGConto and marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old parent's collection is told, so the
                        // link is already gone when that collection reacts to the removal.
                        this._Ref_CGConto.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_CGConto.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        // The key is written to the field directly, not through Cd_CGConto,
                        // because that setter would throw now that the reference has a value.
                        _Cd_CGConto = value.Cd_CGConto;
                    }
                    else
                    {
                        // Clearing the parent leaves the key null.
                        _Cd_CGConto = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto");
                }
            }
        }
        
        /// <summary>
        /// Parent CGLiqIva reference. Its mapping carries DeleteRule CASCADE, and the setter
        /// follows the same pattern as Ref_CGConto, keeping Id_CGLiqIva in step.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebiti_CGLiqIva", Storage="_Ref_CGLiqIva", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva", IsForeignKey=true, DeleteRule="CASCADE")]
        public CGLiqIva Ref_CGLiqIva
        {
            get
            {
                return this._Ref_CGLiqIva.Entity;
            }
            set
            {
                CGLiqIva previousValue = this._Ref_CGLiqIva.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGLiqIva.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CGLiqIva.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_CGLiqIva.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        _Id_CGLiqIva = value.Id_CGLiqIva;
                    }
                    else
                    {
                        // The integer key becomes null, not 0, when the parent is cleared.
                        _Id_CGLiqIva = null;
                    }
                    this.SendPropertyChanged("Ref_CGLiqIva");
                }
            }
        }
        
        /// <summary>
        /// Required parent Contribuente. The mapping and ColumnRefAttribute mark it as not
        /// nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebiti_Contribuente", Storage="_Ref_Contribuente", ThisKey="Cd_Contribuente", OtherKey="Cd_Contribuente", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = false)]
        public Contribuente Ref_Contribuente
        {
            get
            {
                return this._Ref_Contribuente.Entity;
            }
            set
            {
                Contribuente previousValue = this._Ref_Contribuente.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Contribuente.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Contribuente.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_Contribuente.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        _Cd_Contribuente = value.Cd_Contribuente;
                    }
                    else
                    {
                        // Clearing the parent stores null here. The Cd_Contribuente getter then
                        // reads "", so its check fails until a parent or code is set again.
                        _Cd_Contribuente = default(string);
                    }
                    this.SendPropertyChanged("Ref_Contribuente");
                }
            }
        }
        
        /// <summary>
        /// Parent F24ContributoEnte reference, kept in step with Cd_F24ContributoEnte in the same
        /// way.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebiti_F24ContributoEnte", Storage="_Ref_F24ContributoEnte", ThisKey="Cd_F24ContributoEnte", OtherKey="Cd_F24ContributoEnte", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
        public F24ContributoEnte Ref_F24ContributoEnte
        {
            get
            {
                return this._Ref_F24ContributoEnte.Entity;
            }
            set
            {
                F24ContributoEnte previousValue = this._Ref_F24ContributoEnte.Entity;
                if (((previousValue != value) 
                            || (this._Ref_F24ContributoEnte.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_F24ContributoEnte.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_F24ContributoEnte.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        _Cd_F24ContributoEnte = value.Cd_F24ContributoEnte;
                    }
                    else
                    {
                        _Cd_F24ContributoEnte = default(string);
                    }
                    this.SendPropertyChanged("Ref_F24ContributoEnte");
                }
            }
        }
        
        /// <summary>
        /// Parent F24ContributoInps reference, kept in step with Cd_F24ContributoInps in the same
        /// way.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebiti_F24ContributoInps", Storage="_Ref_F24ContributoInps", ThisKey="Cd_F24ContributoInps", OtherKey="Cd_F24ContributoInps", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
        public F24ContributoInps Ref_F24ContributoInps
        {
            get
            {
                return this._Ref_F24ContributoInps.Entity;
            }
            set
            {
                F24ContributoInps previousValue = this._Ref_F24ContributoInps.Entity;
                if (((previousValue != value) 
                            || (this._Ref_F24ContributoInps.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_F24ContributoInps.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_F24ContributoInps.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        _Cd_F24ContributoInps = value.Cd_F24ContributoInps;
                    }
                    else
                    {
                        _Cd_F24ContributoInps = default(string);
                    }
                    this.SendPropertyChanged("Ref_F24ContributoInps");
                }
            }
        }
        
        /// <summary>
        /// Parent Tributo reference, kept in step with Cd_Tributo in the same way.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebiti_Tributo", Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo", IsForeignKey=true)]
        public Tributo Ref_Tributo
        {
            get
            {
                return this._Ref_Tributo.Entity;
            }
            set
            {
                Tributo previousValue = this._Ref_Tributo.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Tributo.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Tributo.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_Tributo.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        _Cd_Tributo = value.Cd_Tributo;
                    }
                    else
                    {
                        _Cd_Tributo = default(string);
                    }
                    this.SendPropertyChanged("Ref_Tributo");
                }
            }
        }
        
        /// <summary>
        /// F24DelegaEnte rows that point at this entity through Id_F24CreditiDebiti.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaEnte_F24CreditiDebiti", Storage="_Set_F24DelegaEnte", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
        public EntitySet<F24DelegaEnte> Set_F24DelegaEnte
        {
            get
            {
                return this._Set_F24DelegaEnte;
            }
            set
            {
                // Assign keeps this EntitySet instance and replaces its items. The attach and
                // detach callbacks fire for the items that enter and leave.
                this._Set_F24DelegaEnte.Assign(value);
            }
        }
        
        /// <summary>
        /// Runs when an item enters the set. It raises PropertyChanging on this entity and makes
        /// the child's reference point here.
        /// </summary>
        private void attach_F24DelegaEnte(F24DelegaEnte entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = this;
        }
        
        /// <summary>
        /// Runs when an item leaves the set. It clears the child's reference.
        /// </summary>
        private void detach_F24DelegaEnte(F24DelegaEnte entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = null;
        }
        
        /// <summary>
        /// F24DelegaErario children. Assigning to the property replaces the set's items and runs
        /// the callbacks.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaErario_F24CreditiDebiti", Storage="_Set_F24DelegaErario", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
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
        /// Links an added F24DelegaErario to this entity.
        /// </summary>
        private void attach_F24DelegaErario(F24DelegaErario entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = this;
        }
        
        /// <summary>
        /// Unlinks a removed F24DelegaErario.
        /// </summary>
        private void detach_F24DelegaErario(F24DelegaErario entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = null;
        }
        
        /// <summary>
        /// F24DelegaIci children, kept in step through the same callbacks.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaIci_F24CreditiDebiti", Storage="_Set_F24DelegaIci", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
        public EntitySet<F24DelegaIci> Set_F24DelegaIci
        {
            get
            {
                return this._Set_F24DelegaIci;
            }
            set
            {
                this._Set_F24DelegaIci.Assign(value);
            }
        }
        
        /// <summary>
        /// Links an added F24DelegaIci to this entity.
        /// </summary>
        private void attach_F24DelegaIci(F24DelegaIci entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = this;
        }
        
        /// <summary>
        /// Unlinks a removed F24DelegaIci.
        /// </summary>
        private void detach_F24DelegaIci(F24DelegaIci entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = null;
        }
        
        /// <summary>
        /// F24DelegaInail children, kept in step through the same callbacks.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInail_F24CreditiDebiti", Storage="_Set_F24DelegaInail", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
        public EntitySet<F24DelegaInail> Set_F24DelegaInail
        {
            get
            {
                return this._Set_F24DelegaInail;
            }
            set
            {
                this._Set_F24DelegaInail.Assign(value);
            }
        }
        
        /// <summary>
        /// Links an added F24DelegaInail to this entity.
        /// </summary>
        private void attach_F24DelegaInail(F24DelegaInail entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = this;
        }
        
        /// <summary>
        /// Unlinks a removed F24DelegaInail.
        /// </summary>
        private void detach_F24DelegaInail(F24DelegaInail entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = null;
        }
        
        /// <summary>
        /// F24DelegaInps children, kept in step through the same callbacks.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInps_F24CreditiDebiti", Storage="_Set_F24DelegaInps", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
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
        /// Links an added F24DelegaInps to this entity.
        /// </summary>
        private void attach_F24DelegaInps(F24DelegaInps entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = this;
        }
        
        /// <summary>
        /// Unlinks a removed F24DelegaInps.
        /// </summary>
        private void detach_F24DelegaInps(F24DelegaInps entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = null;
        }
        
        /// <summary>
        /// F24DelegaRegione children, kept in step through the same callbacks.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaRegione_F24CreditiDebiti", Storage="_Set_F24DelegaRegione", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
        public EntitySet<F24DelegaRegione> Set_F24DelegaRegione
        {
            get
            {
                return this._Set_F24DelegaRegione;
            }
            set
            {
                this._Set_F24DelegaRegione.Assign(value);
            }
        }
        
        /// <summary>
        /// Links an added F24DelegaRegione to this entity.
        /// </summary>
        private void attach_F24DelegaRegione(F24DelegaRegione entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = this;
        }
        
        /// <summary>
        /// Unlinks a removed F24DelegaRegione.
        /// </summary>
        private void detach_F24DelegaRegione(F24DelegaRegione entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24CreditiDebiti = null;
        }
        #endregion
        
        #region Metodi di Validazione

        /// <summary>
        /// Runs the seven CHECK rules in memory and returns true only if all of them pass. Each
        /// failing rule adds its check name to messages.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            // A null argument gets a local list, so the caller sees only the boolean and not the
            // failing names.
            messages = messages ?? new List<string>();

            bool b = true;

            // Every check runs, even after a failure, so messages collects all failing names in
            // one call. For a new, unfilled entity it collects the Cd_Contribuente, CreditoDebito
            // and Sezione checks.
            if (!ValidateCheck_CK_F24CreditiDebiti_Anno(messages)) { b = false; }
            if (!ValidateCheck_CK_F24CreditiDebiti_Cd_Contribuente(messages)) { b = false; }
            if (!ValidateCheck_CK_F24CreditiDebiti_CreditoDebito(messages)) { b = false; }
            if (!ValidateCheck_CK_F24CreditiDebiti_Importo(messages)) { b = false; }
            if (!ValidateCheck_CK_F24CreditiDebiti_Liquidazione(messages)) { b = false; }
            if (!ValidateCheck_CK_F24CreditiDebiti_Origine(messages)) { b = false; }
            if (!ValidateCheck_CK_F24CreditiDebiti_Sezione(messages)) { b = false; }
            return b;
        }

        /// <summary>
        /// Year rule from the attribute: null, or a year from 1900 to 2099. For example 1899 fails.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name="CK_F24CreditiDebiti_Anno", SourceTS="!!{0}.Anno || {0}.Anno >= 1900 && {0}.Anno <= 2099", Message="", Columns = "Anno")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Anno(List<string> messages)
        {
            // A passing rule returns at once and adds nothing to messages.
            if ((sf.OR(!Anno.HasValue, sf.AND(sf.GE<int>(Anno, 1900), sf.LE<int>(Anno, 2099)))).IsNotFalse()) { return true; }
            messages.Add("CK_F24CreditiDebiti_Anno");
            return false;
        }

        /// <summary>
        /// A blank contributor code fails. Because the getter never returns null, calling TrimEnd
        /// cannot throw here. Both "" and "   " fail.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name="CK_F24CreditiDebiti_Cd_Contribuente", SourceTS="!!{0}.Cd_Contribuente.trimEnd()", Message="", Columns = "Cd_Contribuente")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Cd_Contribuente(List<string> messages)
        {
            if (Cd_Contribuente.TrimEnd() != string.Empty) { return true; }
            messages.Add("CK_F24CreditiDebiti_Cd_Contribuente");
            return false;
        }

        /// <summary>
        /// Only "C" or "D" is accepted. The empty string set by the constructor fails.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name="CK_F24CreditiDebiti_CreditoDebito", SourceTS="({0}.CreditoDebito.trimEnd() === \"C\" || {0}.CreditoDebito.trimEnd() === \"D\")", Message="", Columns = "CreditoDebito")]
        public bool ValidateCheck_CK_F24CreditiDebiti_CreditoDebito(List<string> messages)
        {
            if (sf.NnIn(CreditoDebito, new string[] { "C", "D" })) { return true; }
            messages.Add("CK_F24CreditiDebiti_CreditoDebito");
            return false;
        }

        /// <summary>
        /// A negative amount fails. For example -0.01 fails and 0 passes.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name="CK_F24CreditiDebiti_Importo", SourceTS="{0}.Importo >= 0", Message="", Columns = "Importo")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Importo(List<string> messages)
        {
            if (Importo >= 0) { return true; }
            messages.Add("CK_F24CreditiDebiti_Importo");
            return false;
        }

        /// <summary>
        /// An entity with Liquidazione false always passes. With Liquidazione true it needs Sezione
        /// "1" and CreditoDebito "C". For example Sezione "2" with CreditoDebito "C" fails.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name="CK_F24CreditiDebiti_Liquidazione", SourceTS="!{0}.Liquidazione || {0}.Sezione.trimEnd() === \"1\" && {0}.CreditoDebito.trimEnd() === \"C\"", Message="", Columns = "CreditoDebito,Liquidazione,Sezione")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Liquidazione(List<string> messages)
        {
            // Both sides are trimmed before the comparison, so "1 " matches "1".
            if ((!Liquidazione) || (Sezione.TrimEnd() == "1".TrimEnd() && CreditoDebito.TrimEnd() == "C".TrimEnd())) { return true; }
            messages.Add("CK_F24CreditiDebiti_Liquidazione");
            return false;
        }

        /// <summary>
        /// Origine rule from the attribute: null, or "R" or "I".
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name="CK_F24CreditiDebiti_Origine", SourceTS="!!{0}.Origine.trimEnd() || ({0}.Origine.trimEnd() === \"R\" || {0}.Origine.trimEnd() === \"I\")", Message="", Columns = "Origine")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Origine(List<string> messages)
        {
            if ((sf.OR(Origine == null, sf.NIn(Origine, new string[] { "R", "I" }))).IsNotFalse()) { return true; }
            messages.Add("CK_F24CreditiDebiti_Origine");
            return false;
        }

        /// <summary>
        /// Section must fall between "1" and "6" by string comparison. The empty string from the
        /// constructor sorts before "1" and fails, and "7" sorts after "6" and fails.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name="CK_F24CreditiDebiti_Sezione", SourceTS="{0}.Sezione.trimEnd() >= \"1\" && {0}.Sezione.trimEnd() <= \"6\"", Message="", Columns = "Sezione")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Sezione(List<string> messages)
        {
            if (string.Compare(Sezione, "1") >= 0 && string.Compare(Sezione, "6") <= 0) { return true; }
            messages.Add("CK_F24CreditiDebiti_Sezione");
            return false;
        }
        #endregion

        #region Class PK

        /// <summary>
        /// Primary key of F24CreditiDebiti, a single integer. The FindByPK overloads accept it, and
        /// PK0 and PK1 build it.
        /// </summary>
        public class PK : IPK
        {
            #region Costruttori e altri metodi

            public PK(int Id_F24CreditiDebiti)
            {
                this.Id_F24CreditiDebiti = Id_F24CreditiDebiti;
            }

            /// <summary>
            /// Reads only pk[0] and unboxes it to int. The array needs at least one element, and
            /// that element must be a boxed int.
            /// </summary>
            public PK(object[] pk)
            {
                this.Id_F24CreditiDebiti = (int)pk[0];
            }
            #endregion

            #region Campi

            public int Id_F24CreditiDebiti;
            #endregion

            #region Metodi utilitari

            /// <summary>
            /// PKList1, PKList2 and this property all return the same static list instance, so a
            /// change made through any of them is seen by every caller.
            /// </summary>
            public static List<string> Columns { get { return columns; } }

            /// <summary>
            /// Builds a Dynamic LINQ filter for this key. A null or blank extraFilter returns just
            /// the key clause. Otherwise the two parts go into the "({0}) &amp;&amp; ({1})"
            /// template, so each keeps its own parentheses.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string whereRef = "Id_F24CreditiDebiti = " + Id_F24CreditiDebiti.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() ? whereRef : "({0}) && ({1})".Merge(whereRef, extraFilter);
            }

            /// <summary>
            /// Gives just the key number, for example "42", unlike the entity's longer ToString.
            /// </summary>
            public override string ToString()
            {
                return Id_F24CreditiDebiti.ToString();
            }
            #endregion

            /// <summary>
            /// Key column names in key order. The Columns, PKList1 and PKList2 properties return
            /// this list.
            /// </summary>
            private static List<string> columns = new List<string> { "Id_F24CreditiDebiti" };
        }
        #endregion
    }
}
