/*
 * Maps rows of dbo.RAEnasarco to an entity for LINQ to SQL and the Tornenix DBM base class, with
 * change notification in every column setter, a required link to a CF row through Cd_CF, and
 * client-side copies of the table's check constraints. All the static FindByPK, FindByPK1 and
 * FindByPK1a overloads end in the private findByPK query on Id_RAEnasarco. That query can be
 * narrowed by a dynamic LINQ filter string and reshaped by a projection, then returned as an
 * entity, an untyped object or a data reader. The nested PK class carries the single integer key
 * and converts it from object arrays and resource ids, and to filter strings and expression trees,
 * so a key in any of these forms reaches the same query.
 */
namespace Tornenix.ERP.DBM {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Linq.Dynamic;
    using Tornenix.Extensions;
    using System.Xml.Linq;
    using System.Data.SqlClient;
    using Newtonsoft.Json;

    /// <summary>
    /// DbTable names Id_RAEnasarco as the only key column, which is the one value the nested PK
    /// class wraps and every key-based lookup filters on.
    /// </summary>
    [global::System.Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("RAEnasarco [{Id_RAEnasarco}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.RAEnasarco")]
    [DbTable(Name = "dbo.RAEnasarco", PrimaryKeys = "Id_RAEnasarco")]
    public class RAEnasarco: DbmEntity, ISqlIdentity {
    #region FIELDS
        /// <summary>
        /// Clone reads and writes these backing fields directly, so copying never raises change
        /// notifications; columns whose Column attribute names a Storage field are also filled
        /// through the field by LINQ to SQL.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_RAEnasarco;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _DataFine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _DataInizio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Massimale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Minimale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Perc_Enasarco_Agente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Perc_Enasarco_Ditta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;
        /// <summary>
        /// Holds the associated CF; HasLoadedOrAssignedValue turns true once it is loaded or
        /// assigned, and from then on the Cd_CF setter refuses to change the key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CF> _Ref_CF;
        
    #endregion
    #region COSTRUTTORI
        /// <summary>
        /// The tracker is created before the assignments below, because those go through property
        /// setters that raise change notifications.
        /// </summary>
        public RAEnasarco() {
            this.ChangeTracker = new ChangeTracker();
            // Seven spaces match the char(7) width that AdjustValue also uses; since _Cd_CF starts
            // as null, this value differs and the setter records the change.
            Cd_CF = "       ";
            // These fields already hold 0M, so each setter sees no difference and raises nothing;
            // zero also matches DefaultTS "0" and passes the >= 0 checks.
            Massimale = 0M;
            Minimale = 0M;
            Perc_Enasarco_Agente = 0M;
            Perc_Enasarco_Ditta = 0M;
            // An empty EntityRef has HasLoadedOrAssignedValue false, which leaves Cd_CF free to be
            // set until a CF is loaded or assigned.
            _Ref_CF = default(EntityRef<CF>);
        }
        /// <summary>
        /// Defaults are applied by this() first; the key then goes through its setter, so an id of
        /// 0 raises no notification and 42 raises one.
        /// </summary>
        public RAEnasarco(Int32 id_RAEnasarco) : this() {
            Id_RAEnasarco = id_RAEnasarco;
        }
        
    #endregion
    #region PROPRIETA' AGGIUNTIVE
        /// <summary>
        /// Built fresh from the current Id_RAEnasarco on each read; a PK taken earlier keeps its
        /// own copy of the integer and does not follow later key changes.
        /// </summary>
        [JsonIgnore]
        #region public override DBM.IPK IPK {get;}
        public override Tornenix.DBM.IPK IPK {
            get {
                return new PK(Id_RAEnasarco);
            }
        }
        #endregion
        
        /// <summary>
        /// Same key as IPK but typed as the nested PK, so callers reach its Id_RAEnasarco field and
        /// ToWhere without a cast.
        /// </summary>
        [JsonIgnore]
        #region public PK PK1 {get;}
        public RAEnasarco.PK PK1 {
            get {
                return new PK(Id_RAEnasarco);
            }
        }
        #endregion
        
