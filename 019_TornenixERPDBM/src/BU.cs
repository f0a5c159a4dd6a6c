/*
 * Maps one row of the dbo.BU table to a LINQ to SQL entity that also carries key handling,
 * lookups, cloning and change notification. The nested PK class holds the single string key,
 * Cd_BU, and turns it into a dynamic LINQ filter string, a typed expression or a resource id. The
 * static FindByPK overloads all pass through the private findByPK query, then add an optional
 * dynamic Where and an optional projection. Property setters normalise values with AdjustValue and
 * report changes through SendPropertyChanging and SendPropertyChanged. Three reference properties
 * and two child sets keep both sides of each association in step.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Linq;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;

    /// <summary>
    /// BU
    /// </summary>
    [Serializable]
	[System.Diagnostics.DebuggerStepThrough()]
    [System.Diagnostics.DebuggerDisplay("BU [{Cd_BU}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.BU")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.BU", PrimaryKeys = "Cd_BU")]
    public class BU : Tornenix.DBM.DbmEntity
    {
        #region Class PK

        /// <summary>
        /// Value object for the primary key. It holds only Cd_BU, so every constructor ends up in
        /// initialize with that one string.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
        {
            public String Cd_BU;

            public Domain Domain 
            {
                get {
                    return Domain.ERP;
                }
            }

            private void initialize(String Cd_BU)
            {
                this.Cd_BU = Cd_BU;
            }

            #region Constructors

            public PK(String Cd_BU)
            {
                initialize(Cd_BU);
            }

            /// <summary>
            /// Only the first array element is read and converted with Convert.ToString, so a
            /// longer array is accepted and its extra items are dropped. An empty array throws
            /// IndexOutOfRangeException.
            /// </summary>
            public PK(Object[] pk, DC dc = null)
            {
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id as a single String key and chains to the array constructor.
            /// That constructor reads element 0 of the decoded array.
            /// </summary>
            public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
                : this(pk: (Object[])resourceId.DecodeKey(typeof(String)), dc: dc)
            {
            }

            #endregion

            #region ToDLinqWhere, ToWhere, ToResourceId

            /// <summary>
            /// Builds the key filter as text for dynamic LINQ, rendering the key with ToDLinq. When
            /// extraFilter is null, empty or whitespace, the key filter is returned alone.
            /// Otherwise both parts are wrapped in parentheses and joined with &amp;&amp;, giving
            /// "(key filter) &amp;&amp; (extra)". The parentheses keep an || inside extraFilter
            /// from escaping the key condition.
            /// </summary>
            public String ToDLinqWhere(String extraFilter = null)
            {
            string where = $@"Cd_BU = {Cd_BU.ToDLinq()}";
            return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }

            /// <summary>
            /// Typed counterpart of ToDLinqWhere. The lambda captures this PK, so it compares
            /// against the Cd_BU the PK holds when the query runs.
            /// </summary>
            public Expression<Func<BU, bool>> ToWhere()
            {
                return (e => e.Cd_BU == Cd_BU);
            }
            public String ToResourceId(bool skipTenant = false)
            {
                return Tornenix.DBM.ResourceId.Encode(Cd_BU);
            }

            #endregion

            public override string ToString()
            {
                return Cd_BU.ToString();
            }
        }

        #endregion

        #region Storage

        /// <summary>
        /// Backing fields for the mapped columns. Clone and the association setters write these
        /// directly, which skips AdjustValue and the change notifications that the public setters
        /// perform.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private String _Cd_BU;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XElement _Attributi;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private String _Cd_ARMisura;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private String _Cd_BUNatura;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private String _Cd_BUQualita;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private String _Descrizione;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Boolean _Dismesso;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private String _Note_BU;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// Parent references behind the three foreign keys. While one of them has a loaded or
        /// assigned value, the matching Cd_ key setter refuses to change the key.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<ARMisura> _Ref_ARMisura;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<BUNatura> _Ref_BUNatura;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<BUQualita> _Ref_BUQualita;

        /// <summary>
        /// Child collections keyed by Cd_BU. They are built with attach and detach callbacks, so
        /// adding or removing an item updates the item's Ref_BU.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<BUMov> _Set_BUMov;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CGMovR> _Set_CGMovR;
        #endregion

		#region Ctors

        /// <summary>
        /// Default constructor. It sets up a fresh change tracker and the non-null columns, leaves
        /// the references empty and creates the child sets.
        /// </summary>
        public BU() : base()
        {
            // Created before the property setters below run, because those setters call
            // SendPropertyChanging.
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            // The two not-null string columns start as empty strings rather than null. They are
            // set through the setters, so their values pass through AdjustValue.
            this.Cd_BU = String.Empty;
            this.Descrizione = String.Empty;
            this.Dismesso = false;

            _Ref_ARMisura = default(EntityRef<ARMisura>);
            _Ref_BUNatura = default(EntityRef<BUNatura>);
            _Ref_BUQualita = default(EntityRef<BUQualita>);

            // The method-group callbacks tie each set to this instance. A set created any other
            // way would not maintain its children's Ref_BU.
            _Set_BUMov = new EntitySet<BUMov>(attach_BUMov, detach_BUMov);
            _Set_CGMovR = new EntitySet<CGMovR>(attach_CGMovR, detach_CGMovR);
        }

        /// <summary>
        /// Runs the default constructor first, then replaces the empty key with cd_BU, again
        /// through the setter.
        /// </summary>
        public BU(String cd_BU)
            : this()
        {
            this.Cd_BU = cd_BU;
        }

		#endregion

        #region IPK

        /// <summary>
        /// IPK and PK1 return a new PK built from the current Cd_BU on each read. A PK taken
        /// earlier keeps the old key if Cd_BU changes later.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override Tornenix.DBM.IPK IPK { get { return new PK(Cd_BU); } }

        [Newtonsoft.Json.JsonIgnore]
        public PK PK1 { get { return new PK(Cd_BU: Cd_BU); } }

        [Newtonsoft.Json.JsonIgnore]
        public override  Object[] PKAsObjectArray
        {
            get {
            return new Object[] { Cd_BU };
            }
        }

        /// <summary>
        /// Each key is rendered with ToSqlLiteral, giving a one-element array that matches the
        /// order of PKAsObjectArray.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override String[] PKAsSqlLiteralArray
        {
            get {
            return new String[] { Cd_BU.ToSqlLiteral() };
            }
        }

        /// <summary>
        /// Static shortcuts that decode a resource id or an object array into a PK and delegate to
        /// it.
        /// </summary>
        public static String ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, String extraFilter = null)
        {
            return (new PK(resourceId)).ToDLinqWhere(extraFilter);
        }
        public static Expression<Func<BU, bool>> PkToWhere(Object[] pks)
        {
            return (new PK(pks)).ToWhere();
        }

        /// <summary>
        /// Shared root query for every FindByPK and FindByPK1 overload. It filters dc.BU on the
        /// key, so at most one row matches as long as Cd_BU is the table's key.
        /// </summary>
        private static IQueryable<BU> findByPK(DC dc, String Cd_BU)
        {
            return dc.BU.Where(e => (e.Cd_BU == Cd_BU));
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static BU FindByPK(DC dc, String Cd_BU, String extraWhere = null)
        {
            var query = findByPK(dc, Cd_BU);
            // extraWhere is a dynamic LINQ string, so any name it uses must be a BU member. A row
            // that matches the key but fails extraWhere yields null, the same as a missing row.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static BU FindByPK(DC dc, PK pk, String extraWhere = null)
        {
            return FindByPK(dc, Cd_BU: pk.Cd_BU, extraWhere);
        }

        public static BU FindByPK(DC dc, Object[] pks, String extraWhere = null)
        {
            return FindByPK(dc, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Returns either a BU or, when projection is given, a dynamic object built from "new(" +
        /// projection + ")". For example, a projection of "Cd_BU, Descrizione" yields an object
        /// with just those two members. A null projection keeps whole entities.
        /// </summary>
        public static Object FindByPK(DC dc, String projection, String Cd_BU, String extraWhere = null)
        {
            IQueryable queryable = findByPK(dc, Cd_BU);
            if (extraWhere != null) queryable = queryable.Where(extraWhere);
            // extraWhere is applied before the projection, so it can name any member of BU,
            // projected or not.
            if (projection != null) queryable = queryable.Select("new(" + projection + ")");
            // The untyped IQueryable is first materialised to a list and then FirstOrDefault is
            // applied. With the key filter this list holds zero or one item, so the result is null
            // when nothing matches.
            return queryable.ToList<Object>().FirstOrDefault();
        }

        public static Object FindByPK(DC dc, String projection, PK pk, String extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_BU, extraWhere);
        }
        public static Object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projecting FindByPK but does not materialise it.
        /// dc.GetSqlCommand turns the query into a SqlCommand, and the caller receives the data
        /// reader from executing it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, String projection, String Cd_BU, String extraWhere = null)
        {
            IQueryable queryable = findByPK(dc, Cd_BU);
            if (extraWhere != null) queryable = queryable.Where(extraWhere);
            if (projection != null) queryable = queryable.Select("new(" + projection + ")");
            return dc.GetSqlCommand(queryable).ExecReader();
        }
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_BU, extraWhere);
        }
        /// <summary>
        /// Named FindByPK1a but behaves like the other overloads: it converts the object array with
        /// new PK(pks) and calls the PK overload.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        #endregion

        #region AttachToContext, CloneBase, Clone, GetOriginalEntity, GetMemberOriginalValue, IsMemberModified, ToString

        /// <summary>
        /// Attaches this entity and, optionally, its loaded children to dc so they can be saved.
        /// </summary>
        public void AttachToContext(DC dc, Boolean attachChildren = true)
        {
            // Refuses a context with deferred loading on, raising an exception with an Italian
            // message. Enumerating Set_BUMov and Set_CGMovR below then uses only what is already
            // in memory.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            // The cast selects the DataContext overload in the base class rather than recursing
            // into this method.
            AttachToContext(dc as DataContext);
            // Children of an entity marked for insert are not attached here. For all other change
            // actions, each BUMov and CGMovR child attaches itself and its own children in turn.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var e in Set_BUMov) e.AttachToContext(dc, attachChildren: true);
                foreach (var e in Set_CGMovR) e.AttachToContext(dc, attachChildren: true);
            }
        }

        /// <summary>
        /// Copies the column values into a new BU made by the default constructor. The clone
        /// therefore has its own change tracker and empty child sets, and the references and sets
        /// of this entity are not copied. Fields are written directly, so no change notifications
        /// fire.
        /// </summary>
        public BU Clone(Dictionary<String, Object> changes = null)
        {
            BU clone = new BU();
			// With no changes, each backing field is copied as is. Reference-type values such as
			// Attributi and Ts are copied as references, not duplicated.
			if (changes == null)
			{
                clone._Cd_BU = _Cd_BU;
                clone._Attributi = _Attributi;
                clone._Cd_ARMisura = _Cd_ARMisura;
                clone._Cd_BUNatura = _Cd_BUNatura;
                clone._Cd_BUQualita = _Cd_BUQualita;
                clone._Descrizione = _Descrizione;
                clone._Dismesso = _Dismesso;
                clone._Note_BU = _Note_BU;
                clone._Ts = _Ts;
			}
			else
			{
                // With a changes dictionary, each key named after a property overrides that
                // column. A missing key keeps the current value, and string columns go through the
                // same AdjustValue arguments as their setters. For example, { "Descrizione": "X" }
                // gives a clone equal to this one except that Descrizione is the adjusted "X".
                clone._Cd_BU = AdjustValue(changes.GetValueOrDefault("Cd_BU", _Cd_BU), false);
                clone._Attributi = changes.GetValueOrDefault("Attributi", _Attributi);
                clone._Cd_ARMisura = AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", _Cd_ARMisura), true, 2);
                clone._Cd_BUNatura = AdjustValue(changes.GetValueOrDefault("Cd_BUNatura", _Cd_BUNatura), true);
                clone._Cd_BUQualita = AdjustValue(changes.GetValueOrDefault("Cd_BUQualita", _Cd_BUQualita), true);
                clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                clone._Dismesso = changes.GetValueOrDefault("Dismesso", _Dismesso);
                clone._Note_BU = AdjustValue(changes.GetValueOrDefault("Note_BU", _Note_BU), true);
                clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
            return clone;
        }

        /// <summary>
        /// Untyped override of the base method, so callers that only hold a DbmEntity still get
        /// Clone's behaviour.
        /// </summary>
        public override Object CloneBase(Dictionary<String, Object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// Typed wrappers over the base class generics that fix the entity type to BU.
        /// </summary>
        public BU GetOriginalEntity()
        {
            return GetOriginalEntity<BU>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<BU, T>> lamdba)
        {
			return GetMemberOriginalValue<BU, T>(lamdba);
        }

		public Boolean IsMemberModified<T>(Expression<Func<BU, T>> lamdba)
		{
			return IsMemberModified<BU, T>(lamdba);
		}

		/// <summary>
		/// Produces, for example, "BU(Cd_BU: A1)" for the key "A1".
		/// </summary>
		public override String ToString()
		{
			return String.Format("BU(Cd_BU: {0})", Cd_BU);
		}

		#endregion

		#region COLONNE

        /// <summary>
        /// Primary key column, varchar(20) and not null. The second AdjustValue argument follows
        /// the column's nullability in every string column of this class: false for not-null
        /// columns, true for nullable ones.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public String Cd_BU 
        { 
            get {
                return AdjustValue(_Cd_BU, false);
            }
            set {
                 // The incoming value is normalised before the comparison. A value that equals the
                 // stored one after AdjustValue therefore raises no change notification.
                 value = AdjustValue(value, false);
                if (_Cd_BU != value)
                {
                    // Changing is raised with the old and new values before the field is written,
                    // and Changed is raised after it. Tracking code sees this order.
                    this.SendPropertyChanging("Cd_BU", _Cd_BU, value);
                    _Cd_BU = value;
                    this.SendPropertyChanged("Cd_BU");
                }
            } 
        }

        /// <summary>
        /// XML column with UpdateCheck.Never, so LINQ to SQL leaves it out of the optimistic
        /// concurrency check. A plain reference comparison decides whether a change is reported.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 241)]
        [Column(Storage = "_Attributi", DbType = "xml Null", CanBeNull = true, UpdateCheck = UpdateCheck.Never)]
        [Newtonsoft.Json.JsonIgnore]
        public XElement Attributi 
        { 
            get {
                return _Attributi;
            }
            set {
                  if (_Attributi != value)
                {
                    this.SendPropertyChanging("Attributi", _Attributi, value);
                    _Attributi = value;
                    this.SendPropertyChanged("Attributi");
                }
            } 
        }

        /// <summary>
        /// The third AdjustValue argument, 2, matches the column's char(2) length. The getter, the
        /// setter and Clone all pass the same arguments.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(VEName = "ARMisura", Length = 2, SqlUserTypeId = 175)]
        [Column(DbType = "char(2) Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public String Cd_ARMisura 
        { 
            get {
                return AdjustValue(_Cd_ARMisura, true, 2);
            }
            set {
                 value = AdjustValue(value, true, 2);
                if (_Cd_ARMisura != value)
                {
                    // Once Ref_ARMisura has been loaded or assigned, the raw key can no longer be
                    // changed here. Change the parent through Ref_ARMisura instead, which keeps
                    // the key and the reference in step. The same rule applies to Cd_BUNatura and
                    // Cd_BUQualita.
                    if (_Ref_ARMisura.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_ARMisura", _Cd_ARMisura, value);
                    _Cd_ARMisura = value;
                    this.SendPropertyChanged("Cd_ARMisura");
                }
            } 
        }

        [Tornenix.DBM.Attributes.ColumnEx(VEName = "BUNatura", Length = 20, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(20) Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public String Cd_BUNatura 
        { 
            get {
                return AdjustValue(_Cd_BUNatura, true);
            }
            set {
                 value = AdjustValue(value, true);
                if (_Cd_BUNatura != value)
                {
                    if (_Ref_BUNatura.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_BUNatura", _Cd_BUNatura, value);
                    _Cd_BUNatura = value;
                    this.SendPropertyChanged("Cd_BUNatura");
                }
            } 
        }

        [Tornenix.DBM.Attributes.ColumnEx(VEName = "BUQualita", Length = 20, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(20) Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public String Cd_BUQualita 
        { 
            get {
                return AdjustValue(_Cd_BUQualita, true);
            }
            set {
                 value = AdjustValue(value, true);
                if (_Cd_BUQualita != value)
                {
                    if (_Ref_BUQualita.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_BUQualita", _Cd_BUQualita, value);
                    _Cd_BUQualita = value;
                    this.SendPropertyChanged("Cd_BUQualita");
                }
            } 
        }

        /// <summary>
        /// DefaultTS records the default, and the default constructor also sets this column to an
        /// empty string.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = 80, DefaultTS = "\"\"", SqlUserTypeId = 167)]
        [Column(DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public String Descrizione 
        { 
            get {
                return AdjustValue(_Descrizione, false);
            }
            set {
                 value = AdjustValue(value, false);
                if (_Descrizione != value)
                {
                    this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            } 
        }

        [Tornenix.DBM.Attributes.ColumnEx(Precision = 1, Length = 1, DefaultTS = "false", SqlUserTypeId = 104)]
        [Column(Storage = "_Dismesso", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public Boolean Dismesso 
        { 
            get {
                return _Dismesso;
            }
            set {
                  if (_Dismesso != value)
                {
                    this.SendPropertyChanging("Dismesso", _Dismesso, value);
                    _Dismesso = value;
                    this.SendPropertyChanged("Dismesso");
                }
            } 
        }

        [Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(max) Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public String Note_BU 
        { 
            get {
                return AdjustValue(_Note_BU, true);
            }
            set {
                 value = AdjustValue(value, true);
                if (_Note_BU != value)
                {
                    this.SendPropertyChanging("Note_BU", _Note_BU, value);
                    _Note_BU = value;
                    this.SendPropertyChanged("Note_BU");
                }
            } 
        }

        /// <summary>
        /// Row version column. IsVersion makes LINQ to SQL use it for optimistic concurrency, and
        /// AutoSync.Always reloads it after each insert or update.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged,AutoSync = AutoSync.Always, IsVersion = true, IsDbGenerated = true)]
        public Binary Ts 
        { 
            get {
                return _Ts;
            }
            set {
                  if (_Ts != value)
                {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            } 
        }
        #endregion

        #region ASSOCIAZIONI

        /// <summary>
        /// Parent reference for Cd_ARMisura. The setter keeps the parent's Set_BU and the local key
        /// in step with the assigned entity.
        /// </summary>
        [Association(ThisKey = "Cd_ARMisura", OtherKey = "Cd_ARMisura", Name = "FK_BU_ArMisura", IsForeignKey = true, Storage = "_Ref_ARMisura")]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [Newtonsoft.Json.JsonIgnore]
		public ARMisura Ref_ARMisura
		{
			get { 
				return _Ref_ARMisura.Entity; 
			}
			set {
                ARMisura previousValue = _Ref_ARMisura.Entity;
				// Also runs when the same value is assigned but the reference was never loaded or
				// assigned, so that the reference becomes marked as assigned.
				if ((previousValue != value) || (_Ref_ARMisura.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_ARMisura");
                    // Clears the reference before removing this entity from the old parent's
                    // Set_BU. The removal cannot then find this entity still pointing at the old
                    // parent.
                    if (previousValue != null)
					{
						_Ref_ARMisura.Entity = null;
						previousValue.Set_BU.Remove(this);
					}
					_Ref_ARMisura.Entity = value;
					if (value != null)
					{
						value.Set_BU.Add(this);
						// Writes the backing field directly. The Cd_ARMisura setter would throw
						// here, because the reference now has an assigned value. Assigning null
						// also clears the key to null.
						_Cd_ARMisura = value.Cd_ARMisura;
					}
					else
					{
						_Cd_ARMisura = null;
					}
					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}

        /// <summary>
        /// Same pattern as Ref_ARMisura, for Cd_BUNatura.
        /// </summary>
        [Association(ThisKey = "Cd_BUNatura", OtherKey = "Cd_BUNatura", Name = "FK_BU_BUNatura", IsForeignKey = true, Storage = "_Ref_BUNatura")]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [Newtonsoft.Json.JsonIgnore]
		public BUNatura Ref_BUNatura
		{
			get { 
				return _Ref_BUNatura.Entity; 
			}
			set {
                BUNatura previousValue = _Ref_BUNatura.Entity;
				if ((previousValue != value) || (_Ref_BUNatura.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_BUNatura");
                    if (previousValue != null)
					{
						_Ref_BUNatura.Entity = null;
						previousValue.Set_BU.Remove(this);
					}
					_Ref_BUNatura.Entity = value;
					if (value != null)
					{
						value.Set_BU.Add(this);
						_Cd_BUNatura = value.Cd_BUNatura;
					}
					else
					{
						_Cd_BUNatura = null;
					}
					this.SendPropertyChanged("Ref_BUNatura");
				}
			}
		}

        /// <summary>
        /// Same pattern as Ref_ARMisura, for Cd_BUQualita.
        /// </summary>
        [Association(ThisKey = "Cd_BUQualita", OtherKey = "Cd_BUQualita", Name = "FK_BU_BUQualita", IsForeignKey = true, Storage = "_Ref_BUQualita")]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [Newtonsoft.Json.JsonIgnore]
		public BUQualita Ref_BUQualita
		{
			get { 
				return _Ref_BUQualita.Entity; 
			}
			set {
                BUQualita previousValue = _Ref_BUQualita.Entity;
				if ((previousValue != value) || (_Ref_BUQualita.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_BUQualita");
                    if (previousValue != null)
					{
						_Ref_BUQualita.Entity = null;
						previousValue.Set_BU.Remove(this);
					}
					_Ref_BUQualita.Entity = value;
					if (value != null)
					{
						value.Set_BU.Add(this);
						_Cd_BUQualita = value.Cd_BUQualita;
					}
					else
					{
						_Cd_BUQualita = null;
					}
					this.SendPropertyChanged("Ref_BUQualita");
				}
			}
		}

        /// <summary>
        /// Children whose Cd_BU equals this entity's key. Assigning the property does not swap the
        /// collection instance: EntitySet.Assign replaces its contents, so the attach and detach
        /// callbacks still run.
        /// </summary>
        [Association(ThisKey = "Cd_BU", OtherKey = "Cd_BU", Name = "FK_BUMov_BU", Storage = "_Set_BUMov")]
		public EntitySet<BUMov> Set_BUMov
        {
            get { 
                return _Set_BUMov; 
            }
            set { 
                _Set_BUMov.Assign(value);
            }
        }

        /// <summary>
        /// Called by the EntitySet when a BUMov is added: the child's Ref_BU is pointed at this
        /// entity. detach_BUMov does the reverse on removal by setting it to null.
        /// </summary>
        private void attach_BUMov(BUMov entity)
        {
			this.SendPropertyChanging("Ref_BU");
            entity.Ref_BU = this;
        }        
        private void detach_BUMov(BUMov entity)
        {
			this.SendPropertyChanging("Ref_BU");
			entity.Ref_BU = null;
        }

        [Association(ThisKey = "Cd_BU", OtherKey = "Cd_BU", Name = "FK_CGMovR_BU", Storage = "_Set_CGMovR")]
		public EntitySet<CGMovR> Set_CGMovR
        {
            get { 
                return _Set_CGMovR; 
            }
            set { 
                _Set_CGMovR.Assign(value);
            }
        }

        /// <summary>
        /// Same callbacks as for BUMov, applied to CGMovR children.
        /// </summary>
        private void attach_CGMovR(CGMovR entity)
        {
			this.SendPropertyChanging("Ref_BU");
            entity.Ref_BU = this;
        }        
        private void detach_CGMovR(CGMovR entity)
        {
			this.SendPropertyChanging("Ref_BU");
			entity.Ref_BU = null;
        }
        #endregion

		#region ValidateChecks

        /// <summary>
        /// Defines no rules: it returns true and leaves messages unchanged.
        /// </summary>
        public override Boolean ValidateChecks_All(List<String> messages = null)
        {
            Boolean allrulesOK = true;
            return allrulesOK;
        }

		#endregion
    }
}
