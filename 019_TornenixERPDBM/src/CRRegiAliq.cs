/*
 * Maps one row of the dbo.CRRegiAliq table as a LINQ to SQL entity with an identity key, two code
 * columns, an integer foreign key and a timestamp version column. The static FindByPK and
 * FindByPK1 overloads turn any key form (int, nested PK, object array) into one shared query, then
 * optionally add a dynamic LINQ filter and projection. They return the entity, a projected object
 * or an open data reader. Column setters normalise codes through AdjustValue, refuse direct
 * foreign key edits once a parent reference is loaded, and raise changing/changed notifications.
 * Reference setters keep both sides of each association in step and copy the parent's key into the
 * foreign key field.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix;
using Tornenix.Attributes;

namespace  Tornenix.ERP.DBM {

  /// <summary>CRRegiAliq</summary>
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.CRRegiAliq")]
  [DbTable(Name="dbo.CRRegiAliq", PrimaryKeys="Id_CRRegiAliq"), Serializable, DebuggerStepThrough]
  [DebuggerDisplay("CRRegiAliq [{Id_CRRegiAliq}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  public class CRRegiAliq : DbmEntity, ISqlIdentity{
    
    /// <summary>
    /// Code fields are stored raw and re-adjusted in the getters. The three EntityRef fields hold
    /// the parent entities, and whether they are loaded decides if the matching key column may
    /// still be edited directly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Id_CRRegiAliq;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Cd_Aliquota;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Cd_CRRepa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Id_CRRegi;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Binary _Ts;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<Aliquota> _Ref_Aliquota;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<CRRegi> _Ref_CRRegi;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<CRRepa> _Ref_CRRepa;
    
    /// <summary>
    /// The ChangeTracker is created before any property is set, because the setters send change
    /// notifications. Cd_Aliquota goes through its setter, so it is adjusted. Ts starts as eight
    /// zero bytes, the length of a SQL timestamp.
    /// </summary>
    public CRRegiAliq() {
      this.ChangeTracker = new ChangeTracker();
      Cd_Aliquota = "   ";
      Ts = new byte[8];
      _Ref_Aliquota = default(EntityRef<Aliquota>);
      _Ref_CRRegi = default(EntityRef<CRRegi>);
      _Ref_CRRepa = default(EntityRef<CRRepa>);
    }
    /// <summary>
    /// Defaults are applied first by the chained constructor, then the key is assigned through its
    /// setter.
    /// </summary>
    public CRRegiAliq(int id_CRRegiAliq) : this() {
      Id_CRRegiAliq = id_CRRegiAliq;
    }

    /// <summary>
    /// Each key accessor builds a fresh PK or array from the current Id_CRRegiAliq, so it reflects
    /// later changes to the id rather than a snapshot.
    /// </summary>
    [JsonIgnore]
    public override IPK IPK { get { return new PK(Id_CRRegiAliq); } }
    [JsonIgnore]
    public PK PK1 { get { return new PK(Id_CRRegiAliq); } }
    [JsonIgnore]
    public override object[] PKAsObjectArray { get { return new object[] { Id_CRRegiAliq }; } }
    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_CRRegiAliq.ToSqlLiteral() }; } }
    
    /// <summary>
    /// Decodes the resource id into a PK and returns its key filter string, joined with extraFilter
    /// by &amp;&amp; when one is given.
    /// </summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
      return new PK(resourceId).ToDLinqWhere(extraFilter);
    }
    
    public static Expression<Func<CRRegiAliq, bool>> PkToWhere(object[] pks) {
      return new PK(pks).ToWhere();
    }
    
    /// <summary>
    /// Deferred query root shared by every lookup overload, so callers can append a filter or
    /// projection before it runs.
    /// </summary>
    private static IQueryable<CRRegiAliq> findByPK(DC dc, int Id_CRRegiAliq) {
      return dc.CRRegiAliq
             .Where(e=>e.Id_CRRegiAliq==Id_CRRegiAliq);
    }
    
    public static CRRegiAliq FindByPK(DC dc, int Id_CRRegiAliq, string extraWhere=null) {
      var query = findByPK(dc,Id_CRRegiAliq);
      // extraWhere is a dynamic LINQ string applied after the key filter. It is skipped only when
      // null.
      if (extraWhere != null) query = query.Where(extraWhere);
      // Returns null when no row matches. Since the key is an identity column, at most one row can
      // match.
      return query
             .FirstOrDefault();
    }
    
    public static CRRegiAliq FindByPK(DC dc, PK pk, string extraWhere=null) {
      return FindByPK(dc,pk.Id_CRRegiAliq,extraWhere);
    }
    
    /// <summary>
    /// Only element 0 of the array is used, converted to int, so both {"7"} and {7L} look up id 7.
    /// </summary>
    public static CRRegiAliq FindByPK(DC dc, object[] pks, string extraWhere=null) {
      return FindByPK(dc,new PK(pks,dc),extraWhere);
    }
    
    /// <summary>
    /// With projection "Id_CRRegiAliq, Ts" the query selects new(Id_CRRegiAliq, Ts) and returns
    /// that projected object. With a null projection the entity itself comes back typed as object.
    /// </summary>
    public static object FindByPK(DC dc, string projection, int Id_CRRegiAliq, string extraWhere=null) {
      IQueryable q = findByPK(dc,Id_CRRegiAliq);
      if (extraWhere!=null)
        q = q.Where(extraWhere);
      // extraWhere comes first, so it is evaluated against the entity. Any member it names can
      // be left out of the projection.
      if (projection!=null)
        q = q.Select("new(" + projection + ")");
      // ToList materialises the matches before the first is taken; the key filter keeps this to at
      // most one row.
      return q.ToList<object>()
              .FirstOrDefault();
    }
    
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null) {
      return FindByPK(dc,projection,pk.Id_CRRegiAliq,extraWhere);
    }
    
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null) {
      return FindByPK(dc,projection,new PK(pks,dc),extraWhere);
    }
    
    /// <summary>
    /// Builds the same query as the projecting overload, but asks the context for its SQL command
    /// and returns the executing reader instead of materialising objects. The caller receives the
    /// reader and is left to read and close it.
    /// </summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_CRRegiAliq, string extraWhere=null) {
      IQueryable q = findByPK(dc,Id_CRRegiAliq);
      if (extraWhere!=null)
        q = q.Where(extraWhere);
      if (projection!=null)
        q = q.Select("new(" + projection + ")");
      return dc.GetSqlCommand(q)
               .ExecReader();
    }
    
    public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null) {
      return FindByPK1(dc,projection,pk.Id_CRRegiAliq,extraWhere);
    }
    
    /// <summary>
    /// Object-array key form of FindByPK1, going through the PK overload.
    /// </summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null) {
      return FindByPK1(dc,projection,new PK(pks,dc),extraWhere);
    }
    
    /// <summary>
    /// Throws before attaching when the context has deferred loading enabled; the message says
    /// saving the model needs a context with DeferredLoadingEnabled=false.
    /// </summary>
    public void AttachToContext(DC dc, bool attachChildren=true) {
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      base.AttachToContext(dc);
    }
    
    /// <summary>
    /// With no changes, the backing fields are copied directly, bypassing setters and AdjustValue.
    /// With a dictionary, each field takes the dictionary entry if present, else the current value.
    /// References are not copied, and the clone keeps the fresh tracker from its constructor.
    /// </summary>
    public CRRegiAliq Clone(Dictionary<string, object> changes = null) {
      var e = new CRRegiAliq();
      if (changes==null) {
        e._Id_CRRegiAliq = _Id_CRRegiAliq;
        e._Cd_Aliquota = _Cd_Aliquota;
        e._Cd_CRRepa = _Cd_CRRepa;
        e._Id_CRRegi = _Id_CRRegi;
        e._Ts = _Ts;
      } else {
        // Value Fields
        e._Id_CRRegiAliq = changes.GetValueOrDefault<int>("Id_CRRegiAliq",_Id_CRRegiAliq);
        // Dictionary codes are adjusted with the same arguments the setters use: Cd_Aliquota
        // non-nullable with length 3, Cd_CRRepa nullable with length 10.
        e._Cd_Aliquota = base.AdjustValue(changes.GetValueOrDefault<string>("Cd_Aliquota",_Cd_Aliquota),false,3);
        e._Cd_CRRepa = base.AdjustValue(changes.GetValueOrDefault<string>("Cd_CRRepa",_Cd_CRRepa),true,10);
        e._Id_CRRegi = changes.GetValueOrDefault<int>("Id_CRRegi",_Id_CRRegi);
        e._Ts = changes.GetValueOrDefault<Binary>("Ts",_Ts);
      }
      return e;
    }
    
    /// <summary>
    /// Untyped entry point for the base class; forwards to the typed Clone.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes) {
      return Clone(changes);
    }
    
    public CRRegiAliq GetOriginalEntity() {
      return base.GetOriginalEntity<CRRegiAliq>();
    }
    
    /// <summary>
    /// The lambda names the member to read, e.g. e =&gt; e.Cd_CRRepa; the lookup is done by the
    /// base class.
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<CRRegiAliq, T>> lamdba) {
      return base.GetMemberOriginalValue(lamdba);
    }
    
    public bool IsMemberModified<T>(Expression<Func<CRRegiAliq, T>> lamdba) {
      return base.IsMemberModified(lamdba);
    }
    
    public override string ToString() {
      return string.Format("CRRegiAliq(Id_CRRegiAliq: {0})",Id_CRRegiAliq);
    }
    
    [Column(Storage="_Id_CRRegiAliq", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
    [ColumnEx(SqlUserTypeId=56, Precision=10, Length=4)]
    public int Id_CRRegiAliq {
      // Notifies only on a real change, with changing sent before assignment and changed after, so
      // listeners can see old and new values.
      set {
        if (_Id_CRRegiAliq!=value) {
          this.SendPropertyChanging("Id_CRRegiAliq", _Id_CRRegiAliq, value);
          _Id_CRRegiAliq = value;
          this.SendPropertyChanged("Id_CRRegiAliq");
        }
      }
      get { return _Id_CRRegiAliq; }
    }
    
    [Column(DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Description="Codice Assogettamento", SqlUserTypeId=175, Length=3, VEName="Aliquota")]
    public string Cd_Aliquota {
      // The value is adjusted before comparing, so input that matches the stored code after
      // adjustment is a no-op. Once Ref_Aliquota is loaded or assigned, direct edits throw; change
      // the reference instead.
      set {
        value = AdjustValue(value, false, 3);
        if (_Cd_Aliquota!=value) {
          if (_Ref_Aliquota.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_Aliquota", _Cd_Aliquota, value);
          _Cd_Aliquota = value;
          this.SendPropertyChanged("Cd_Aliquota");
        }
      }
      // Re-adjusting on read means values written straight into the field, by Clone or the
      // reference setter, still come back normalised.
      get { return AdjustValue(_Cd_Aliquota, false,3); }
    }
    
    [Column(DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Description="Reparto", SqlUserTypeId=175, Length=10, VEName="CRRepa")]
    public string Cd_CRRepa {
      set {
        // Same rule as Cd_Aliquota but nullable with length 10, guarded by Ref_CRRepa.
        value = AdjustValue(value, true, 10);
        if (_Cd_CRRepa!=value) {
          if (_Ref_CRRepa.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_CRRepa", _Cd_CRRepa, value);
          _Cd_CRRepa = value;
          this.SendPropertyChanged("Cd_CRRepa");
        }
      }
      get { return AdjustValue(_Cd_CRRepa, true,10); }
    }
    
    [Column(Storage="_Id_CRRegi", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Description="Codice Registratore", SqlUserTypeId=56, Precision=10, Length=4, VEName="CRRegi")]
    public int Id_CRRegi {
      // Integer key, so there is no adjustment, but the same loaded-reference guard applies.
      set {
        if (_Id_CRRegi!=value) {
          if (_Ref_CRRegi.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Id_CRRegi", _Id_CRRegi, value);
          _Id_CRRegi = value;
          this.SendPropertyChanged("Id_CRRegi");
        }
      }
      get { return _Id_CRRegi; }
    }
    
    /// <summary>
    /// Row version column: the database generates it and it is synced back on every insert and
    /// update, and LINQ to SQL uses it for optimistic concurrency checks.
    /// </summary>
    [Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, IsDbGenerated=true, AutoSync=AutoSync.Always)]
    [ColumnEx(SqlUserTypeId=189, Length=8)]
    public Binary Ts {
      set {
        if (_Ts!=value) {
          this.SendPropertyChanging("Ts", _Ts, value);
          _Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
      get { return _Ts; }
    }
    
    [JsonIgnore]
    [Association(Name="FK_CRRegiAliq_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
    [AssociationEx(IsNullable=false)]
    public  Aliquota Ref_Aliquota {
      // Runs when the target differs or nothing was loaded yet, so even a same-value assignment
      // marks the reference as assigned. The old link is cleared before the old parent's
      // Set_CRRegiAliq is updated, then the new parent's set gains this row.
      set {
        var previousValue = _Ref_Aliquota.Entity;
        bool prevLoaded   = _Ref_Aliquota.HasLoadedOrAssignedValue;
        if (previousValue!=value || !prevLoaded) {
          this.SendPropertyChanging("Ref_Aliquota");
          if (previousValue!=null) {
            _Ref_Aliquota.Entity = null;
            previousValue.Set_CRRegiAliq.Remove(this);
          }
          _Ref_Aliquota.Entity = value;
          if (value!=null) {
            value.Set_CRRegiAliq.Add(this);
            // The key is written to the backing field, not the Cd_Aliquota property, whose guard
            // would now throw because the reference has a value.
            _Cd_Aliquota = value.Cd_Aliquota;
          }
          else {
            // Clearing the parent resets the key field to null.
            _Cd_Aliquota = default(string);
          }
          this.SendPropertyChanged("Ref_Aliquota");
        }
      }
      get { return _Ref_Aliquota.Entity; }
    }
    
    /// <summary>
    /// Cascade delete with DeleteOnNull: setting this reference to null makes LINQ to SQL delete
    /// this row on submit, not just clear the link.
    /// </summary>
    [JsonIgnore]
    [Association(Name="FK_CRRegiAliq_CRRegi", Storage="_Ref_CRRegi", ThisKey="Id_CRRegi", OtherKey="Id_CRRegi", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
    [AssociationEx(IsNullable=false)]
    public  CRRegi Ref_CRRegi {
      set {
        var previousValue = _Ref_CRRegi.Entity;
        bool prevLoaded   = _Ref_CRRegi.HasLoadedOrAssignedValue;
        if (previousValue!=value || !prevLoaded) {
          this.SendPropertyChanging("Ref_CRRegi");
          if (previousValue!=null) {
            _Ref_CRRegi.Entity = null;
            previousValue.Set_CRRegiAliq.Remove(this);
          }
          _Ref_CRRegi.Entity = value;
          if (value!=null) {
            value.Set_CRRegiAliq.Add(this);
            _Id_CRRegi = value.Id_CRRegi;
          }
          else {
            // Clearing the parent resets Id_CRRegi to 0.
            _Id_CRRegi = default(int);
          }
          this.SendPropertyChanged("Ref_CRRegi");
        }
      }
      get { return _Ref_CRRegi.Entity; }
    }
    
    /// <summary>
    /// Optional association; clearing it sets Cd_CRRepa to null, matching its nullable column.
    /// </summary>
    [JsonIgnore]
    [Association(Name="FK_CRRegiAliq_CRRepa", Storage="_Ref_CRRepa", ThisKey="Cd_CRRepa", OtherKey="Cd_CRRepa", IsForeignKey=true)]
    [AssociationEx(IsNullable=true)]
    public  CRRepa Ref_CRRepa {
      set {
        var previousValue = _Ref_CRRepa.Entity;
        bool prevLoaded   = _Ref_CRRepa.HasLoadedOrAssignedValue;
        if (previousValue!=value || !prevLoaded) {
          this.SendPropertyChanging("Ref_CRRepa");
          if (previousValue!=null) {
            _Ref_CRRepa.Entity = null;
            previousValue.Set_CRRegiAliq.Remove(this);
          }
          _Ref_CRRepa.Entity = value;
          if (value!=null) {
            value.Set_CRRegiAliq.Add(this);
            _Cd_CRRepa = value.Cd_CRRepa;
          }
          else {
            _Cd_CRRepa = default(string);
          }
          this.SendPropertyChanged("Ref_CRRepa");
        }
      }
      get { return _Ref_CRRepa.Entity; }
    }

    /// <summary>
    /// There are no field checks: the method always returns true and leaves messages untouched.
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null) {
      return true;
    }

    /// <summary>
    /// Identity access for ISqlIdentity; writes go through the Id_CRRegiAliq setter, so they raise
    /// notifications.
    /// </summary>
    public int SqlIdentityProperty { get { return this.Id_CRRegiAliq; } set { this.Id_CRRegiAliq=value; } }
    
    /// <summary>
    /// Value holder for the single-column key, tagged with the ERP domain.
    /// </summary>
    public class PK:IPK,IResourceId {
    
      public int Id_CRRegiAliq;
      
      public Domain Domain { get { return Domain.ERP; } }
    
      private void initialize(int Id_CRRegiAliq) {
        this.Id_CRRegiAliq = Id_CRRegiAliq;
      }
      
      public PK(int Id_CRRegiAliq) {
        initialize(Id_CRRegiAliq);
      }
      
      /// <summary>
      /// Reads only pk[0] through Convert.ToInt32, so {"15"} gives 15; an empty array throws
      /// IndexOutOfRangeException.
      /// </summary>
      public PK(object[] pk, DC dc = null) {
        initialize(Convert.ToInt32(pk[0]));
      }
      
      /// <summary>
      /// The resource id is decoded with an int type hint into an object array and handed to the
      /// array constructor.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) {
      }
      
      public string ToDLinqWhere(string extraFilter = null) {
        // When extraFilter is null or whitespace, only the key filter is returned; otherwise the
        // two are parenthesised and joined with &&.
        string filter = "Id_CRRegiAliq = " + Id_CRRegiAliq.ToDLinq();
        return extraFilter.IsNullOrWhiteSpace() ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
      }

      /// <summary>
      /// The expression reads this PK's field when evaluated, so changing Id_CRRegiAliq afterwards
      /// changes what it matches.
      /// </summary>
      public Expression<Func<CRRegiAliq, bool>> ToWhere() {
        return e => e.Id_CRRegiAliq==Id_CRRegiAliq;
      }

      /// <summary>
      /// Encodes only the id into the resource id string.
      /// </summary>
      public string ToResourceId(bool skipTenant = false) {
        return ResourceId.Encode(Id_CRRegiAliq);
      }
      
      public override string ToString() {
        return Id_CRRegiAliq.ToString();
      }
    }
  }
}
