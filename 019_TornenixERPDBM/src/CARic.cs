using System;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using System.Diagnostics;

namespace Tornenix.ERP.DBM
{
  /// <summary>
  /// carica riclassificazione delle voci di analisi
  /// </summary>
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.CARic")]
  [DbTable(Name = "dbo.CARic", PrimaryKeys = "Ud_CARic")]
  [DebuggerDisplay("CARic [{Ud_CARic}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [DebuggerStepThrough]
  [Serializable()]
  public class CARic : DbmEntity
  {
    #region Private & Protected Members
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Guid _Ud_CARic;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Descrizione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<CARicSez> _Set_CARicSez;
    #endregion

    #region Constructors
    /// <summary>
    /// CARic
    /// </summary>
    public CARic()
    {
      // The tracker is created first because the Descrizione assignment below goes through the
      // property setter.
      ChangeTracker = new ChangeTracker();

      // Ensure that we don't return a null string (e.g. when the DBMS row has NULL)
      this.Descrizione = string.Empty;
      #region EntityRef/EntitySet inizialization
      // The attach and detach handlers keep each section's Ref_CARic pointing at this entity while
      // it is in the set, and clear it when the section is removed.
      this._Set_CARicSez = new EntitySet<CARicSez>(attach_CARicSez, detach_CARicSez);
      #endregion
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="ud_CARic">UD CARic</param>
    public CARic(Guid ud_CARic)
      : this()
    {
      this.Ud_CARic = ud_CARic;
    }
    #endregion

    /// <summary>
    /// CARic
    /// </summary>
    [JsonIgnore]
    public override IPK IPK
    {
      // A new key object is built on every read, from the current Ud_CARic.
      get { return new CARic.PK(this.Ud_CARic); }
    }

    /// <summary>
    /// CARic
    /// </summary>
    [JsonIgnore]
    public CARic.PK PK1
    {
      get { return IPK as CARic.PK; }
    }

    /// <summary>
    /// CARic
    /// </summary>
    [JsonIgnore]
    public override object[] PKAsObjectArray
    {
      get { return new object[] { this.Ud_CARic }; }
    }

    /// <summary>
    /// CARic
    /// </summary>
    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray
    {
      // The literal is formatted for inclusion in SQL text, unlike PK.ToString.
      get { return new string[] { this.Ud_CARic.ToSqlLiteral() }; }
    }

    #region Operator Methods

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="resourceId">resourceId</param>
    /// <param name="extraFilter">extraFilter</param>
    /// <returns></returns>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      return new PK(resourceId).ToDLinqWhere(extraFilter);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="pks">pks</param>
    /// <returns></returns>
    public static Expression<Func<CARic, bool>> PkToWhere(object[] pks)
    {
      return new PK(pks).ToWhere();
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="Ud_CARic">UD CARic</param>
    /// <returns></returns>
    private static IQueryable<CARic> findByPK(DC dc, Guid Ud_CARic)
    {
      return dc.CARic.Where(e => e.Ud_CARic == Ud_CARic);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="Ud_CARic">UD CARic</param>
    /// <param name="extraWhere">extraWhere</param>
    /// <returns></returns>
    public static CARic FindByPK(DC dc, Guid Ud_CARic, string extraWhere = null)
    {
      // Returns null when no row matches the key and the filter.
      var q = findByPK(dc, Ud_CARic);
      if (extraWhere != null) q = q.Where(extraWhere);
      return q.FirstOrDefault();
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="pk">pk</param>
    /// <param name="extraWhere">extraWhere</param>
    /// <returns></returns>
    public static CARic FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Ud_CARic, extraWhere: extraWhere);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="pks">pks</param>
    /// <param name="extraWhere">extraWhere</param>
    /// <returns></returns>
    public static CARic FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, new CARic.PK(pks), extraWhere: extraWhere);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="projection">projection</param>
    /// <param name="Ud_CARic">UD CARic</param>
    /// <param name="extraWhere">extraWhere</param>
    /// <returns></returns>
    public static object FindByPK(DC dc, string projection, Guid Ud_CARic, string extraWhere = null)
    {
      // The projection is wrapped as "new(...)". For example, "Descrizione, Ts" becomes
      // "new(Descrizione, Ts)". A null projection keeps the whole entity.
      IQueryable q = findByPK(dc, Ud_CARic);
      // extraWhere is applied before the projection, so its member names can be any of the
      // entity's, projected or not.
      if (extraWhere != null) q = q.Where(extraWhere);
      if (projection != null) q = q.Select("new(" + projection + ")");
      // Returns null when no row matches the key and the filter.
      return q.ToList<object>().FirstOrDefault();
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="projection">projection</param>
    /// <param name="pk">pk</param>
    /// <param name="extraWhere">extraWhere</param>
    /// <returns></returns>
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Ud_CARic, extraWhere: extraWhere);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="projection">projection</param>
    /// <param name="pks">pks</param>
    /// <param name="extraWhere">extraWhere</param>
    /// <returns></returns>
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new CARic.PK(pks), extraWhere: extraWhere);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="projection">projection</param>
    /// <param name="Ud_CARic">UD CARic</param>
    /// <param name="extraWhere">extraWhere</param>
    /// <returns></returns>
    public static SqlDataReader FindByPK1(DC dc, string projection, Guid Ud_CARic, string extraWhere = null)
    {
      IQueryable q = findByPK(dc, Ud_CARic);
      if (extraWhere != null) q = q.Where(extraWhere);
      if (projection != null) q = q.Select("new(" + projection + ")");
      // The reader is returned open. The caller owns it and must dispose it.
      return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="projection">projection</param>
    /// <param name="pk">pk</param>
    /// <param name="extraWhere">extraWhere</param>
    /// <returns></returns>
    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Ud_CARic, extraWhere: extraWhere);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="projection">projection</param>
    /// <param name="pks">pks</param>
    /// <param name="extraWhere">extraWhere</param>
    /// <returns></returns>
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new CARic.PK(pks), extraWhere: extraWhere);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="dc">dc</param>
    /// <param name="attachChildren">attachChildren</param>
    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // The check runs before anything is attached, so a context with deferred loading turned on
      // is rejected without being changed. Saving through this method needs a DataContext whose
      // DeferredLoadingEnabled is false.
      if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      base.AttachToContext((System.Data.Linq.DataContext)dc);
      // Sections are attached only when this entity is not marked for deletion. A deleted CARic
      // does not bring its sections into the context through this call.
      if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Delete)
      {
        foreach (var o in this.Set_CARicSez)
        {
          // Each section gets the same attachChildren flag, so the whole tree below this entity is
          // attached the same way.
          o.AttachToContext(dc, attachChildren: attachChildren);
        }
      }
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="changes">changes</param>
    /// <returns></returns>
    public CARic Clone(Dictionary<string, object> changes = null)
    {
      // The clone gets a fresh ChangeTracker and an empty section set from the constructor.
      // Sections are never copied. The fields below are written directly, so no change
      // notifications are raised for them.
      CARic result = new CARic();
      if (changes == null)
      {
        result._Ud_CARic = this._Ud_CARic;
        result._Descrizione = this._Descrizione;
        result._Ts = this._Ts;
      }
      else
      {
        // Keys in changes are property names. A key that is absent keeps this instance's current
        // value.
        result._Ud_CARic = changes.GetValueOrDefault("Ud_CARic", this._Ud_CARic);
        // Descrizione goes through AdjustValue, the same as it does in the property setter, so a
        // cloned value is normalised the same way as an assigned one.
        result._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
        result._Ts = changes.GetValueOrDefault("Ts", this._Ts);
      }
      return result;
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <param name="changes">changes</param>
    /// <returns></returns>
    public override object CloneBase(Dictionary<string, object> changes)
    {
      return this.Clone(changes);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <returns>A new entity with the original values of the fields.</returns>
    public CARic GetOriginalEntity()
    {
      return base.GetOriginalEntity<CARic>();
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <typeparam name="T">T</typeparam>
    /// <param name="lamdba">field selector</param>
    /// <returns>The original value of the field.</returns>
    public T GetMemberOriginalValue<T>(Expression<Func<CARic, T>> lamdba)
    {
      return base.GetMemberOriginalValue<CARic, T>(lamdba);
    }

    /// <summary>
    /// CARic
    /// </summary>
    /// <typeparam name="T">T</typeparam>
    /// <param name="lamdba">field selector</param>
    /// <returns><see langword="true"/> if the field value was changed after the entity was loaded / previously saved.</returns>
    public bool IsMemberModified<T>(Expression<Func<CARic, T>> lamdba)
    {
      return base.IsMemberModified<CARic, T>(lamdba);
    }

    #endregion

    /// <summary>
    /// CARic
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      return string.Format("CARic(Ud_CARic: {0})", this.Ud_CARic);
    }

    #region Columns

    /// <summary>
    /// UD CARic
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ud_CARic", DbType = "uniqueidentifier Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged), ColumnEx(Length = 16, SqlUserTypeId = 36)]
    public Guid Ud_CARic
    {
      get
      {
        return this._Ud_CARic;
      }
      set
      {
        // Notifications are raised only when the value actually differs. Assigning the same key
        // again does not mark the entity as modified.
        if ((this._Ud_CARic != value))
        {
          this.SendPropertyChanging("Ud_CARic", this._Ud_CARic, value);
          this._Ud_CARic = value;
          this.SendPropertyChanged("Ud_CARic");
        }
      }
    }

    /// <summary>
    /// Descrizione della riclassificazione delle voci di analisi
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged), ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione della riclassificazione delle voci di analisi")]
    public string Descrizione
    {
      get
      {
        // Reads apply the same normalisation as writes, so a value stored in the field by Clone
        // reads back the same as one that came through the setter.
        return this.AdjustValue(this._Descrizione, false);
      }
      set
      {
        // The incoming value is normalised before the comparison. A value that differs only before
        // normalisation therefore does not count as a change.
        value = this.AdjustValue(value, false);
        if ((this._Descrizione != value))
        {
          this.SendPropertyChanging("Descrizione", this._Descrizione, value);
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }

    /// <summary>
    /// Ts
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always), ColumnEx(Length = 8, SqlUserTypeId = 189)]
    public System.Data.Linq.Binary Ts
    {
      get
      {
        return this._Ts;
      }
      set
      {
        // Ts is a database-generated version column, refreshed after every save (AutoSync.Always).
        // It is the row-version value the mapping uses for concurrency checks.
        if ((this._Ts != value))
        {
          this.SendPropertyChanging("Ts", this._Ts, value);
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }
    #endregion

    #region Child restrictions

    /// <summary>
    /// Child Restrictions
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CARicSez_CARic", Storage = "_Set_CARicSez", ThisKey = "Ud_CARic", OtherKey = "Ud_CARic")]
    public EntitySet<CARicSez> Set_CARicSez
    {
      get { return this._Set_CARicSez; }
      set
      {
        this._Set_CARicSez.Assign(value);
      }
    }
    #endregion
    #region Attachment handlers
    private void attach_CARicSez(CARicSez entity)
    {
      // Change notification is raised before the section's back reference is reassigned.
      this.SendPropertyChanging("Ref_CARic");
      entity.Ref_CARic = this;
    }

    private void detach_CARicSez(CARicSez entity)
    {
      this.SendPropertyChanging("Ref_CARic");
      entity.Ref_CARic = null;
    }
    #endregion

    /// <summary>
    /// Validazione dati per il salvataggio
    /// </summary>
    /// <param name="messages"></param>
    /// <returns>True if the entity does not have any validation issue preventing it from being saved to the database.</returns>
    public override Boolean ValidateChecks_All(List<string> messages = null)
    {
      return true;
    }

    /// <summary>
    /// UD CARic
    /// </summary>
    public class PK : IPK, IResourceId
    {
      #region Campi
      /// <summary>
      /// UD CARic
      /// </summary>
      public Guid Ud_CARic;
      #endregion

      /// <summary>
      /// Domain
      /// </summary>
      public Domain Domain
      {
        get
        {
          // Always the ERP domain.
          return Domain.ERP;
        }
      }

      #region Inizializzazioni
      private void initialize(Guid Ud_CARic)
      {
        this.Ud_CARic = Ud_CARic;
      }
      #endregion

      /// <summary>
      /// Constructor for CARic
      /// </summary>
      /// <param name="Ud_CARic">Ud_CARic</param>
      public PK(Guid Ud_CARic)
      {
        initialize(Ud_CARic);
      }

      /// <summary>
      /// Constructor for CARic
      /// </summary>
      /// <param name="pk">array contenente i valori della PK</param>
      /// <param name="dc">Source DataContext object if the values must be sql-safe</param>
      public PK(object[] pk, DC dc = null)
      {
        // Only the first element is used. An empty array throws when it is indexed.
        initialize(ConvertEx.ToGuid(pk[0]));
      }

      /// <summary>
      /// Constructor for CARic
      /// </summary>
      /// <param name="resourceId"></param>
      /// <param name="dc">Source DataContext object if the values must be sql-safe</param>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(Guid)), dc)
      { }

      #region Operator Methods

      /// <summary>
      /// Returns a Dynamic Linq 'where part' based on the primary key
      /// </summary>
      /// <param name="extraFilter">A string representing a D-LINQ where statement. This is used in addition the primary key.</param>
      /// <returns></returns>
      public string ToDLinqWhere(string extraFilter = null)
      {
        var result = String.Format("Ud_CARic = {0}", this.Ud_CARic.ToDLinq());
        // A blank extraFilter returns the key clause alone. Otherwise both clauses are wrapped in
        // brackets so operator precedence in the filter cannot change their meaning. For example,
        // with the filter Descrizione != "" the result is (Ud_CARic = …) && (Descrizione != "").
        return (extraFilter.IsNullOrWhiteSpace()) ? result : "({0}) && ({1})".Merge(result, extraFilter);
      }

      /// <summary>
      /// Returns an entity filter for use with link-to-sql.
      /// </summary>
      /// <returns></returns>
      public Expression<Func<CARic, Boolean>> ToWhere()
      {
        // The lambda captures this PK instance. Changing Ud_CARic on it afterwards changes what
        // the expression matches when it is evaluated.
        return e => e.Ud_CARic == this.Ud_CARic;
      }

      /// <summary>
      /// Encodes the primary key as a resource id.
      /// </summary>
      /// <param name="skipTenant"></param>
      /// <returns></returns>
      public string ToResourceId(bool skipTenant = false)
      {
        // The resource id encodes only the Guid key.
        return ResourceId.Encode(this.Ud_CARic);
      }
      #endregion

      /// <summary>
      /// Produces a delimited string representing the primary key. Not suitable for generating SQL expressions.
      /// </summary>
      /// <returns></returns>
      public override string ToString()
      {
        return this.Ud_CARic.ToString();
      }
    }
  }
}