        /// <summary>
        /// A one-element array in the order that PK(object[]) reads it back, element 0 being the
        /// key.
        /// </summary>
        [JsonIgnore]
        #region public override object[] PKAsObjectArray {get;}
        public override object[] PKAsObjectArray {
            get {
                return new object[] { Id_RAEnasarco };
            }
        }
        #endregion
        
        /// <summary>
        /// One SQL literal per key column, here only the integer produced by ToSqlLiteral.
        /// </summary>
        [JsonIgnore]
        #region public override string[] PKAsSqlLiteralArray {get;}
        public override string[] PKAsSqlLiteralArray {
            get {
                return new string[] { Id_RAEnasarco.ToSqlLiteral() };
            }
        }
        #endregion
        
    #endregion
    #region METODI STATICI
        
        #region public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
        /// <summary>
        /// Decodes the resource id into a PK and delegates; with a key of 42 and extraFilter
        /// "Massimale &gt; 0", the key clause and the filter are joined through the "({0})
        /// &amp;&amp; ({1})" template.
        /// </summary>
        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
            PK pk = new PK(resourceId);
            return pk.ToDLinqWhere(extraFilter);
        }
        #endregion
        
        #region public static Expression<Func<RAEnasarco, bool>> PkToWhere(object[] pks)
        /// <summary>
        /// Only pks[0] is read, through Convert.ToInt32, so the string "42" and the long 42 both
        /// yield key 42; the returned tree compares against that PK instance.
        /// </summary>
        public static Expression<Func<RAEnasarco, bool>> PkToWhere(object[] pks) {
            PK pk = new PK(pks);
            return pk.ToWhere();
        }
        #endregion
        
        #region private static IQueryable<RAEnasarco> findByPK(DC dc, Int32 Id_RAEnasarco)
        /// <summary>
        /// Returns a deferred query; no database work happens until a caller enumerates it, and as
        /// a primary-key filter it matches at most one row.
        /// </summary>
        private static IQueryable<RAEnasarco> findByPK(DC dc, Int32 Id_RAEnasarco) {
            return dc.RAEnasarco.Where(e => e.Id_RAEnasarco == Id_RAEnasarco);
        }
        #endregion
        
        #region public static RAEnasarco FindByPK(DC dc, Int32 Id_RAEnasarco, string extraWhere = null)
        /// <summary>
        /// The dynamic filter is chained with Where, so it narrows the key match with AND
        /// semantics; null comes back when no row has the key or the filter excludes it.
        /// </summary>
        public static RAEnasarco FindByPK(DC dc, Int32 Id_RAEnasarco, string extraWhere = null) {
            IQueryable<RAEnasarco> query = findByPK(dc, Id_RAEnasarco);
            if (extraWhere != null) query = query.Where(extraWhere);
            RAEnasarco result = query.FirstOrDefault();
            return result;
        }
        #endregion
        
