/*
 * Maps the dbo.DOPorto table, keyed by a three-character Cd_DOPorto code, to a LINQ to SQL entity
 * that also serializes to JSON along with its change tracker. Column setters normalise values,
 * then raise PropertyChanging before and PropertyChanged after each real change, and LINQ to SQL
 * and bound views listen for these. The Ref_IntraConsegna setter keeps the optional
 * Cd_IntraConsegna foreign key in step with the parent reference. The CF, DO and DOTes child sets
 * point each child's Ref_DOPorto back here through attach and detach callbacks. Static FindByPK
 * overloads turn a key into a query against a DC context and return an entity, a projected object
 * or a raw data reader, while serialization callbacks swap nulls for storable values and restore
 * the null foreign key after reading.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;

namespace Tornenix.Sme.QDM.ADB {
    #region "Entità DOPorto"
    /// <summary>
    /// Entity for one DOPorto row; the LINQ to SQL mapping and the TableEx attribute both name the
    /// same table, and TableEx also names the single key column.
    /// </summary>
    [Serializable]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DOPorto")]
    [TableEx(IsView = false, PrimaryKeys="Cd_DOPorto", Description = "dbo.DOPorto")]
    [DebuggerDisplay("DOPorto [{Cd_DOPorto}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class DOPorto : IEntity<DOPorto>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DOPorto> {

        #region "Tracciatura Modifica e Json"

        /// <summary>
        /// Per-entity change state, written under the JSON name $ChangeTracker so it travels with
        /// the data; AttachToContext reads its ChangeAction to decide whether the children are
        /// attached too.
        /// </summary>
        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<DOPorto> _ChangeTracker { get; set; }

        /// <summary>
        /// Starts with an empty key, the placeholder description and a null Cd_IntraConsegna, so a
        /// new entity has no parent; each child set is wired to its attach and detach callbacks,
        /// which EntitySet calls as children are added or removed.
        /// </summary>
        public DOPorto() {
            _ChangeTracker = new ChangeTracker<DOPorto>();
            this._Cd_DOPorto = string.Empty;
            this._Descrizione = "<Descrizione Mancante>";
            _Ref_IntraConsegna = default(EntityRef<IntraConsegna>);
            _Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
            _Set_DO = new EntitySet<DO>(new Action<DO>(this.attach_DO), new Action<DO>(this.detach_DO));
            _Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes), new Action<DOTes>(this.detach_DOTes));
        }

        #endregion

        #region "DataContext"

        private DC context;

        /// <summary>
        /// Obtained through GetDataContext on the first read and kept in the field, so later reads
        /// return the same context without looking it up again.
        /// </summary>
        public DC Context {
            get {
                if (context == null) {
                    context = this.GetDataContext<DOPorto, DC>();
                }
                return context;
            }
        }

        #endregion

        #region "INotifyPropertyChanging e INotifyPropertyChanged members"

        #region Property Changing

        PropertyChangingEventHandler m_propertyChangingEventHandler;

        public event PropertyChangingEventHandler PropertyChanging {
            // Lock-free add: read the current delegate, build the combined one, and publish it
            // with CompareExchange only if the field still holds what was read; if another thread
            // changed it in between, the loop retries with the newer value, so no subscription is
            // lost.
            add {
                PropertyChangingEventHandler tempHandler;
                var originalValue = this.m_propertyChangingEventHandler;
                do {
                    tempHandler = originalValue;
                    var newValue = (PropertyChangingEventHandler)Delegate.Combine(tempHandler, value);
                    originalValue = System.Threading.Interlocked.CompareExchange(
                        ref this.m_propertyChangingEventHandler, newValue, tempHandler);
                } while (originalValue != tempHandler);
            }
            // Same compare-and-retry loop as the add accessor, using Delegate.Remove; removing a
            // handler that isn't subscribed leaves the list unchanged.
            remove {

                PropertyChangingEventHandler tempHandler;
                var originalValue = this.m_propertyChangingEventHandler;
                do {
                    tempHandler = originalValue;
                    var newValue = (PropertyChangingEventHandler)Delegate.Remove(tempHandler, value);
                    originalValue = System.Threading.Interlocked.CompareExchange(
                        ref this.m_propertyChangingEventHandler, newValue, tempHandler);
                } while (originalValue != tempHandler);

            }
        }
        /// <summary>
        /// One shared args instance with an empty property name, so every PropertyChanging notice
        /// from this entity says only that something is about to change.
        /// </summary>
        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Called by the setters before they store a new value and by the child attach and detach
        /// callbacks; LINQ to SQL uses this notice to record the entity's original values.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if (m_propertyChangingEventHandler != null) {
                m_propertyChangingEventHandler(this, emptyChangingEventArgs);
            }
        }

        #endregion

        #region Property Changed

        PropertyChangedEventHandler m_propertyChangedEventHandler;

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler tempHandler;
                var originalValue = this.m_propertyChangedEventHandler;
                do {
                    tempHandler = originalValue;
                    var newValue = (PropertyChangedEventHandler)Delegate.Combine(tempHandler, value);
                    originalValue = System.Threading.Interlocked.CompareExchange(
                        ref this.m_propertyChangedEventHandler, newValue, tempHandler);
                } while (originalValue != tempHandler);
            }
            remove {
                PropertyChangedEventHandler tempHandler;
                var originalValue = this.m_propertyChangedEventHandler;
                do {
                    tempHandler = originalValue;
                    var newValue = (PropertyChangedEventHandler)Delegate.Remove(tempHandler, value);
                    originalValue = System.Threading.Interlocked.CompareExchange(
                        ref this.m_propertyChangedEventHandler, newValue, tempHandler);
                } while (originalValue != tempHandler);
            }
        }
        /// <summary>
        /// Creates new args on each call, naming the changed property, unlike the shared empty args
        /// used for PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if (m_propertyChangedEventHandler != null) {
                m_propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #endregion
        #region Storage Fields

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_DOPorto;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_IntraConsegna;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Descrizione;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        #endregion
        #region Parent Fields

        /// <summary>
        /// Parent IntraConsegna reference; its HasLoadedOrAssignedValue flag decides whether
        /// Cd_IntraConsegna may still be set directly.
        /// </summary>
        private EntityRef<IntraConsegna> _Ref_IntraConsegna;

        #endregion
        #region Children Fields

        private EntitySet<CF> _Set_CF;

        private EntitySet<DO> _Set_DO;

        private EntitySet<DOTes> _Set_DOTes;

        #endregion

        #region OnSerializing/OnSerialized/OnDeserializing/OnDeserialized

        [System.Runtime.Serialization.OnSerializing]
        public void OnJsonSerializing(StreamingContext context) {
            // Prepares storable values before writing. A null Cd_IntraConsegna becomes an empty
            // string, and the description passes through NullSafeTrimEnd with an empty string in
            // place of null. A missing Ts becomes a new 8-byte array.
            _Cd_IntraConsegna = _Cd_IntraConsegna ?? string.Empty;
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _Ts = _Ts ?? new byte[8];
        }

        [System.Runtime.Serialization.OnSerialized]
        public void OnJsonSerialized(StreamingContext context) {
        }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) {
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) {
            // Undoes the serializing step for the foreign key: an empty Cd_IntraConsegna read back
            // becomes null again, so a JSON round trip keeps "no parent" as null rather than as an
            // empty code.
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            if (_Cd_IntraConsegna == string.Empty) _Cd_IntraConsegna = null;
        }

        #endregion

        /// <summary>
        /// Both return the shared column list of PK, here the single name Cd_DOPorto; the static
        /// and instance forms give access with or without an entity.
        /// </summary>
        public static List<string> PKList1 {
            get { return PK.Columns; }
        }

        public List<string> PKList2 {
            get { return PK.Columns; }
        }

        /// <summary>
        /// Each read builds a new key from the current Cd_DOPorto, so a key taken before the code
        /// changes keeps the old value.
        /// </summary>
        public object PK0 {
            get { return new PK(Cd_DOPorto); }
        }

        public PK PK1 {
            get { return new PK(Cd_DOPorto); }
        }

        /// <summary>
        /// The same key as an array in column order, the form taken by PK(object[]) and by the
        /// object[] overloads of FindByPK.
        /// </summary>
        public object[] PK2 {
            get { return new object[] {Cd_DOPorto}; }
        }

        #region FindByPK

        #region private: findByPK(DC dc, ...)

        /// <summary>
        /// Shared base query for every lookup: an IQueryable over dc.DOPorto filtered on the key
        /// and not yet run, so callers can add filters and projections before it reaches the
        /// database.
        /// </summary>
        private static IQueryable<DOPorto> findByPK(DC dc, string Cd_DOPorto)
        {
            return (dc.DOPorto.Where(e =>
    	       e.Cd_DOPorto == Cd_DOPorto));
        }

        #endregion

        #region public     : FindByPK( [DataContext] dc, ... [, Where linq] )  returns Entity
        /// <summary>
        /// Adds extraWhere as a Dynamic LINQ string filter, then runs the query; FirstOrDefault
        /// returns null when no row has this key or when the filter excludes it.
        /// </summary>
        public static DOPorto FindByPK(DC dc, string Cd_DOPorto, string extraWhere = null) {
            var query = findByPK(dc, Cd_DOPorto);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query
                .FirstOrDefault();
        }
        public static DOPorto FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Cd_DOPorto, extraWhere);
        }
        /// <summary>
        /// Goes through PK(object[]), which reads only the first element and casts it to string, so
        /// an empty array or a non-string first item throws.
        /// </summary>
        public static DOPorto FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }
        #endregion
        #region public     : FindByPK( [DataContext] dc, string projection, ... [, Where linq] )  returns New - Value Anonymous

        public static object FindByPK(DC dc, string projection, string Cd_DOPorto, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_DOPorto);
            // This filter runs before the projection, so it can use any entity member, with or
            // without a projection.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Wraps the member list in a Dynamic LINQ new(...) expression; for example, projection
            // "Cd_DOPorto, Descrizione" selects an anonymous object with those two members. With a
            // null projection the entity itself is returned.
            if (projection != null) query = query.Select("new(" + projection + ")");
            // After Where or Select the query is non-generic, so it is cast to IEnumerable<object>
            // to run it; all matching rows are read, and the first one is returned, or null when
            // there are none.
            List<object> entities = ((IEnumerable<object>)query).ToList();
            return entities.Count > 0 ? entities[0] : null;
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_DOPorto, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        #endregion

        #region public     : FindByPK1(...)	returns DbDataReader

        /// <summary>
        /// Builds the same query as FindByPK but returns a database reader instead of objects:
        /// dc.GetCommand turns the query into a DbCommand and ExecuteReader runs it, which needs
        /// the command's connection to be open. The caller owns the reader and must dispose it.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_DOPorto, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_DOPorto);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");
            return dc.GetCommand(query).ExecuteReader();
        }
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_DOPorto, extraWhere);
        }
        /// <summary>
        /// Array form of FindByPK1, converting through PK(object[]) with the same first-element
        /// cast.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        #endregion


        #endregion		

        #region AttachToContext

        /// <summary>
        /// Saving needs a context with deferred loading turned off, so any other context is
        /// rejected before anything is attached. Children are attached only when this entity is a
        /// new insert; for any other change action only this entity is attached.
        /// </summary>
        public void AttachToContext(DC dc) {
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            dc.AttachEntity<DOPorto>(this);
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {
                Set_CF.ForEach(e => { e.AttachToContext(dc); });
                Set_DO.ForEach(e => { e.AttachToContext(dc); });
                Set_DOTes.ForEach(e => { e.AttachToContext(dc); });
            }
        }

        #endregion

        #region Clone

        /// <summary>
        /// Copies only the four column values. The clone gets a new change tracker, an unset parent
        /// reference and empty child sets from the constructor, so it shares no associations with
        /// the source.
        /// </summary>
        public DOPorto Clone() {
            var clone = new DOPorto();
            clone._Cd_DOPorto = this._Cd_DOPorto;
            clone._Cd_IntraConsegna = this._Cd_IntraConsegna;
            clone._Descrizione = this._Descrizione;
            clone._Ts = this._Ts;

            return clone;
        }

        #endregion

        #region PK

        /// <summary>
        /// Holds the single key column value; the object[] constructor reads only pk[0] and casts
        /// it to string.
        /// </summary>
        public class PK : IPK    {
            public string Cd_DOPorto;
            public static List<string> Columns { get { return columns; } }
            static List<string> columns = new List<string>(){"Cd_DOPorto"};
            public PK(string Cd_DOPorto) {
                this.Cd_DOPorto = Cd_DOPorto;
            }
            public PK(object[] pk)
            {
                Cd_DOPorto = (string)pk[0];
            }
            /// <summary>
            /// Builds a Dynamic LINQ filter text for this key, with the code turned into a literal
            /// by ToDLinq. A non-blank extraFilter is added, both parts in parentheses joined by
            /// &amp;&amp;, as in (Cd_DOPorto = &lt;literal&gt;) &amp;&amp; (extraFilter). A null,
            /// empty or whitespace filter returns the key condition alone.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                string dlinq = "Cd_DOPorto = " + Cd_DOPorto.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return dlinq;
                return "({0}) && ({1})".Merge(dlinq, extraFilter);
            }

            /// <summary>
            /// Gives the bare code; the entity's own ToString adds the type name and the column
            /// label.
            /// </summary>
            public override string ToString() {
                return Cd_DOPorto.ToString();
            }
        }

        public override string ToString() {
            return String.Format("DOPorto(Cd_DOPorto: {0})",_Cd_DOPorto);
        }

        #endregion

        #region Public Properties

        #region "Cd_DOPorto"

    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOPorto", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Description = "Codice Porto.", Length = (short)3, CheckExpr = "([Cd_DOPorto] <> '')", CheckName = "CK_DOPorto_Cd_DOPorto")]
    	public string Cd_DOPorto
    	{
    		get
    		{
    			// Reads never return null: a null field shows as an empty string.
    			return this._Cd_DOPorto ?? string.Empty;
    		}
    		set
    		{
                // Null is stored as an empty string, matching the not-null char(3) column. Events
                // fire only when the value really differs, so setting the same code twice notifies
                // once.
                value = value ?? string.Empty;
                if ((this._Cd_DOPorto != value)) {
    				this.SendPropertyChanging();
    				this._Cd_DOPorto = value;
    				this.SendPropertyChanged("Cd_DOPorto");
    			}
    		}
    	}
        #endregion

        #region "Cd_IntraConsegna"

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraConsegna", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length = (short)1, VEName = "IntraConsegna", VEOtherKey = "Cd_IntraConsegna")]
        public string Cd_IntraConsegna {
            get {
                return this._Cd_IntraConsegna;
            }
            set {
                if ((this._Cd_IntraConsegna != value)) {
                    // Once the parent reference has been loaded or assigned, changing the raw key
                    // would put it out of step with Ref_IntraConsegna, so this throws; assign
                    // Ref_IntraConsegna instead, which updates the key itself. Setting the same
                    // value never throws, because this check comes after the equality test.
                    if (this._Ref_IntraConsegna.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_IntraConsegna = value;
                    this.SendPropertyChanged("Cd_IntraConsegna");
                }
            }
        }
        #endregion

        #region "Descrizione"

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Description = "Descrizione Porto.", Length = (short)50, DefaultTS = "\"<Descrizione Mancante>\"")]
    	public string Descrizione
    	{
    		get
    		{
    			// A null field reads as the placeholder text, so the not-null varchar(50) column
    			// is never given null.
    			return this._Descrizione ?? "<Descrizione Mancante>";
    		}
    		set
    		{
                // A null becomes the placeholder text, then trailing spaces are cut before
                // comparing, so "abc  " is stored as "abc", and setting "abc " over "abc" raises
                // no events.
                value = value ?? "<Descrizione Mancante>";
                value = value.TrimEnd();
                if ((this._Descrizione != value)) {
    				this.SendPropertyChanging();
    				this._Descrizione = value;
    				this.SendPropertyChanged("Descrizione");
    			}
    		}
    	}
        #endregion

        #region "Ts"

        /// <summary>
        /// Row version column: the database fills it, LINQ to SQL uses it to detect concurrent
        /// updates, and AutoSync.Always reloads it after each insert or update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
        [ColumnEx(Length = (short)8)]
        public System.Data.Linq.Binary Ts {
            get {
                return this._Ts;
            }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion

        #region Parent Methods
        #region "Ref_IntraConsegna"
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOPorto_INTRAConsegna", Storage="_Ref_IntraConsegna", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna", IsForeignKey=true)]
        [ColumnRef(CanBeNull = true)]
        public IntraConsegna Ref_IntraConsegna {
            get {
                return this._Ref_IntraConsegna.Entity;
            }
            set {
                IntraConsegna previousValue = this._Ref_IntraConsegna.Entity;
                // Goes ahead when the parent differs or when the reference has never been loaded
                // or assigned, so the first assignment runs even when the new value is null and
                // equals the unloaded default.
                if (((previousValue != value) 
                            || (this._Ref_IntraConsegna.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared before this entity is removed from the old
                        // parent's Set_DOPorto, and the new parent is stored before Add. If those
                        // set operations point this entity's reference back, the equality check
                        // above ends the round trip.
                        this._Ref_IntraConsegna.Entity = null;
                        previousValue.Set_DOPorto.Remove(this);
                    }
                    this._Ref_IntraConsegna.Entity = value;
                    if ((value != null)) {
                        value.Set_DOPorto.Add(this);
                        // The key field is written directly rather than through Cd_IntraConsegna,
                        // whose setter would throw now that the reference is assigned; a null
                        // parent clears the key to null.
                        this._Cd_IntraConsegna = value.Cd_IntraConsegna;
                    }
                    else {
                        this._Cd_IntraConsegna = default(string);
                    }
                    this.SendPropertyChanged("Ref_IntraConsegna");
                }
            }
        }
        #endregion
        #endregion
        #region Children Methods

        #region "Set_CF"

        /// <summary>
        /// Children whose Cd_DOPorto matches this key. Assigning the property replaces the set's
        /// contents through Assign rather than replacing the set object, so the attach and detach
        /// callbacks stay wired.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_DOPorto", Storage="_Set_CF", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto")]
        public EntitySet<CF> Set_CF {
            get {
                return this._Set_CF;
            }
            set {
                this._Set_CF.Assign(value);
            }
        }
        /// <summary>
        /// EntitySet calls this when a CF is added: this entity announces a change, then the
        /// child's Ref_DOPorto is pointed here, which keeps both sides of the link in step.
        /// detach_CF does the reverse with null.
        /// </summary>
        private void attach_CF(CF entity) {
            this.SendPropertyChanging();
            entity.Ref_DOPorto = this;
        }
        private void detach_CF(CF entity) {
            this.SendPropertyChanging();
            entity.Ref_DOPorto = null;
        }

        #endregion

        #region "Set_DO"

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DO_DOPorto", Storage="_Set_DO", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto")]
        public EntitySet<DO> Set_DO {
            get {
                return this._Set_DO;
            }
            set {
                this._Set_DO.Assign(value);
            }
        }
        /// <summary>
        /// Same pattern as attach_CF and detach_CF, for DO children.
        /// </summary>
        private void attach_DO(DO entity) {
            this.SendPropertyChanging();
            entity.Ref_DOPorto = this;
        }
        private void detach_DO(DO entity) {
            this.SendPropertyChanging();
            entity.Ref_DOPorto = null;
        }

        #endregion

        #region "Set_DOTes"

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOPorto", Storage="_Set_DOTes", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto")]
        public EntitySet<DOTes> Set_DOTes {
            get {
                return this._Set_DOTes;
            }
            set {
                this._Set_DOTes.Assign(value);
            }
        }
        /// <summary>
        /// Same pattern again, for DOTes children.
        /// </summary>
        private void attach_DOTes(DOTes entity) {
            this.SendPropertyChanging();
            entity.Ref_DOPorto = this;
        }
        private void detach_DOTes(DOTes entity) {
            this.SendPropertyChanging();
            entity.Ref_DOPorto = null;
        }

        #endregion
        #endregion
        #region Checks validation and messages
        /// <summary>
        /// Runs every check and keeps going after a failure, so the names of all failing checks are
        /// collected. A null messages list is replaced by a local one, so the caller then gets only
        /// the result. There is one check here.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages=null) {
            messages = messages ?? new List<string>();
            bool isValid = true;
            if (!ValidateCheck_CK_DOPorto_Cd_DOPorto(messages))
                isValid = false;
            return isValid;
        }

        [CheckInfo(Name = "CK_DOPorto_Cd_DOPorto", 
            SourceTS = "!!{0}.Cd_DOPorto.trimEnd()",
            Message = "",
            Columns = "Cd_DOPorto")]
        public bool ValidateCheck_CK_DOPorto_Cd_DOPorto(List<string> messages) {
            // The getter never returns null, so TrimEnd is safe. "AB " passes, while "" or "   "
            // trims to empty, adds CK_DOPorto_Cd_DOPorto to messages and fails, the same rule as
            // the CheckExpr on the property.
            if (Cd_DOPorto.TrimEnd() != string.Empty) {
                return true;
            }
            messages.Add("CK_DOPorto_Cd_DOPorto");
            return false;
        }
        #endregion

        #endregion

    }
    #endregion
}
