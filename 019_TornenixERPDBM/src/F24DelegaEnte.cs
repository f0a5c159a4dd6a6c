/*
 * Maps one row of the dbo.F24DelegaEnte table to a LINQ to SQL entity whose scalar setters raise
 * change notifications only when a value really changes. Six foreign keys are paired with
 * EntityRef references: a key setter refuses to run once its reference is loaded or assigned, and
 * each reference setter moves this row between the parents' Set_F24DelegaEnte collections and
 * rewrites the key itself. Static lookups filter the context's table by the identity key and then
 * return the entity, a dynamic projection or an open SqlDataReader. Clone copies the scalar fields
 * with optional overrides, and ValidateChecks_All repeats the table's SQL check constraints in C#.
 * AttachToContext needs a DC whose DeferredLoadingEnabled is false.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
  /// <summary>
  /// Each instance is one table row. The LINQ to SQL Table attribute and the framework's DbTable
  /// attribute name the same table, and DbTable also names the single identity key column.
  /// </summary>
  [Serializable()]
  [DebuggerStepThrough]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.F24DelegaEnte")]
  [DbTable(Name = "dbo.F24DelegaEnte", PrimaryKeys = "Id_F24DelegaEnte")]
  [DebuggerDisplay("F24DelegaEnte [{Id_F24DelegaEnte}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  public class F24DelegaEnte: DbmEntity, ISqlIdentity {
    #region fields
    /// <summary>
    /// Backing store for the identity key. On insert the database generates the value and writes it
    /// back here.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Id_F24DelegaEnte;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Anno1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Anno2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Cd_CGConto;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Cd_F24ContributoEnte;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Cd_F24EntePrevidenziale;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Cd_F24SedeEnpals;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? _Id_F24CreditiDebiti;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Id_F24Delega;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _ImportoCredito;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _ImportoDebito;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Mese1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Mese2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Note_F24DelegaEnte;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Posizione;
    /// <summary>
    /// Row-version bytes. The database refreshes them, and LINQ to SQL uses them to detect
    /// concurrent edits.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Binary _Ts;
    /// <summary>
    /// Each EntityRef holds the parent row for one foreign key. Its HasLoadedOrAssignedValue flag
    /// decides whether the matching key property can still be changed directly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<CGConto> _Ref_CGConto;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<F24ContributoEnte> _Ref_F24ContributoEnte;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<F24Delega> _Ref_F24Delega;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<F24EntePrevidenziale> _Ref_F24EntePrevidenziale;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<F24SedeEnpals> _Ref_F24SedeEnpals;
    #endregion

    #region construction
    public F24DelegaEnte() : base() {
       // Created before the property assignments below, because those assignments already run the
       // change-notification methods.
       this.ChangeTracker = new ChangeTracker();

      // The defaults go through the public properties, so they take the same not-equal check and
      // notification path as any later edit.
      Anno1 = 0;
      Anno2 = 0;
      // Only the three non-nullable char(4) codes get four spaces, matching their fixed width.
      // Cd_CGConto, Note_F24DelegaEnte and Posizione stay null.
      Cd_F24ContributoEnte = "    ";
      Cd_F24EntePrevidenziale = "    ";
      Cd_F24SedeEnpals = "    ";
      ImportoCredito = 0m;
      ImportoDebito = 0m;
      Mese1 = 0;
      Mese2 = 0;
      // Eight bytes match the declared timestamp length of 8. The real value comes from the
      // database after insert and update.
      Ts = new Binary(new byte[sizeof(Int64)]);

      // The reference fields are still at their default while the key properties above are
      // assigned, so no foreign-key guard fires during construction.
      _Ref_CGConto = default(EntityRef<CGConto>);
      _Ref_F24ContributoEnte = default(EntityRef<F24ContributoEnte>);
      _Ref_F24CreditiDebiti = default(EntityRef<F24CreditiDebiti>);
      _Ref_F24Delega = default(EntityRef<F24Delega>);
      _Ref_F24EntePrevidenziale = default(EntityRef<F24EntePrevidenziale>);
      _Ref_F24SedeEnpals = default(EntityRef<F24SedeEnpals>);
    }

    /// <summary>
    /// Runs all the defaults of the parameterless constructor first and then sets only the identity
    /// key.
    /// </summary>
    public F24DelegaEnte(int id_F24DelegaEnte) : this() {
      Id_F24DelegaEnte = id_F24DelegaEnte;
    }
    #endregion

    #region Primary Key
    /// <summary>
    /// Every read builds a new PK from the current key, so it follows later key changes but returns
    /// a different instance each time.
    /// </summary>
    [JsonIgnore()]
    public override IPK IPK => new PK(Id_F24DelegaEnte);

    [JsonIgnore()]
    public PK PK1 => new PK(Id_F24DelegaEnte);

    /// <summary>
    /// A one-element array, because the key is the single Id_F24DelegaEnte column.
    /// </summary>
    [JsonIgnore()]
    public override object[] PKAsObjectArray {
      get {
        return new object[] { Id_F24DelegaEnte };
      }
    }

    [JsonIgnore()]
    public override string[] PKAsSqlLiteralArray {
      // Same one-element shape as PKAsObjectArray, with the key rendered as SQL literal text by
      // ToSqlLiteral.
      get {
        return new string[] {
          Id_F24DelegaEnte.ToSqlLiteral() 
        };
      }
    }
    #endregion


    #region To DLinq where / Lambda for primary key
    /// <summary>
    /// Decodes the resource id into a one-int PK without a context, then builds the key clause. A
    /// non-blank extraFilter is combined with it as described in PK.ToDLinqWhere.
    /// </summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId, (DC)null).ToDLinqWhere(extraFilter);
    [Obsolete("Usato esclusivamente per compatibilità con Resource API")]
    public static Expression<Func<F24DelegaEnte, bool>> PkToWhere(object[] pks) => new PK(pks, (DC)null).ToWhere();
    #endregion


    #region FindByPK
    /// <summary>
    /// Base query shared by every lookup below. The identity-key filter is always applied first, so
    /// any extraWhere can only narrow it.
    /// </summary>
    private static IQueryable<F24DelegaEnte> findByPK(DC dc, int Id_F24DelegaEnte) => dc.F24DelegaEnte.Where(e => e.Id_F24DelegaEnte == Id_F24DelegaEnte);

    /// <summary>
    /// extraWhere is Dynamic LINQ text applied after the key filter. The result is null when no row
    /// has the key or when extraWhere excludes that row.
    /// </summary>
    public static F24DelegaEnte FindByPK(DC dc, int Id_F24DelegaEnte, string extraWhere = null) => (extraWhere == null ? findByPK(dc, Id_F24DelegaEnte) : findByPK(dc, Id_F24DelegaEnte).Where(extraWhere)).FirstOrDefault();
    public static F24DelegaEnte FindByPK(DC dc, PK pk, string extraWhere = null) => FindByPK(dc, pk.Id_F24DelegaEnte, extraWhere);
    /// <summary>
    /// pks[0] goes through Convert.ToInt32, so a boxed 42L or the string "42" both select key 42. A
    /// null element becomes 0, and an empty array throws IndexOutOfRangeException.
    /// </summary>
    public static F24DelegaEnte FindByPK(DC dc, object[] pks, string extraWhere = null) => FindByPK(dc, new PK(pks, dc), extraWhere);

    public static object FindByPK(DC dc, string projection, int Id_F24DelegaEnte, string extraWhere = null) {
      IQueryable q = findByPK(dc, Id_F24DelegaEnte);
      if (extraWhere != null) q = q.Where(extraWhere);
      // The projection text goes inside a Dynamic LINQ "new(...)", for example "Anno1, Mese1"
      // becomes "new(Anno1, Mese1)". The filter is applied before the projection, so extraWhere may
      // use any member of the entity.
      if (projection != null) q = q.Select("new(" + projection + ")");
      // The key filter yields at most one row, so the list holds zero or one item. The result is
      // null, the projected dynamic object, or the entity itself when projection is null.
      return q.ToList<dynamic>().FirstOrDefault();
    }
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK(dc, projection, pk.Id_F24DelegaEnte, extraWhere);
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK(dc, projection, new PK(pks, dc), extraWhere);


    /// <summary>
    /// Composes the same query as the projecting FindByPK, but runs it as a command instead of
    /// materializing objects.
    /// </summary>
    public static SqlDataReader FindByPK1(DC dc, string projection, int Id_F24DelegaEnte, string extraWhere = null) {
      IQueryable q = findByPK(dc, Id_F24DelegaEnte);
      if (extraWhere != null) q = q.Where(extraWhere);
      if (projection != null) q = q.Select("new(" + projection + ")");
      // The open reader goes to the caller, who must read it and dispose it.
      return dc.GetSqlCommand(q).ExecReader();
    }
    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK1(dc, projection, pk.Id_F24DelegaEnte, extraWhere);
    /// <summary>
    /// Same as FindByPK1, reached through PK(object[]) and its Convert.ToInt32 conversion of
    /// pks[0].
    /// </summary>
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    #endregion


    #region AttachToContext
    public void AttachToContext(DC dc, bool attachChildren = true) {
      // Checked before anything else, so a context with deferred loading enabled throws before
      // base.AttachToContext runs.
      if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      base.AttachToContext(dc);
    }
    #endregion


    #region Clone
    public F24DelegaEnte Clone(Dictionary<string,object> changes = null) {
      F24DelegaEnte e = new F24DelegaEnte();

      // With no overrides, every scalar field is copied, including the identity key and Ts, so the
      // clone has the same primary key. The six references are not copied and start unset.
      if (changes == null) {
        e._Id_F24DelegaEnte = _Id_F24DelegaEnte;
        e._Anno1 = _Anno1;
        e._Anno2 = _Anno2;
        e._Cd_CGConto = _Cd_CGConto;
        e._Cd_F24ContributoEnte = _Cd_F24ContributoEnte;
        e._Cd_F24EntePrevidenziale = _Cd_F24EntePrevidenziale;
        e._Cd_F24SedeEnpals = _Cd_F24SedeEnpals;
        e._Id_F24CreditiDebiti = _Id_F24CreditiDebiti;
        e._Id_F24Delega = _Id_F24Delega;
        e._ImportoCredito = _ImportoCredito;
        e._ImportoDebito = _ImportoDebito;
        e._Mese1 = _Mese1;
        e._Mese2 = _Mese2;
        e._Note_F24DelegaEnte = _Note_F24DelegaEnte;
        e._Posizione = _Posizione;
        // Assigns the same Binary instance rather than a copy of its bytes.
        e._Ts = _Ts;
      } else {
        // Each override is looked up by property name, and an absent name keeps this instance's
        // value. Unboxing needs the exact type: a boxed 5 works for "Anno1", but a boxed 5L throws
        // InvalidCastException. Names not listed here are ignored.
        e._Id_F24DelegaEnte = (int)changes.GetValueOrDefault("Id_F24DelegaEnte", _Id_F24DelegaEnte);
        e._Anno1 = (int)changes.GetValueOrDefault("Anno1", _Anno1);
        e._Anno2 = (int)changes.GetValueOrDefault("Anno2", _Anno2);
        // String overrides pass through AdjustValue with the same arguments their getter and
        // setter use (nullable, length 12 here), so the clone stores the same form a setter would.
        e._Cd_CGConto = AdjustValue((string)changes.GetValueOrDefault("Cd_CGConto", _Cd_CGConto), true, 12);
        e._Cd_F24ContributoEnte = AdjustValue((string)changes.GetValueOrDefault("Cd_F24ContributoEnte", _Cd_F24ContributoEnte), false, 4);
        e._Cd_F24EntePrevidenziale = AdjustValue((string)changes.GetValueOrDefault("Cd_F24EntePrevidenziale", _Cd_F24EntePrevidenziale), false, 4);
        e._Cd_F24SedeEnpals = AdjustValue((string)changes.GetValueOrDefault("Cd_F24SedeEnpals", _Cd_F24SedeEnpals), false, 4);
        // The int? cast accepts null or a boxed int, so an override can clear the optional link.
        e._Id_F24CreditiDebiti = (int?)changes.GetValueOrDefault("Id_F24CreditiDebiti", _Id_F24CreditiDebiti);
        e._Id_F24Delega = (int)changes.GetValueOrDefault("Id_F24Delega", _Id_F24Delega);
        e._ImportoCredito = (decimal)changes.GetValueOrDefault("ImportoCredito", _ImportoCredito);
        e._ImportoDebito = (decimal)changes.GetValueOrDefault("ImportoDebito", _ImportoDebito);
        e._Mese1 = (int)changes.GetValueOrDefault("Mese1", _Mese1);
        e._Mese2 = (int)changes.GetValueOrDefault("Mese2", _Mese2);
        // No length is passed for the varchar(max) note, unlike the char columns.
        e._Note_F24DelegaEnte = AdjustValue((string)changes.GetValueOrDefault("Note_F24DelegaEnte", _Note_F24DelegaEnte), true);
        e._Posizione = AdjustValue((string)changes.GetValueOrDefault("Posizione", _Posizione), true, 9);
        // All fields are written directly, so the new entity gets no change notifications and
        // skips the foreign-key guards in the setters.
        e._Ts = (Binary)changes.GetValueOrDefault("Ts", _Ts);
      }

      // The returned entity is new and not attached to any context.
      return e;
    }
    #endregion

    #region CloneBase (override)
    /// <summary>
    /// Lets base-class code clone without knowing the concrete type. A null changes argument means
    /// a plain copy, as in Clone.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);
    #endregion


    #region GetOriginalEntity
    /// <summary>
    /// Typed wrapper over the base implementation, fixed to this entity type.
    /// </summary>
    public F24DelegaEnte GetOriginalEntity() => GetOriginalEntity<F24DelegaEnte>();
    #endregion


    #region GetMemberOriginalValue<T>
    /// <summary>
    /// The lambda names the member whose original value is requested, for example e =&gt;
    /// e.ImportoDebito.
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<F24DelegaEnte, T>> lamdba) => GetMemberOriginalValue<F24DelegaEnte,T>(lamdba);
    #endregion


    #region IsMemberModified<T>
    /// <summary>
    /// Same member-selector style as GetMemberOriginalValue, answering whether that member was
    /// changed.
    /// </summary>
    public bool IsMemberModified<T>(Expression<Func<F24DelegaEnte, T>> lamdba) => IsMemberModified<F24DelegaEnte,T>(lamdba);
    #endregion


    #region ToString
    /// <summary>
    /// Shows only the identity key, so a new unsaved entity prints key 0.
    /// </summary>
    public override string ToString() => $"F24DelegaEnte(Id_F24DelegaEnte: {Id_F24DelegaEnte})";
    #endregion


    #region MapColumn decoration
    /// <summary>
    /// IsDbGenerated keeps the column out of INSERT statements, and AutoSync.OnInsert reads the
    /// generated identity back into this property after insert.
    /// </summary>
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56)]
    [Column(Storage = "_Id_F24DelegaEnte", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
    public int Id_F24DelegaEnte {
      get { return this._Id_F24DelegaEnte; }
      set {
        // Returns early on equal values, so a no-op write neither notifies nor marks the entity
        // changed.
        if (_Id_F24DelegaEnte != value) {
          this.SendPropertyChanging(nameof(Id_F24DelegaEnte), _Id_F24DelegaEnte, value);
          _Id_F24DelegaEnte = value;
          this.SendPropertyChanged(nameof(Id_F24DelegaEnte));
        }
      }
    }

    /// <summary>
    /// Default 0. The ChkExpr matches ValidateCheck_CK_F24DelegaEnte_Anno1, so 0 or a year from
    /// 1900 to 2099 passes.
    /// </summary>
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaEnte_Anno1", ChkExpr = "([Anno1]=(0) OR [Anno1]>=(1900) AND [Anno1]<=(2099))")]
    [Column(Storage = "_Anno1", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public int Anno1 {
      get { return this._Anno1; }
      set {
        if (_Anno1 != value) {
          this.SendPropertyChanging(nameof(Anno1), _Anno1, value);
          _Anno1 = value;
          this.SendPropertyChanged(nameof(Anno1));
        }
      }
    }

    /// <summary>
    /// Same rule and default as Anno1, applied to the second year.
    /// </summary>
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaEnte_Anno2", ChkExpr = "([Anno2]=(0) OR [Anno2]>=(1900) AND [Anno2]<=(2099))")]
    [Column(Storage = "_Anno2", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public int Anno2 {
      get { return this._Anno2; }
      set {
        if (_Anno2 != value) {
          this.SendPropertyChanging(nameof(Anno2), _Anno2, value);
          _Anno2 = value;
          this.SendPropertyChanged(nameof(Anno2));
        }
      }
    }

    /// <summary>
    /// The Column attribute gives no Storage, so LINQ to SQL reads and writes through this
    /// property, and values loaded from the database also pass through AdjustValue.
    /// </summary>
    [ColumnEx(Length = (short)12, SqlUserTypeId = 175, VEName = "CGConto")]
    [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cd_CGConto {
      get { return AdjustValue(this._Cd_CGConto, true, 12); }
      set {
        // The value is adjusted before the comparison, so two inputs that AdjustValue maps to the
        // same string count as no change.
        value = AdjustValue(value, true, 12);
        if (_Cd_CGConto != value) {
          // Once a CGConto is loaded or assigned, the key cannot be changed here, and this throws
          // ForeignKeyReferenceAlreadyHasValueException. Change Ref_CGConto instead, which
          // rewrites the key.
          if (this._Ref_CGConto.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging(nameof(Cd_CGConto), _Cd_CGConto, value);
          _Cd_CGConto = value;
          this.SendPropertyChanged(nameof(Cd_CGConto));
        }
      }
    }

    /// <summary>
    /// Non-nullable char(4) code, so AdjustValue gets false, unlike the nullable Cd_CGConto which
    /// passes true.
    /// </summary>
    [ColumnEx(Length = (short)4, SqlUserTypeId = 175, VEName = "F24ContributoEnte")]
    [Column(DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cd_F24ContributoEnte {
      get { return AdjustValue(this._Cd_F24ContributoEnte, false, 4); }
      set {
        value = AdjustValue(value, false, 4);
        if (_Cd_F24ContributoEnte != value) {
          if (this._Ref_F24ContributoEnte.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging(nameof(Cd_F24ContributoEnte), _Cd_F24ContributoEnte, value);
          _Cd_F24ContributoEnte = value;
          this.SendPropertyChanged(nameof(Cd_F24ContributoEnte));
        }
      }
    }

    /// <summary>
    /// Same non-nullable char(4) handling and reference guard as Cd_F24ContributoEnte.
    /// </summary>
    [ColumnEx(Length = (short)4, SqlUserTypeId = 175, VEName = "F24EntePrevidenziale")]
    [Column(DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cd_F24EntePrevidenziale {
      get { return AdjustValue(this._Cd_F24EntePrevidenziale, false, 4); }
      set {
        value = AdjustValue(value, false, 4);
        if (_Cd_F24EntePrevidenziale != value) {
          if (this._Ref_F24EntePrevidenziale.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging(nameof(Cd_F24EntePrevidenziale), _Cd_F24EntePrevidenziale, value);
          _Cd_F24EntePrevidenziale = value;
          this.SendPropertyChanged(nameof(Cd_F24EntePrevidenziale));
        }
      }
    }

    /// <summary>
    /// Same non-nullable char(4) handling, guarded by Ref_F24SedeEnpals.
    /// </summary>
    [ColumnEx(Length = (short)4, SqlUserTypeId = 175, VEName = "F24SedeEnpals")]
    [Column(DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cd_F24SedeEnpals {
      get { return AdjustValue(this._Cd_F24SedeEnpals, false, 4); }
      set {
        value = AdjustValue(value, false, 4);
        if (_Cd_F24SedeEnpals != value) {
          if (this._Ref_F24SedeEnpals.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging(nameof(Cd_F24SedeEnpals), _Cd_F24SedeEnpals, value);
          _Cd_F24SedeEnpals = value;
          this.SendPropertyChanged(nameof(Cd_F24SedeEnpals));
        }
      }
    }

    /// <summary>
    /// Optional link: null means no F24CreditiDebiti row. The guard still blocks direct changes
    /// once the reference is set.
    /// </summary>
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56, VEName = "F24CreditiDebiti")]
    [Column(Storage = "_Id_F24CreditiDebiti", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public int? Id_F24CreditiDebiti {
      get { return this._Id_F24CreditiDebiti; }
      set {
        if (_Id_F24CreditiDebiti != value) {
          if (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging(nameof(Id_F24CreditiDebiti), _Id_F24CreditiDebiti, value);
          _Id_F24CreditiDebiti = value;
          this.SendPropertyChanged(nameof(Id_F24CreditiDebiti));
        }
      }
    }

    /// <summary>
    /// Required link. The foreign key's cascade rule in the database removes these rows when their
    /// F24Delega row is deleted.
    /// </summary>
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56, VEName = "F24Delega")]
    [Column(Storage = "_Id_F24Delega", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public int Id_F24Delega {
      get { return this._Id_F24Delega; }
      set {
        if (_Id_F24Delega != value) {
          if (this._Ref_F24Delega.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging(nameof(Id_F24Delega), _Id_F24Delega, value);
          _Id_F24Delega = value;
          this.SendPropertyChanged(nameof(Id_F24Delega));
        }
      }
    }

    /// <summary>
    /// numeric(18,2). The check allows zero and positive amounts only, for example -0.01 fails.
    /// </summary>
    [ColumnEx(Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_F24DelegaEnte_ImportoCredito", ChkExpr = "([ImportoCredito]>=(0))")]
    [Column(Storage = "_ImportoCredito", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal ImportoCredito {
      get { return this._ImportoCredito; }
      set {
        if (_ImportoCredito != value) {
          this.SendPropertyChanging(nameof(ImportoCredito), _ImportoCredito, value);
          _ImportoCredito = value;
          this.SendPropertyChanged(nameof(ImportoCredito));
        }
      }
    }

    /// <summary>
    /// Same non-negative rule as ImportoCredito, checked on its own constraint.
    /// </summary>
    [ColumnEx(Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_F24DelegaEnte_ImportoDebito", ChkExpr = "([ImportoDebito]>=(0))")]
    [Column(Storage = "_ImportoDebito", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal ImportoDebito {
      get { return this._ImportoDebito; }
      set {
        if (_ImportoDebito != value) {
          this.SendPropertyChanging(nameof(ImportoDebito), _ImportoDebito, value);
          _ImportoDebito = value;
          this.SendPropertyChanged(nameof(ImportoDebito));
        }
      }
    }

    /// <summary>
    /// 0 is allowed alongside months 1 to 12, so the range is 0 to 12 inclusive, and 13 or -1
    /// fails.
    /// </summary>
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaEnte_Mese1", ChkExpr = "([Mese1]>=(0) AND [Mese1]<=(12))")]
    [Column(Storage = "_Mese1", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public int Mese1 {
      get { return this._Mese1; }
      set {
        if (_Mese1 != value) {
          this.SendPropertyChanging(nameof(Mese1), _Mese1, value);
          _Mese1 = value;
          this.SendPropertyChanged(nameof(Mese1));
        }
      }
    }

    /// <summary>
    /// Same 0 to 12 range as Mese1.
    /// </summary>
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaEnte_Mese2", ChkExpr = "([Mese2]>=(0) AND [Mese2]<=(12))")]
    [Column(Storage = "_Mese2", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public int Mese2 {
      get { return this._Mese2; }
      set {
        if (_Mese2 != value) {
          this.SendPropertyChanging(nameof(Mese2), _Mese2, value);
          _Mese2 = value;
          this.SendPropertyChanged(nameof(Mese2));
        }
      }
    }

    /// <summary>
    /// Length -1 marks varchar(max), so AdjustValue is called without a length.
    /// </summary>
    [ColumnEx(Length = (short)-1, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Note_F24DelegaEnte {
      get { return AdjustValue(this._Note_F24DelegaEnte, true); }
      set {
        value = AdjustValue(value, true);
        if (_Note_F24DelegaEnte != value) {
          this.SendPropertyChanging(nameof(Note_F24DelegaEnte), _Note_F24DelegaEnte, value);
          _Note_F24DelegaEnte = value;
          this.SendPropertyChanged(nameof(Note_F24DelegaEnte));
        }
      }
    }

    /// <summary>
    /// Nullable char(9) with no foreign key, so there is no reference guard.
    /// </summary>
    [ColumnEx(Length = (short)9, SqlUserTypeId = 175)]
    [Column(DbType = "char(9) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Posizione {
      get { return AdjustValue(this._Posizione, true, 9); }
      set {
        value = AdjustValue(value, true, 9);
        if (_Posizione != value) {
          this.SendPropertyChanging(nameof(Posizione), _Posizione, value);
          _Posizione = value;
          this.SendPropertyChanged(nameof(Posizione));
        }
      }
    }

    /// <summary>
    /// IsVersion makes LINQ to SQL compare this value on update and delete to catch concurrent
    /// edits. AutoSync.Always refreshes it after insert and update.
    /// </summary>
    [ColumnEx(Length = (short)8, SqlUserTypeId = 189)]
    [Column(Storage = "_Ts", DbType = "timestamp Not Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always, CanBeNull = false)]
    public Binary Ts {
      get { return this._Ts; }
      set {
        if (_Ts != value) {
          this.SendPropertyChanging(nameof(Ts), _Ts, value);
          _Ts = value;
          this.SendPropertyChanged(nameof(Ts));
        }
      }
    }

    [JsonIgnore()]
    [AssociationEx(IsNullable = true)]
    [Association(Name = "FK_F24DelegaEnte_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto {
      get { return this._Ref_CGConto.Entity; }
      set {
        var previousValue = this._Ref_CGConto.Entity;
        // Proceeds when the target differs or the reference was never loaded or assigned, so
        // assigning null to an unset reference still marks it as assigned.
        if (previousValue != value || !_Ref_CGConto.HasLoadedOrAssignedValue) {
          this.SendPropertyChanging(nameof(Ref_CGConto));
          if (previousValue != null) {
            // The reference is cleared before the old parent's collection is updated. If that
            // update writes back to this property, it finds the reference null and assigned and
            // does nothing.
            this._Ref_CGConto.Entity = null;
            previousValue.Set_F24DelegaEnte.Remove(this);
          }
          this._Ref_CGConto.Entity = value;
          if (value != null) {
            value.Set_F24DelegaEnte.Add(this);
            // Writes the backing field rather than Cd_CGConto, because that setter would throw now
            // that the reference is assigned.
            _Cd_CGConto = value.Cd_CGConto;
          } else {
            // Clearing the parent sets the nullable key to null.
            _Cd_CGConto = default(string);
          }
          this.SendPropertyChanged(nameof(Ref_CGConto));
        }
      }
    }

    [JsonIgnore()]
    [AssociationEx(IsNullable = false)]
    [Association(Name = "FK_F24DelegaEnte_F24ContributoEnte", Storage = "_Ref_F24ContributoEnte", ThisKey = "Cd_F24ContributoEnte", OtherKey = "Cd_F24ContributoEnte", IsForeignKey = true)]
    public F24ContributoEnte Ref_F24ContributoEnte {
      get { return this._Ref_F24ContributoEnte.Entity; }
      set {
        var previousValue = this._Ref_F24ContributoEnte.Entity;
        // Same detach, attach and key-copy sequence as Ref_CGConto, for the required
        // F24ContributoEnte link.
        if (previousValue != value || !_Ref_F24ContributoEnte.HasLoadedOrAssignedValue) {
          this.SendPropertyChanging(nameof(Ref_F24ContributoEnte));
          if (previousValue != null) {
            this._Ref_F24ContributoEnte.Entity = null;
            previousValue.Set_F24DelegaEnte.Remove(this);
          }
          this._Ref_F24ContributoEnte.Entity = value;
          if (value != null) {
            value.Set_F24DelegaEnte.Add(this);
            _Cd_F24ContributoEnte = value.Cd_F24ContributoEnte;
          } else {
            // Clearing this required reference leaves the non-nullable char(4) key null until a
            // new parent is assigned.
            _Cd_F24ContributoEnte = default(string);
          }
          this.SendPropertyChanged(nameof(Ref_F24ContributoEnte));
        }
      }
    }

    [JsonIgnore()]
    [AssociationEx(IsNullable = true)]
    [Association(Name = "FK_F24DelegaEnte_F24CreditiDebiti", Storage = "_Ref_F24CreditiDebiti", ThisKey = "Id_F24CreditiDebiti", OtherKey = "Id_F24CreditiDebiti", IsForeignKey = true)]
    public F24CreditiDebiti Ref_F24CreditiDebiti {
      get { return this._Ref_F24CreditiDebiti.Entity; }
      set {
        var previousValue = this._Ref_F24CreditiDebiti.Entity;
        if (previousValue != value || !_Ref_F24CreditiDebiti.HasLoadedOrAssignedValue) {
          this.SendPropertyChanging(nameof(Ref_F24CreditiDebiti));
          if (previousValue != null) {
            this._Ref_F24CreditiDebiti.Entity = null;
            previousValue.Set_F24DelegaEnte.Remove(this);
          }
          this._Ref_F24CreditiDebiti.Entity = value;
          if (value != null) {
            value.Set_F24DelegaEnte.Add(this);
            _Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
          } else {
            // Clearing the parent sets the optional integer key back to null.
            _Id_F24CreditiDebiti = default(int?);
          }
          this.SendPropertyChanged(nameof(Ref_F24CreditiDebiti));
        }
      }
    }

    /// <summary>
    /// DeleteOnNull makes LINQ to SQL delete this row on submit when Ref_F24Delega is set to null,
    /// instead of saving it with no parent.
    /// </summary>
    [JsonIgnore()]
    [AssociationEx(IsNullable = false)]
    [Association(Name = "FK_F24DelegaEnte_F24Delega", Storage = "_Ref_F24Delega", ThisKey = "Id_F24Delega", OtherKey = "Id_F24Delega", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
    public F24Delega Ref_F24Delega {
      get { return this._Ref_F24Delega.Entity; }
      set {
        var previousValue = this._Ref_F24Delega.Entity;
        if (previousValue != value || !_Ref_F24Delega.HasLoadedOrAssignedValue) {
          this.SendPropertyChanging(nameof(Ref_F24Delega));
          if (previousValue != null) {
            this._Ref_F24Delega.Entity = null;
            previousValue.Set_F24DelegaEnte.Remove(this);
          }
          this._Ref_F24Delega.Entity = value;
          if (value != null) {
            value.Set_F24DelegaEnte.Add(this);
            _Id_F24Delega = value.Id_F24Delega;
          } else {
            // With the parent removed, the key field falls to 0.
            _Id_F24Delega = default(int);
          }
          this.SendPropertyChanged(nameof(Ref_F24Delega));
        }
      }
    }

    [JsonIgnore()]
    [AssociationEx(IsNullable = false)]
    [Association(Name = "FK_F24DelegaEnte_F24EntePrevidenziale", Storage = "_Ref_F24EntePrevidenziale", ThisKey = "Cd_F24EntePrevidenziale", OtherKey = "Cd_F24EntePrevidenziale", IsForeignKey = true)]
    public F24EntePrevidenziale Ref_F24EntePrevidenziale {
      get { return this._Ref_F24EntePrevidenziale.Entity; }
      set {
        var previousValue = this._Ref_F24EntePrevidenziale.Entity;
        // Same sequence as the other references, keyed by Cd_F24EntePrevidenziale.
        if (previousValue != value || !_Ref_F24EntePrevidenziale.HasLoadedOrAssignedValue) {
          this.SendPropertyChanging(nameof(Ref_F24EntePrevidenziale));
          if (previousValue != null) {
            this._Ref_F24EntePrevidenziale.Entity = null;
            previousValue.Set_F24DelegaEnte.Remove(this);
          }
          this._Ref_F24EntePrevidenziale.Entity = value;
          if (value != null) {
            value.Set_F24DelegaEnte.Add(this);
            _Cd_F24EntePrevidenziale = value.Cd_F24EntePrevidenziale;
          } else {
            _Cd_F24EntePrevidenziale = default(string);
          }
          this.SendPropertyChanged(nameof(Ref_F24EntePrevidenziale));
        }
      }
    }

    [JsonIgnore()]
    [AssociationEx(IsNullable = false)]
    [Association(Name = "FK_F24DelegaEnte_F24SedeEnpals", Storage = "_Ref_F24SedeEnpals", ThisKey = "Cd_F24SedeEnpals", OtherKey = "Cd_F24SedeEnpals", IsForeignKey = true)]
    public F24SedeEnpals Ref_F24SedeEnpals {
      get { return this._Ref_F24SedeEnpals.Entity; }
      set {
        var previousValue = this._Ref_F24SedeEnpals.Entity;
        // Same sequence as the other references, keyed by Cd_F24SedeEnpals.
        if (previousValue != value || !_Ref_F24SedeEnpals.HasLoadedOrAssignedValue) {
          this.SendPropertyChanging(nameof(Ref_F24SedeEnpals));
          if (previousValue != null) {
            this._Ref_F24SedeEnpals.Entity = null;
            previousValue.Set_F24DelegaEnte.Remove(this);
          }
          this._Ref_F24SedeEnpals.Entity = value;
          if (value != null) {
            value.Set_F24DelegaEnte.Add(this);
            _Cd_F24SedeEnpals = value.Cd_F24SedeEnpals;
          } else {
            _Cd_F24SedeEnpals = default(string);
          }
          this.SendPropertyChanged(nameof(Ref_F24SedeEnpals));
        }
      }
    }

    #endregion    


    #region ValidateChecks_All / For - Method
    public override bool ValidateChecks_All(List<string> messages = null) {
      // A null list is replaced by a private one, so the caller then gets only the boolean.
      messages = messages ?? new List<string>();
      bool r = true;
      // Every check runs and none short-circuits, so all failing names are collected. With Mese1 =
      // 13 and ImportoDebito = -1, messages gains CK_F24DelegaEnte_ImportoDebito and
      // CK_F24DelegaEnte_Mese1, and the result is false.
      if (!ValidateCheck_CK_F24DelegaEnte_Anno1(messages)) r = false;
      if (!ValidateCheck_CK_F24DelegaEnte_Anno2(messages)) r = false;
      if (!ValidateCheck_CK_F24DelegaEnte_ImportoCredito(messages)) r = false;
      if (!ValidateCheck_CK_F24DelegaEnte_ImportoDebito(messages)) r = false;
      if (!ValidateCheck_CK_F24DelegaEnte_Mese1(messages)) r = false;
      if (!ValidateCheck_CK_F24DelegaEnte_Mese2(messages)) r = false;
      return r; 
    }

    [CheckMethod(Name = "CK_F24DelegaEnte_Anno1", Columns = "Anno1", SourceCS = "Anno1 == 0 || Anno1 >= 1900 && Anno1 <= 2099", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Anno1, 0), sf.AND(sf.GE({0}.Anno1, 1900), sf.LE({0}.Anno1, 2099))))", SourceSQL = "([Anno1]=(0) OR [Anno1]>=(1900) AND [Anno1]<=(2099))")]
    public bool ValidateCheck_CK_F24DelegaEnte_Anno1(List<string> messages) {
      // && binds tighter than ||, as AND does over OR in the SQL text. So 0 passes, 1899 fails,
      // and 2050 passes.
      var r = Anno1 == 0 || Anno1 >= 1900 && Anno1 <= 2099;
      // The message is the constraint name, the same name as in the CheckMethod attribute and the
      // SQL check.
      if (!r) messages.Add("CK_F24DelegaEnte_Anno1");
      return r;
    }

    [CheckMethod(Name = "CK_F24DelegaEnte_Anno2", Columns = "Anno2", SourceCS = "Anno2 == 0 || Anno2 >= 1900 && Anno2 <= 2099", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Anno2, 0), sf.AND(sf.GE({0}.Anno2, 1900), sf.LE({0}.Anno2, 2099))))", SourceSQL = "([Anno2]=(0) OR [Anno2]>=(1900) AND [Anno2]<=(2099))")]
    public bool ValidateCheck_CK_F24DelegaEnte_Anno2(List<string> messages) {
      // Same precedence as Anno1: 0 or 1900 to 2099 passes.
      var r = Anno2 == 0 || Anno2 >= 1900 && Anno2 <= 2099;
      if (!r) messages.Add("CK_F24DelegaEnte_Anno2");
      return r;
    }

    [CheckMethod(Name = "CK_F24DelegaEnte_ImportoCredito", Columns = "ImportoCredito", SourceCS = "ImportoCredito >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.ImportoCredito, 0))", SourceSQL = "([ImportoCredito]>=(0))")]
    public bool ValidateCheck_CK_F24DelegaEnte_ImportoCredito(List<string> messages) {
      // The int 0 is converted to decimal for the comparison, so 0.00 passes.
      var r = ImportoCredito >= 0;
      if (!r) messages.Add("CK_F24DelegaEnte_ImportoCredito");
      return r;
    }

    [CheckMethod(Name = "CK_F24DelegaEnte_ImportoDebito", Columns = "ImportoDebito", SourceCS = "ImportoDebito >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.ImportoDebito, 0))", SourceSQL = "([ImportoDebito]>=(0))")]
    public bool ValidateCheck_CK_F24DelegaEnte_ImportoDebito(List<string> messages) {
      // Same non-negative test, reported under its own constraint name.
      var r = ImportoDebito >= 0;
      if (!r) messages.Add("CK_F24DelegaEnte_ImportoDebito");
      return r;
    }

    [CheckMethod(Name = "CK_F24DelegaEnte_Mese1", Columns = "Mese1", SourceCS = "Mese1 >= 0 && Mese1 <= 12", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Mese1, 0), sf.LE({0}.Mese1, 12)))", SourceSQL = "([Mese1]>=(0) AND [Mese1]<=(12))")]
    public bool ValidateCheck_CK_F24DelegaEnte_Mese1(List<string> messages) {
      // Both bounds are inclusive, so 0 and 12 pass.
      var r = Mese1 >= 0 && Mese1 <= 12;
      if (!r) messages.Add("CK_F24DelegaEnte_Mese1");
      return r;
    }

    [CheckMethod(Name = "CK_F24DelegaEnte_Mese2", Columns = "Mese2", SourceCS = "Mese2 >= 0 && Mese2 <= 12", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Mese2, 0), sf.LE({0}.Mese2, 12)))", SourceSQL = "([Mese2]>=(0) AND [Mese2]<=(12))")]
    public bool ValidateCheck_CK_F24DelegaEnte_Mese2(List<string> messages) {
      // Same inclusive 0 to 12 range for the second month.
      var r = Mese2 >= 0 && Mese2 <= 12;
      if (!r) messages.Add("CK_F24DelegaEnte_Mese2");
      return r;
    }
    #endregion    
    

    #region HelperClass (for PK)
    /// <summary>
    /// Carries the one-column identity key and converts it to a Dynamic LINQ filter, an expression
    /// tree or a resource id.
    /// </summary>
    public class PK: IPK, IResourceId {
      #region Properties
      /// <summary>
      /// Public mutable field. Expressions from ToWhere read it when they run, so changing it later
      /// changes what they match.
      /// </summary>
      public int Id_F24DelegaEnte;
      #endregion

      
      #region Domain
      /// <summary>
      /// Key values are resolved within the ERP domain.
      /// </summary>
      public Domain Domain {
        get {
          return Domain.ERP;
        }
      }
      #endregion


      #region initialize
      private void initialize(int Id_F24DelegaEnte) {
        this.Id_F24DelegaEnte = Id_F24DelegaEnte;
      }
      #endregion


      #region Construction / DecodeKey
      public PK(int Id_F24DelegaEnte) => initialize(Id_F24DelegaEnte);

      /// <summary>
      /// pk[0] goes through Convert.ToInt32, so a null element gives key 0 and an out-of-range long
      /// throws OverflowException.
      /// </summary>
      public PK(object[] pk, DC dc = null) => initialize(Convert.ToInt32(pk[0]));

      /// <summary>
      /// The resource id is decoded as exactly one int, and the resulting array is passed to the
      /// object[] constructor.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(new[] { typeof(int) }), dc) { }
      #endregion


      #region To DLinq where/lambda
      public string ToDLinqWhere(string extraFilter = null) {
        // The key clause always comes first, so a filter built here can never drop the key
        // condition.
        string r = "Id_F24DelegaEnte = " + Id_F24DelegaEnte.ToDLinq();
        // A blank or whitespace-only extraFilter is treated as absent. Otherwise both parts are
        // parenthesised and joined with &&, so an || inside the filter cannot widen the match
        // beyond the one key.
        return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
      }

      /// <summary>
      /// The lambda captures this PK instance, so the Id_F24DelegaEnte read when the expression
      /// runs is the field's value at that moment.
      /// </summary>
      public Expression<Func<F24DelegaEnte, bool>> ToWhere() => (e => e.Id_F24DelegaEnte == Id_F24DelegaEnte);
      #endregion


      #region ToResourceId
      /// <summary>
      /// Only the key value is encoded.
      /// </summary>
      public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(Id_F24DelegaEnte);
      #endregion


      #region ToString
      /// <summary>
      /// Prints only the key number, without the type name that the entity's ToString adds.
      /// </summary>
      public override string ToString() => Id_F24DelegaEnte.ToString();
      #endregion
    }
    #endregion


    #region ISqlIdentity
    /// <summary>
    /// Both directions go through Id_F24DelegaEnte, so setting it runs the normal setter and its
    /// change notifications.
    /// </summary>
    public int SqlIdentityProperty { get => Id_F24DelegaEnte; set { Id_F24DelegaEnte = value; } }
    #endregion
  }
}