        #region public static RAEnasarco FindByPK(DC dc, RAEnasarco.PK pk, string extraWhere = null)
        /// <summary>
        /// Unwraps the integer key and reuses the integer overload, including its null result.
        /// </summary>
        public static RAEnasarco FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Id_RAEnasarco, extraWhere);
        }
        #endregion
        
        #region public static RAEnasarco FindByPK(DC dc, object[] pks, string extraWhere = null)
        /// <summary>
        /// Builds the PK from pks[0] only, then goes through the PK overload.
        /// </summary>
        public static RAEnasarco FindByPK(DC dc, object[] pks, string extraWhere = null) {
            PK pk = new PK(pks, dc);
            return FindByPK(dc, pk, extraWhere);
        }
        #endregion
        
        #region public static object FindByPK(DC dc, string projection, int Id_RAEnasarco, string extraWhere = null)
        /// <summary>
        /// Returns object because a projection produces a dynamically built type: a projection of
        /// "Cd_CF, Massimale" becomes the selector "new(Cd_CF, Massimale)". Without a projection
        /// the full entity is returned.
        /// </summary>
        public static object FindByPK(DC dc, string projection, Int32 Id_RAEnasarco, string extraWhere = null) {
            IQueryable query = findByPK(dc, Id_RAEnasarco);
            // The filter is applied before the projection. Its member names therefore refer to
            // the entity, whether or not a projection is given.
            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
            if (projection != null) {
                query = query.Select("new(" + projection + ")");
            }
            // The query runs here; ToList materialises the at most one matching row, and
            // FirstOrDefault yields null when none matched.
            return query.ToList<object>().FirstOrDefault();
        }
        #endregion
        
        #region public static object FindByPK(DC dc, string projection, RAEnasarco.PK pk, string extraWhere = null)
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Id_RAEnasarco, extraWhere);
        }
        #endregion
        
        #region public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            PK pk = new PK(pks, dc);
            return FindByPK(dc, projection, pk, extraWhere);
        }
        #endregion
        
        #region public static SqlDataReader FindByPK1(DC dc, string projection, int Id_RAEnasarco, string extraWhere = null)
        /// <summary>
        /// Builds the same filtered and projected query as FindByPK, but executes it as a SQL
        /// command and returns the reader instead of materialising objects. The caller receives the
        /// reader and must read and dispose it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_RAEnasarco, string extraWhere = null) {
            IQueryable query = findByPK(dc, Id_RAEnasarco);
            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
            if (projection != null) {
                query = query.Select("new(" + projection + ")");
            }
            return dc.GetSqlCommand(query).ExecReader();
        }
        #endregion
        
        #region public static SqlDataReader FindByPK1(DC dc, string projection, RAEnasarco.PK pk, string extraWhere = null)
        /// <summary>
        /// Unwraps the integer key and reuses the integer overload.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Id_RAEnasarco, extraWhere);
        }
        #endregion
        
        #region public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        /// <summary>
        /// Accepts the key as an object array; only element 0 is read when the PK is built.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            PK pk = new PK(pks, dc);
            return FindByPK1(dc, projection, pk, extraWhere);
        }
        #endregion
        
    #endregion
    #region METODI
        #region public void AttachToContext(DC dc, bool attachChildren = true)
        /// <summary>
        /// The check runs before base.AttachToContext, so a context with deferred loading enabled
        /// gets an exception and nothing is attached.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            if (attachChildren) {
                switch (ChangeTracker.ChangeAction) {
                }
            }
        }
        #endregion
        
        #region public RAEnasarco Clone(Dictionary<string, object> changes = null)
        /// <summary>
        /// With null changes every column field is copied as is. Otherwise each column takes the
        /// dictionary entry under its property name or keeps this instance's value; only Cd_CF is
        /// normalised through AdjustValue. Changes {"Massimale": 100m} give a copy differing only
        /// in Massimale. Keys other than the nine column names are never read. Ref_CF is not
        /// copied, so the clone's reference stays empty and its Cd_CF remains settable.
        /// </summary>
        public RAEnasarco Clone(Dictionary<string, object> changes = null) {
            var result = new RAEnasarco();
            if (changes == null) {
                result._Id_RAEnasarco = _Id_RAEnasarco;
                result._Cd_CF = _Cd_CF;
                result._DataFine = _DataFine;
                result._DataInizio = _DataInizio;
                result._Massimale = _Massimale;
                result._Minimale = _Minimale;
                result._Perc_Enasarco_Agente = _Perc_Enasarco_Agente;
                result._Perc_Enasarco_Ditta = _Perc_Enasarco_Ditta;
                result._Ts = _Ts;
            }
            else {
                result._Id_RAEnasarco = changes.GetValueOrDefault<Int32>("Id_RAEnasarco", _Id_RAEnasarco);
                result._Cd_CF = AdjustValue(changes.GetValueOrDefault<String>("Cd_CF", _Cd_CF), false, 7);
                result._DataFine = changes.GetValueOrDefault<DateTime>("DataFine", _DataFine);
                result._DataInizio = changes.GetValueOrDefault<DateTime>("DataInizio", _DataInizio);
                result._Massimale = changes.GetValueOrDefault<Decimal>("Massimale", _Massimale);
                result._Minimale = changes.GetValueOrDefault<Decimal>("Minimale", _Minimale);
                result._Perc_Enasarco_Agente = changes.GetValueOrDefault<Decimal>("Perc_Enasarco_Agente", _Perc_Enasarco_Agente);
                result._Perc_Enasarco_Ditta = changes.GetValueOrDefault<Decimal>("Perc_Enasarco_Ditta", _Perc_Enasarco_Ditta);
                result._Ts = changes.GetValueOrDefault<Binary>("Ts", _Ts);
            }
            return result;
        }
        /// <summary>
        /// Lets code holding the base type clone without knowing RAEnasarco, passing changes
        /// through unchanged, null included.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return Clone(changes);
        }
        
        #endregion
        
        #region public RAEnasarco GetOriginalEntity()
        /// <summary>
        /// Typed wrapper over the base generic, so callers get an RAEnasarco without casting.
        /// </summary>
        public RAEnasarco GetOriginalEntity() {
            return GetOriginalEntity<RAEnasarco>();
        }
    #endregion
        
        #region public T GetMemberOriginalValue<T>(Expression<Func<RAEnasarco, T>> lamdba)
        /// <summary>
        /// The lambda selects one member, as in e =&gt; e.Massimale; the base generic method
        /// resolves it.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<RAEnasarco, T>> lamdba) {
            return GetMemberOriginalValue<RAEnasarco, T>(lamdba);
        }
        #endregion
        #region public bool IsMemberModified<T>(Expression<Func<RAEnasarco, T>> lamdba)
        public bool IsMemberModified<T>(Expression<Func<RAEnasarco, T>> lamdba) {
            return IsMemberModified<RAEnasarco, T>(lamdba);
        }
        #endregion
    #endregion
        
        #region public override string ToString()
        /// <summary>
        /// For key 42 this yields "RAEnasarco(Id_RAEnasarco: 42)".
        /// </summary>
        public override string ToString() {
            return "RAEnasarco(Id_RAEnasarco: " + Id_RAEnasarco + ")";
        }
        #endregion
        
    #region PROPRIETA' BASE
        #region public Int32 Id_RAEnasarco
        /// <summary>
        /// The database generates the identity and AutoSync.OnInsert reads it back after insert, so
        /// a new entity keeps 0 (or whatever was set) until changes are submitted.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Id univoco")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_RAEnasarco", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Int32 Id_RAEnasarco {
            get { return _Id_RAEnasarco; }
            set {
                if (_Id_RAEnasarco != value) {
                    this.SendPropertyChanging("Id_RAEnasarco", _Id_RAEnasarco, value);
                    _Id_RAEnasarco = value;
                    this.SendPropertyChanged("Id_RAEnasarco");
                }
            }
        }
        #endregion
        #region public string Cd_CF
        /// <summary>
        /// Getter and setter both normalise through AdjustValue with width 7, so the inequality
        /// test compares normalised values. Once Ref_CF is loaded or assigned, a different key
        /// throws; change the link by assigning Ref_CF instead.
        /// </summary>
        [ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF")]
        [Column(DbType = "char(7) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Cd_CF {
            get { return AdjustValue(_Cd_CF, false, 7); }
            set {
                value = AdjustValue(value, false, 7);
                if (_Cd_CF != value) {
                    if (_Ref_CF.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CF", _Cd_CF, value);
                    _Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }
        #endregion
        #region public DateTime DataFine
        /// <summary>
        /// The constructor sets neither date, so a new entity has DateTime.MinValue in both; equal
        /// dates still satisfy the DataInizio &lt;= DataFine check.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, Description = "Data fine del periodo per il controllo del minimale e massimale (31/12)")]
        [Column(Storage = "_DataFine", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never, AutoSync = AutoSync.OnInsert)]
        public DateTime DataFine {
            get { return _DataFine; }
            set {
                if (_DataFine != value) {
                    this.SendPropertyChanging("DataFine", _DataFine, value);
                    _DataFine = value;
                    this.SendPropertyChanged("DataFine");
                }
            }
        }
        #endregion
        #region public DateTime DataInizio
        /// <summary>
        /// Paired with DataFine in ValidateCheck_CK_RAEnasarco_DataInizio_DataFine, which fails
        /// only when this date is later.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, Description = "Data inizio del periodo per il controllo del minimale e massimale (01/01)")]
        [Column(Storage = "_DataInizio", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never, AutoSync = AutoSync.OnInsert)]
        public DateTime DataInizio {
            get { return _DataInizio; }
            set {
                if (_DataInizio != value) {
                    this.SendPropertyChanging("DataInizio", _DataInizio, value);
                    _DataInizio = value;
                    this.SendPropertyChanged("DataInizio");
                }
            }
        }
        #endregion
        #region public decimal Massimale
        /// <summary>
        /// ValidateCheck_CK_RAEnasarco_Massimale mirrors ChkExpr on the client, so a value such as
        /// -1 is reported before it reaches the database.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Massimale", ChkName = "CK_RAEnasarco_Massimale", ChkExpr = "([Massimale] >= 0)")]
        public decimal Massimale {
            get { return _Massimale; }
            set {
                if (_Massimale != value) {
                    this.SendPropertyChanging("Massimale", _Massimale, value);
                    _Massimale = value;
                    this.SendPropertyChanged("Massimale");
                }
            }
        }
        #endregion
        #region public decimal Minimale
        /// <summary>
        /// Kept to two decimals like Massimale and subject to the same &gt;= 0 rule through its own
        /// check method.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Minimale", ChkName = "CK_RAEnasarco_Minimale", ChkExpr = "([Minimale] >= 0)")]
        public decimal Minimale {
            get { return _Minimale; }
            set {
                if (_Minimale != value) {
                    this.SendPropertyChanging("Minimale", _Minimale, value);
                    _Minimale = value;
                    this.SendPropertyChanged("Minimale");
                }
            }
        }
        #endregion
        #region public decimal Perc_Enasarco_Agente
        /// <summary>
        /// Scale 3 keeps one more decimal than the amount columns; a negative rate fails
        /// CK_RAEnasarco_Perc_Enasarco_Agente.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 3, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_RAEnasarco_Perc_Enasarco_Agente", ChkExpr = "([Perc_Enasarco_Agente] >= 0)")]
        public decimal Perc_Enasarco_Agente {
            get { return _Perc_Enasarco_Agente; }
            set {
                if (_Perc_Enasarco_Agente != value) {
                    this.SendPropertyChanging("Perc_Enasarco_Agente", _Perc_Enasarco_Agente, value);
                    _Perc_Enasarco_Agente = value;
                    this.SendPropertyChanged("Perc_Enasarco_Agente");
                }
            }
        }
        #endregion
        #region public decimal Perc_Enasarco_Ditta
        /// <summary>
        /// Same scale and non-negative rule as the agent rate, enforced by
        /// CK_RAEnasarco_Perc_Enasarco_Ditta.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 3, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_RAEnasarco_Perc_Enasarco_Ditta", ChkExpr = "([Perc_Enasarco_Ditta] >= 0)")]
        public decimal Perc_Enasarco_Ditta {
            get { return _Perc_Enasarco_Ditta; }
            set {
                if (_Perc_Enasarco_Ditta != value) {
                    this.SendPropertyChanging("Perc_Enasarco_Ditta", _Perc_Enasarco_Ditta, value);
                    _Perc_Enasarco_Ditta = value;
                    this.SendPropertyChanged("Perc_Enasarco_Ditta");
                }
            }
        }
        #endregion
        #region public Binary Ts
        /// <summary>
        /// Ts is the row version that LINQ to SQL generates in the database and uses for optimistic
        /// concurrency. It is filled back after insert and update.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always)]
        public Binary Ts {
            get { return _Ts; }
            set {
                if (_Ts != value) {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion
        
    #endregion
    #region PROPRIETA' ESTERNE
        /// <summary>
        /// The setter acts when a different instance arrives or nothing was loaded or assigned yet,
        /// so re-assigning the same loaded CF does nothing. It detaches from the old CF's
        /// Set_RAEnasarco before attaching to the new one. DeleteOnNull means LINQ to SQL deletes
        /// this row when the link is set to null and changes are submitted.
        /// </summary>
        [JsonIgnore]
        #region public CF Ref_CF
        [AssociationEx(IsNullable = false)]
        [Association(
        Name = "FK_RAEnasarco_CF",
        Storage = "_Ref_CF",
        ThisKey = "Cd_CF",
        OtherKey = "Cd_CF",
        IsForeignKey = true,
        DeleteRule = "CASCADE",
        DeleteOnNull = true)]
        public CF Ref_CF {
            get {
                return _Ref_CF.Entity;
            }
            set {
                CF entity = _Ref_CF.Entity;
                if (((object)entity != (object)value) || (_Ref_CF.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_CF");
                    if (entity != null) {
                        _Ref_CF.Entity = null;
                        entity.Set_RAEnasarco.Remove(this);
                    }
                    _Ref_CF.Entity = value;
                    if (value != null) {
                        value.Set_RAEnasarco.Add(this);
                        // Written to the field, not the Cd_CF property, because _Ref_CF now has an
                        // assigned value and the property setter would throw.
                        _Cd_CF = value.Cd_CF;
                    }
                    else {
                        // Clearing the link clears the key field as well, without normalisation
                        // through AdjustValue.
                        _Cd_CF = default(string);
                    }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }
        #endregion
        
    #endregion
    #region CHECK
        #region public override bool ValidateChecks_All(List<string> messages = null)
        /// <summary>
        /// Every check runs, with no early exit, so messages collects all failing constraint names;
        /// Massimale -1 and Minimale -2 give false and two names. With null messages a local list
        /// is used, so only the boolean reaches the caller.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            messages = messages ?? new List<string>();
            bool result = true;
            if (!ValidateCheck_CK_RAEnasarco_DataInizio_DataFine(messages)) result = false;
            if (!ValidateCheck_CK_RAEnasarco_Massimale(messages)) result = false;
            if (!ValidateCheck_CK_RAEnasarco_Minimale(messages)) result = false;
            if (!ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Agente(messages)) result = false;
            if (!ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Ditta(messages)) result = false;
            return result;
        }
        #endregion
        /*Expr: [DataInizio] <= [DataFine]*/
        #region [CheckMethod(Name = "CK_RAEnasarco_DataInizio_DataFine", SourceCS = "DataInizio <= DataFine", SourceSQL = "([DataInizio] <= [DataFine])", SourceTS = "sf.IsNotFalse(sf.LE({0}.DataInizio, {0}.DataFine))", Columns = "DataFine,DataInizio")]
        [CheckMethod(Name = "CK_RAEnasarco_DataInizio_DataFine", SourceCS = "DataInizio <= DataFine", SourceSQL = "([DataInizio] <= [DataFine])", SourceTS = "sf.IsNotFalse(sf.LE({0}.DataInizio, {0}.DataFine))", Columns = "DataFine,DataInizio")]
        public bool ValidateCheck_CK_RAEnasarco_DataInizio_DataFine(List<string> messages) {
            // Equal dates pass; a failure appends the constraint name, not a readable text, and
            // the list must not be null when this method is called directly.
            if (DataInizio <= DataFine) return true;
            messages.Add("CK_RAEnasarco_DataInizio_DataFine");
            return false;
        }
        #endregion
        
        /*Expr: [Massimale] >= 0*/
        #region [CheckMethod(Name = "CK_RAEnasarco_Massimale", SourceCS = "Massimale >= 0", SourceSQL = "([Massimale] >= 0)", SourceTS = "sf.IsNotFalse(sf.GE({0}.Massimale, 0))", Columns = "Massimale")]
        [CheckMethod(Name = "CK_RAEnasarco_Massimale", SourceCS = "Massimale >= 0", SourceSQL = "([Massimale] >= 0)", SourceTS = "sf.IsNotFalse(sf.GE({0}.Massimale, 0))", Columns = "Massimale")]
        public bool ValidateCheck_CK_RAEnasarco_Massimale(List<string> messages) {
            // Zero passes; on failure the constraint name is appended to messages.
            if (Massimale >= 0) return true;
            messages.Add("CK_RAEnasarco_Massimale");
            return false;
        }
        #endregion
        
        /*Expr: [Minimale] >= 0*/
        #region [CheckMethod(Name = "CK_RAEnasarco_Minimale", SourceCS = "Minimale >= 0", SourceSQL = "([Minimale] >= 0)", SourceTS = "sf.IsNotFalse(sf.GE({0}.Minimale, 0))", Columns = "Minimale")]
        [CheckMethod(Name = "CK_RAEnasarco_Minimale", SourceCS = "Minimale >= 0", SourceSQL = "([Minimale] >= 0)", SourceTS = "sf.IsNotFalse(sf.GE({0}.Minimale, 0))", Columns = "Minimale")]
        public bool ValidateCheck_CK_RAEnasarco_Minimale(List<string> messages) {
            // Zero passes; on failure the constraint name is appended to messages.
            if (Minimale >= 0) return true;
            messages.Add("CK_RAEnasarco_Minimale");
            return false;
        }
        #endregion
        
        /*Expr: [Perc_Enasarco_Agente] >= 0*/
        #region [CheckMethod(Name = "CK_RAEnasarco_Perc_Enasarco_Agente", SourceCS = "Perc_Enasarco_Agente >= 0", SourceSQL = "([Perc_Enasarco_Agente] >= 0)", SourceTS = "sf.IsNotFalse(sf.GE({0}.Perc_Enasarco_Agente, 0))", Columns = "Perc_Enasarco_Agente")]
        [CheckMethod(Name = "CK_RAEnasarco_Perc_Enasarco_Agente", SourceCS = "Perc_Enasarco_Agente >= 0", SourceSQL = "([Perc_Enasarco_Agente] >= 0)", SourceTS = "sf.IsNotFalse(sf.GE({0}.Perc_Enasarco_Agente, 0))", Columns = "Perc_Enasarco_Agente")]
        public bool ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Agente(List<string> messages) {
            // Zero passes, so the constructor defaults are valid; on failure the constraint name
            // is appended.
            if (Perc_Enasarco_Agente >= 0) return true;
            messages.Add("CK_RAEnasarco_Perc_Enasarco_Agente");
            return false;
        }
        #endregion
        
        /*Expr: [Perc_Enasarco_Ditta] >= 0*/
        #region [CheckMethod(Name = "CK_RAEnasarco_Perc_Enasarco_Ditta", SourceCS = "Perc_Enasarco_Ditta >= 0", SourceSQL = "([Perc_Enasarco_Ditta] >= 0)", SourceTS = "sf.IsNotFalse(sf.GE({0}.Perc_Enasarco_Ditta, 0))", Columns = "Perc_Enasarco_Ditta")]
        [CheckMethod(Name = "CK_RAEnasarco_Perc_Enasarco_Ditta", SourceCS = "Perc_Enasarco_Ditta >= 0", SourceSQL = "([Perc_Enasarco_Ditta] >= 0)", SourceTS = "sf.IsNotFalse(sf.GE({0}.Perc_Enasarco_Ditta, 0))", Columns = "Perc_Enasarco_Ditta")]
        public bool ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Ditta(List<string> messages) {
            // Zero passes, so the constructor defaults are valid; on failure the constraint name
            // is appended.
            if (Perc_Enasarco_Ditta >= 0) return true;
            messages.Add("CK_RAEnasarco_Perc_Enasarco_Ditta");
            return false;
        }
        #endregion
        
    #endregion
        
        #region public int SqlIdentityProperty {get; set;}
        /// <summary>
        /// Exposes the identity key through ISqlIdentity; writes go through the Id_RAEnasarco
        /// setter, so they raise the same notifications.
        /// </summary>
        public int SqlIdentityProperty {
            get { return Id_RAEnasarco; }
            set { Id_RAEnasarco = value; }
        }
        #endregion
        
    #region RESOURCEID AND KEY OBJECT
        
        #region public class PK : IPK, IResourceId
        /// <summary>
        /// Holds only the integer key; Domain is always ERP, and both the entity lookups and the
        /// static filter builders go through this class.
        /// </summary>
        public class PK : IPK, IResourceId {
            #region public Int32 Id_RAEnasarco;
            public Int32 Id_RAEnasarco;
            #endregion
            
            #region public Domain Domain {get;}
            public Domain Domain {
                get {
                    return Domain.ERP;
                }
            }
            #endregion
            
            #region private void initialize(Int32 Id_RAEnasarco)
            private void initialize(Int32 Id_RAEnasarco) {
                this.Id_RAEnasarco = Id_RAEnasarco;
            }
            #endregion
            
            #region public PK(Int32 Id_RAEnasarco)
            public PK(Int32 Id_RAEnasarco) {
                initialize(Id_RAEnasarco);
            }
            #endregion
            
            #region public PK(object[] pk, DC dc = null)
            /// <summary>
            /// Only pk[0] is read: a null element converts to key 0, an empty array throws
            /// IndexOutOfRangeException, and dc is not used on this path.
            /// </summary>
            public PK(object[] pk, DC dc = null) {
                initialize(Convert.ToInt32(pk[0]));
            }
            #endregion
            
            #region public PK(ResourceId resourceId, DC dc = null): this(resourceId.DecodeKey(typeof(Int32)), dc) {}
            /// <summary>
            /// The decoded key is cast to object[], so a decode result of another type throws
            /// InvalidCastException before the array constructor runs.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(Int32)), dc) {}
            #endregion
            
            #region public string ToDLinqWhere(string extraFilter = null)
            /// <summary>
            /// For key 7 with no extra filter the result is the key clause alone; with a filter
            /// both parts are wrapped in parentheses and joined with &amp;&amp;.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                string s1 = "Id_RAEnasarco = " + Id_RAEnasarco.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return s1;
                return "({0}) && ({1})".Merge(s1, extraFilter);
            }
            #endregion
            
            #region public Expression<Func<RAEnasarco, bool>> ToWhere()
            /// <summary>
            /// The expression reads this instance's field when it is evaluated, so changing
            /// Id_RAEnasarco on this PK later changes what the filter matches.
            /// </summary>
            public Expression<Func<RAEnasarco, bool>> ToWhere() {
                return e => e.Id_RAEnasarco == Id_RAEnasarco;
            }
            #endregion
            
            #region public string ToResourceId(bool skipTenant = false)
            /// <summary>
            /// Encodes only the integer key; skipTenant does not alter the result.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) {
                return ResourceId.Encode(Id_RAEnasarco);
            }
            #endregion
            
            #region public override string ToString()
            /// <summary>
            /// Plain key text, such as "42", without the type name that the entity's ToString adds.
            /// </summary>
            public override string ToString() {
                return Id_RAEnasarco.ToString();
            }
            #endregion
        }
        #endregion
    #endregion
    }
}
