/*
 * Maps rows of dbo.CATipo for LINQ to SQL and the DBM layer: a char(5) key, a bit flag, a
 * varchar(50) description, a timestamp version column and the child CATes set. String setters
 * normalize values through AdjustValue and raise SendPropertyChanging with old and new values
 * before the field write and SendPropertyChanged after it. Every lookup starts from the same key
 * filter, optionally narrowed by a dynamic-LINQ extraWhere and then projected. The nested PK class
 * turns a key, a raw key array or a resource id into filters. Check methods repeat the table's SQL
 * CHECK constraint in C#.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using System.Data.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.SqlClient;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data.Linq.Mapping;


namespace Tornenix.ERP.DBM
{
  [Serializable]
  [DebuggerDisplay("CATipo [{Cd_CATipo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [DebuggerStepThrough]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.CATipo")]
  [DbTable(Name = "dbo.CATipo", PrimaryKeys = "Cd_CATipo")]
  public class CATipo : DbmEntity
  {
    #region Private Properties

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Cd_CATipo;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _Budget;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Descrizione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<CATes> _Set_CATes;

    #endregion

    #region Constructors

    /// <summary>
    /// Starts a fresh ChangeTracker and seeds the column defaults; the key starts blank, which the
    /// Cd_CATipo check rejects until a real code is set.
    /// </summary>
    public CATipo() : base()
    {
      ChangeTracker = new ChangeTracker();

      //valori di default delle proprietà se l'entity è stata definita con Default in DBM
      Cd_CATipo = "     ";
      Budget = false;
      Descrizione = String.Empty;
      
      // Wiring the set to attach_CATes and detach_CATes means adding or removing a child sets or
      // clears that child's Ref_CATipo back-reference.
      _Set_CATes = new EntitySet<CATes>(attach_CATes, detach_CATes);
    }

    /// <summary>
    /// Chaining to the default constructor makes the tracker and child set exist before the key
    /// goes through its setter.
    /// </summary>
    public CATipo(String cd_CATipo) : this()
    {
      Cd_CATipo = cd_CATipo;
    }

    #endregion

    #region General members

    [JsonIgnore]
    public override Tornenix.DBM.IPK IPK => new PK(Cd_CATipo);

    [JsonIgnore]
    public PK PK1 => new PK(Cd_CATipo);

    [JsonIgnore]
    public override object[] PKAsObjectArray => new object[] { Cd_CATipo };

    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray => new[] { Cd_CATipo.ToSqlLiteral() };

    /// <summary>
    /// ToDLinqWhere decodes a resource id into a key and returns a dynamic-LINQ filter string,
    /// while PkToWhere builds a typed expression from a key array whose first element is the code.
    /// </summary>
    public static String ToDLinqWhere(ResourceId resourceId, String extraFilter = null) => (new PK(resourceId)).ToDLinqWhere(extraFilter);
    public static Expression<Func<CATipo, bool>> PkToWhere(object[] pks) => (new PK(pks)).ToWhere();

    /// <summary>
    /// Shared base query for all FindByPK and FindByPK1 overloads; it is only composed here and
    /// runs when the caller enumerates it.
    /// </summary>
    private static IQueryable<CATipo> findByPK(DC dc, String Cd_CATipo) => dc.CATipo.Where(e => e.Cd_CATipo == Cd_CATipo);

    /// <summary>
    /// extraWhere, when given, is applied on top of the key filter.
    /// </summary>
    public static CATipo FindByPK(DC dc, String Cd_CATipo, String extraWhere = null) => (extraWhere == null ? findByPK(dc, Cd_CATipo) : findByPK(dc, Cd_CATipo).Where(extraWhere)).FirstOrDefault();
    public static CATipo FindByPK(DC dc, PK pk, String extraWhere = null) => FindByPK(dc, pk.Cd_CATipo, extraWhere);
    /// <summary>
    /// The array overload converts pks[0] with Convert.ToString and then goes through the PK
    /// overload to the string one.
    /// </summary>
    public static CATipo FindByPK(DC dc, object[] pks, String extraWhere = null) => FindByPK(dc, new PK(pks, dc), extraWhere);

    public static Object FindByPK(DC dc, String projection, String Cd_CATipo, String extraWhere = null)
    {
      IQueryable query = findByPK(dc, Cd_CATipo);
      // extraWhere is applied before the projection, so it filters the entity itself and can
      // name any of its members, projected or not.
      if (extraWhere != null)
        query = query.Where(extraWhere);
      // The projection is wrapped as new(...), so "Descrizione, Budget" selects an object with
      // just those two members; a null projection returns the entity itself.
      if (projection != null)
        query = query.Select($"new({projection})");
      // Materializes every match before FirstOrDefault, giving null when no row has that key.
      return query.ToList<object>().FirstOrDefault();
    }

    public static Object FindByPK(DC dc, String projection, PK pk, String extraWhere = null) => FindByPK(dc, projection, pk.Cd_CATipo, extraWhere);
    public static Object FindByPK(DC dc, String projection, object[] pks, String extraWhere = null) => FindByPK(dc, projection, new PK(pks, dc), extraWhere);

    /// <summary>
    /// Builds the same query as the projecting FindByPK but hands it to dc.GetSqlCommand and
    /// returns the reader from ExecReader instead of materialized objects.
    /// </summary>
    public static SqlDataReader FindByPK1(DC dc, String projection, String Cd_CATipo, String extraWhere = null)
    {
      IQueryable query = findByPK(dc, Cd_CATipo);
      if (extraWhere != null)
        query = query.Where(extraWhere);
      if (projection != null)
        query = query.Select($"new({projection})");
      return dc.GetSqlCommand(query).ExecReader();
    }
    public static SqlDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null) => FindByPK1(dc, projection, pk.Cd_CATipo, extraWhere);
    public static SqlDataReader FindByPK1a(DC dc, String projection, object[] pks, String extraWhere = null) => FindByPK1(dc, projection, new PK(pks, dc), extraWhere);

    public void AttachToContext(DC dc, Boolean attachChildren = true)
    {
      // Checked before anything is attached, so a context with deferred loading enabled attaches
      // nothing at all.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      base.AttachToContext(dc);
      // Children are attached recursively, each with its own children, except when this entity is
      // marked for Insert.
      if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
        foreach (var child in Set_CATes)
          child.AttachToContext(dc, true);
    }

    /// <summary>
    /// Without changes the raw fields are copied as they are; with changes each value is looked up
    /// by property name and falls back to the current field. For example, {"Descrizione": "X"}
    /// gives a clone with the same key, Budget and Ts and the description "X".
    /// </summary>
    public CATipo Clone(Dictionary<string, object> changes = null)
    {
      var clone = new CATipo();

      if (changes == null)
      {
        clone._Cd_CATipo = _Cd_CATipo;
        clone._Budget = _Budget;
        clone._Descrizione = _Descrizione;
        clone._Ts = _Ts;
      }
      else
      {
        // Writing fields directly raises no change notifications, and the clone keeps the new
        // tracker and empty child set from its constructor; string values still go through
        // AdjustValue as the setters would.
        clone._Cd_CATipo = AdjustValue(changes.GetValueOrDefault("Cd_CATipo", _Cd_CATipo), false, 5);
        clone._Budget = changes.GetValueOrDefault("Budget", _Budget);
        clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
        clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
      }
      return clone;
    }

    public override Object CloneBase(Dictionary<string, object> changes) => Clone(changes);

    public CATipo GetOriginalEntity() => GetOriginalEntity<CATipo>();
    public T GetMemberOriginalValue<T>(Expression<Func<CATipo, T>> lamdba) => base.GetMemberOriginalValue<CATipo, T>(lamdba);
    public Boolean IsMemberModified<T>(Expression<Func<CATipo, T>> lamdba) => base.IsMemberModified<CATipo, T>(lamdba);

    public override String ToString() => $"CATipo(Cd_CATipo: {Cd_CATipo})";

    #endregion

    #region Columns

    [ColumnEx(Length = 5, SqlUserTypeId = 175, ChkName = "CK_CATipo_Cd_CATipo", ChkExpr = "([Cd_CATipo] <> '')")]
    [Column(DbType = "char(5) Not Null", IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
    public String Cd_CATipo
    {
      // The getter normalizes too, so raw field values, such as those copied by Clone, are read in
      // the same form the setter stores.
      get => AdjustValue(_Cd_CATipo, false, 5);
      set
      {
        value = AdjustValue(value, false, 5);
        // The comparison uses the normalized value, so assigning an equivalent string raises no
        // change events.
        if (_Cd_CATipo != value)
        {
          SendPropertyChanging("Cd_CATipo", _Cd_CATipo, value);
          _Cd_CATipo = value;
          SendPropertyChanged("Cd_CATipo");
        }
      }
    }

    [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
    [Column(Storage = "_Budget", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
    public Boolean Budget
    {
      get => this._Budget;
      set
      {
        if (this._Budget != value)
        {
          SendPropertyChanging("Budget", this._Budget, value);
          this._Budget = value;
          SendPropertyChanged("Budget");
        }
      }
    }

    [ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"")]
    [Column(DbType = "varchar(50) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
    public String Descrizione
    {
      get => AdjustValue(_Descrizione, false);
      set
      {
        value = AdjustValue(value, false);
        if (_Descrizione != value)
        {
          SendPropertyChanging("Descrizione", _Descrizione, value);
          _Descrizione = value;
          SendPropertyChanged("Descrizione");
        }
      }
    }

    [ColumnEx(Length = 8, SqlUserTypeId = 189)]
    [Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]
    public System.Data.Linq.Binary Ts
    {
      get => _Ts;
      set
      {
        if (_Ts != value)
        {
          SendPropertyChanging("Ts", _Ts, value);
          _Ts = value;
          SendPropertyChanged("Ts");
        }
      }
    }

    #endregion

    #region Relations

    [Association(Name = "FK_CATes_CATipo", Storage = "_Set_CATes", ThisKey = "Cd_CATipo", OtherKey = "Cd_CATipo")]
    public EntitySet<CATes> Set_CATes
    {
      get => _Set_CATes;
      // Assign replaces the contents of the existing set, which keeps the same instance together
      // with its attach and detach handlers.
      set => _Set_CATes.Assign(value);
    }
    private void attach_CATes(CATes entity)
    {
      // The change notice is raised before the child's back-reference is rewritten.
      SendPropertyChanging("Ref_CATipo");
      entity.Ref_CATipo = this;
    }
    private void detach_CATes(CATes entity)
    {
      SendPropertyChanging("Ref_CATipo");
      entity.Ref_CATipo = null;
    }

    #endregion

    #region Check methods

    /// <summary>
    /// Runs every check and adds each failing constraint name to messages; the result is false if
    /// any check fails. A null list is replaced by a local one, so the names are then lost to the
    /// caller.
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null)
    {
      if (messages == null)
        messages = new List<string>();

      Boolean ret = true;

      if (!ValidateCheck_CK_CATipo_Cd_CATipo(messages))
        ret = false;

      return ret;
    }

    [CheckMethod(Name = "CK_CATipo_Cd_CATipo", Columns = "Cd_CATipo"
      , SourceCS = "Cd_CATipo.TrimEnd() != String.Empty"
      , SourceSQL = "([Cd_CATipo] <> '')"
      , SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_CATipo, \"\"))"
    )]
    public Boolean ValidateCheck_CK_CATipo_Cd_CATipo(List<string> messages) {
      // TrimEnd makes an all-space code fail, such as the constructor default of five spaces.
      if (Cd_CATipo.TrimEnd() != String.Empty)
        return true;

      messages.Add("CK_CATipo_Cd_CATipo");
      return false;
    }

    #endregion

    #region PK class

    public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
    {
      public String Cd_CATipo;

      public Domain Domain => Domain.ERP;

      private void initialize(String Cd_CATipo)
      {
        this.Cd_CATipo = Cd_CATipo;
      }

      public PK(String Cd_CATipo)
      {
        initialize(Cd_CATipo);
      }

      /// <summary>
      /// Only the first element of the array is read, converted to a string.
      /// </summary>
      public PK(object[] pk, DC dc = null)
      {
        initialize(Convert.ToString(pk[0]));
      }

      /// <summary>
      /// The resource id is decoded as a single string key, and the resulting array goes through
      /// the array constructor.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(String)), dc) { }

      public String ToDLinqWhere(String extraFilter = null)
      {
        var str = "Cd_CATipo = " + Cd_CATipo.ToDLinq();
        // A blank or null extraFilter returns the key filter alone; otherwise the two are joined
        // as (key filter) && (extraFilter).
        return extraFilter.IsNullOrWhiteSpace() ? str : "({0}) && ({1})".Merge(str, extraFilter);
      }
      public Expression<Func<CATipo, bool>> ToWhere() => e => e.Cd_CATipo == Cd_CATipo;

      public String ToResourceId(Boolean skipTenant = false) => ResourceId.Encode(Cd_CATipo);

      public override string ToString() => Cd_CATipo.ToString();
    }

    #endregion

  }

}
