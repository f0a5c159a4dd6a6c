/*
 * Maps the dbo.ARPrdClasse table to a LINQ to SQL entity keyed by a five-character code, with a
 * description, notes, a row-version timestamp and the AR rows that reference it. Every lookup
 * starts from one private key query. That query can be narrowed by a dynamic-LINQ filter string
 * and projected to chosen columns, and is returned as an entity, a dynamic object or an open
 * SqlDataReader. Property setters pass values through AdjustValue and raise changing/changed
 * notifications only when the value differs. The nested PK class carries the key and turns it into
 * a filter string, an expression or a resource id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data.SqlClient;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix;
using Newtonsoft.Json;



namespace Tornenix.ERP.DBM

{
  /// <summary>
  /// The entity carries two sets of metadata: LINQ to SQL Table/Column attributes drive queries and
  /// updates, while DbTable/ColumnEx/CheckMethod attributes describe keys, lengths and check
  /// constraints. DebuggerStepThrough makes the debugger step over all of its members.
  /// </summary>
  [System.Diagnostics.DebuggerDisplay("ARPrdClasse [{Cd_ARPrdClasse}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.ARPrdClasse")]
  [Tornenix.DBM.Attributes.DbTable(Name="dbo.ARPrdClasse", PrimaryKeys="Cd_ARPrdClasse")]
  [Serializable]
  [DebuggerStepThrough]
  public class ARPrdClasse : DbmEntity
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Cd_ARPrdClasse;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Descrizione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _NoteARPrdClasse;
    /// <summary>
    /// Row-version value; the constructor gives it an eight-byte buffer so a new entity never holds
    /// null for this non-null column.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Binary _Ts;
    /// <summary>
    /// Created once in the constructor with attach/detach callbacks; the Set_AR setter copies into
    /// it rather than replacing it, so the callbacks stay in place.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<AR> _Set_AR;

    /// <summary>
    /// The ChangeTracker is created before any property is assigned, because the setters below send
    /// change notifications. The key starts as five spaces, which the check method treats as blank,
    /// so a new entity fails validation until a real code is set.
    /// </summary>
    public ARPrdClasse()
      {
      this.ChangeTracker = new ChangeTracker();
      Cd_ARPrdClasse = "     ";
      Ts = new byte[8];
      _Set_AR = new EntitySet<AR>(attach_AR, detach_AR);
      }
      
    /// <summary>
    /// Chains to the default constructor so the tracker, timestamp and child set exist before the
    /// key is assigned.
    /// </summary>
    public ARPrdClasse(string cd_ARPrdClasse) : this()
      {
      Cd_ARPrdClasse = cd_ARPrdClasse;
      }

   /// <summary>
   /// Builds a new PK object from the current key on every read.
   /// </summary>
   [JsonIgnore]
    public override IPK IPK
      {
      get
        {
        return PK1;
        }
      }

    [JsonIgnore]
    public PK PK1
      {
      get
        {
        return new PK(Cd_ARPrdClasse);
        }
      }

    /// <summary>
    /// A one-element array, matching the PK(object[]) constructor, which reads only index 0.
    /// </summary>
    [JsonIgnore]
    public override object[] PKAsObjectArray
      {
      get
        {
        return new object[] { Cd_ARPrdClasse };
        }
      }

    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray
      {
      get
        {
        return new string[] { Cd_ARPrdClasse.ToSqlLiteral() };
        }
      }


    /// <summary>
    /// Decodes the resource id into a PK and returns a dynamic-LINQ filter string, not a query.
    /// </summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
      {
      return new PK(resourceId).ToDLinqWhere(extraFilter);
      }


    public static Expression<Func<ARPrdClasse, bool>> PkToWhere(object[] pks)
      {
      return new PK(pks).ToWhere();
      }


    /// <summary>
    /// Shared base for every FindByPK/FindByPK1 overload; the query is only composed here and runs
    /// when enumerated.
    /// </summary>
    private static IQueryable<ARPrdClasse> findByPK(DC dc, string Cd_ARPrdClasse)
      {
      return dc.ARPrdClasse.Where(e => e.Cd_ARPrdClasse == Cd_ARPrdClasse);
      }

    /// <summary>
    /// extraWhere is dynamic-LINQ text added as a further condition; FirstOrDefault returns null
    /// when no row matches both the key and the filter.
    /// </summary>
    public static ARPrdClasse FindByPK(DC dc, string Cd_ARPrdClasse, string extraWhere = null)
      {
      IQueryable<ARPrdClasse> query = findByPK(dc, Cd_ARPrdClasse);
      if (extraWhere != null)
        {
        query = query.Where(extraWhere);
        }
      return query.FirstOrDefault();
      }


    public static ARPrdClasse FindByPK(DC dc, PK pk, string extraWhere = null)
      {
      return FindByPK(dc, pk.Cd_ARPrdClasse, extraWhere);
      }

    public static ARPrdClasse FindByPK(DC dc, object[] pks, string extraWhere = null)
      {
      return FindByPK(dc, new PK(pks, dc), extraWhere);
      }

    /// <summary>
    /// Returns null when no row matches; without a projection the element is the entity itself,
    /// otherwise an anonymous object holding only the projected members.
    /// </summary>
    public static object FindByPK(DC dc, string projection, string Cd_ARPrdClasse, string extraWhere = null)
      {
      IQueryable query = findByPK(dc, Cd_ARPrdClasse);
      if (extraWhere != null)
        {
        query = query.Where(extraWhere);
        }
      if (projection != null)
        {
        // The projection string is parsed by dynamic LINQ into an anonymous type, e.g.
        // "Descrizione" becomes new(Descrizione); extraWhere is applied before it, so the filter
        // can name any member of the entity.
        query = query.Select("new(" + projection + ")");
        }
      // Materializes the untyped query; since it filters on the primary key, at most one row comes
      // back.
      var list = query.ToList<dynamic>();
      return  list.FirstOrDefault();
      }


    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
      {
      return FindByPK(dc, projection, pk.Cd_ARPrdClasse, extraWhere);
      }

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
      {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
      }

    /// <summary>
    /// Builds the same query as the object-returning overload, translates it to a SqlCommand and
    /// executes it. The reader is returned open, so the caller must read it and dispose of it.
    /// </summary>
    public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_ARPrdClasse, string extraWhere = null)
      {
      IQueryable query = findByPK(dc, Cd_ARPrdClasse);
      if (extraWhere != null)
        {
        query = query.Where(extraWhere);
        }
      if (projection != null)
        {
        query = query.Select("new(" + projection + ")");
        }
      return dc.GetSqlCommand(query).ExecReader();
      }


    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
      {
      return FindByPK1(dc, projection, pk.Cd_ARPrdClasse, extraWhere);
      }
    /// <summary>
    /// Takes the raw key array, wraps it in a PK and delegates to the PK overload.
    /// </summary>
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
      {
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
      }


    /// <summary>
    /// Throws when the context has deferred loading enabled. Child AR rows are attached only when
    /// attachChildren is true and this entity is not pending insert; each child is attached with
    /// its own children too.
    /// </summary>
    public void AttachToContext(DC dc, bool attachChildren = true)
      {
      if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
      base.AttachToContext(dc);

      if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
        {
        foreach (var set in Set_AR) {set.AttachToContext(dc, true);}
        }
      }

    /// <summary>
    /// Fields are assigned directly, so the copy raises no change notifications and gets a fresh
    /// ChangeTracker and an empty Set_AR. With changes, each value is looked up by property name
    /// and falls back to this entity's field. For example, {"Descrizione": "X"} yields a copy with
    /// description "X" and the other values unchanged. Strings go through AdjustValue; Ts is taken
    /// as given.
    /// </summary>
    public ARPrdClasse Clone(Dictionary<string, object> changes = null)
      {
      var entity = new ARPrdClasse();

      if (changes == null)
        {
        entity._Cd_ARPrdClasse = _Cd_ARPrdClasse;
        entity._Descrizione = _Descrizione;
        entity._NoteARPrdClasse = _NoteARPrdClasse;
        entity._Ts = _Ts;
        }
      else
        {
        entity._Cd_ARPrdClasse = AdjustValue(changes.GetValueOrDefault("Cd_ARPrdClasse", _Cd_ARPrdClasse), false, 5);
        entity._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), true);
        entity._NoteARPrdClasse = AdjustValue(changes.GetValueOrDefault("NoteARPrdClasse", _NoteARPrdClasse), true);
        entity._Ts = changes.GetValueOrDefault("Ts", _Ts);
        }

      return entity;
      }


    /// <summary>
    /// Lets base-class code clone through the typed Clone.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes)
      {
      return this.Clone(changes);
      }


    /// <summary>
    /// Casts the base-class original snapshot to this entity type.
    /// </summary>
    public ARPrdClasse GetOriginalEntity()
      {
      return (ARPrdClasse)GetOriginalEntity<ARPrdClasse>();
      }

    public T GetMemberOriginalValue<T>(Expression<Func<ARPrdClasse, T>> lamdba)
      {
      return base.GetMemberOriginalValue(lamdba);
      }

    public bool IsMemberModified<T>(Expression<Func<ARPrdClasse, T>> lamdba)
      {
      return base.IsMemberModified(lamdba);
      }

    public override string ToString()
      {
      return String.Format("ARPrdClasse(Cd_ARPrdClasse: {0})", this.Cd_ARPrdClasse);
      }


    /// <summary>
    /// Key column: char(5), with a SQL check rejecting '';
    /// ValidateCheck_CK_ARPrdClasse_Cd_ARPrdClasse mirrors that check in code.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnEx(Length = 5, SqlUserTypeId = 175, ChkExpr="([Cd_ARPrdClasse] <> '')", ChkName="CK_ARPrdClasse_Cd_ARPrdClasse")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(5) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_ARPrdClasse
      {
      get
        {
        return AdjustValue(_Cd_ARPrdClasse, false, 5);
        }
      set
        {
        // Normalizing before the comparison means assigning a value that normalizes to the current
        // one raises no notification.
        value = AdjustValue(value, false, 5);
        if (_Cd_ARPrdClasse != value)
          {
          this.SendPropertyChanging("Cd_ARPrdClasse", _Cd_ARPrdClasse, value);
          _Cd_ARPrdClasse = value;
          this.SendPropertyChanged("Cd_ARPrdClasse");
          }
        }
      }


    [Tornenix.DBM.Attributes.ColumnEx(Length = 50, SqlUserTypeId = 167)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Descrizione
      {
      get
        {
        return AdjustValue(_Descrizione, true);
        }
      set
        {
        value = AdjustValue(value, true);
        if (_Descrizione != value)
          {
          this.SendPropertyChanging("Descrizione", _Descrizione, value);
          _Descrizione = value;
          this.SendPropertyChanged("Descrizione");
          }
        }
      }


    [Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string NoteARPrdClasse
      {
      get
        {
        return AdjustValue(_NoteARPrdClasse, true);
        }
      set
        {
        value = AdjustValue(value, true);
        if (_NoteARPrdClasse != value)
          {
          this.SendPropertyChanging("NoteARPrdClasse", _NoteARPrdClasse, value);
          _NoteARPrdClasse = value;
          this.SendPropertyChanged("NoteARPrdClasse");
          }
        }
      }


    /// <summary>
    /// Generated by the database and used as the concurrency version; AutoSync.Always makes LINQ to
    /// SQL refresh it after each insert or update.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
    public Binary Ts
      {
      get
        {
        return this._Ts;
        }
      set
        {
        if (this._Ts != value)
          {
          this.SendPropertyChanging("Ts", this._Ts, value);
          this._Ts = value;
          this.SendPropertyChanged("Ts");
          }
        }
      }

    /// <summary>
    /// AR rows whose Cd_ARPrdClasse equals this key.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARPrdClasse", Storage="_Set_AR", ThisKey="Cd_ARPrdClasse", OtherKey="Cd_ARPrdClasse")]
    public EntitySet<AR> Set_AR
      {
      get
        {
        return this._Set_AR;
        }
      set
        {
        this._Set_AR.Assign(value);
        }
      }


    /// <summary>
    /// EntitySet calls this when an AR is added, pointing its back reference at this entity;
    /// detach_AR clears it on removal.
    /// </summary>
    private void attach_AR(AR entity)
      {
      this.SendPropertyChanging("Ref_ARPrdClasse");
      entity.Ref_ARPrdClasse = this;
      }
      
    private void detach_AR(AR entity)
      {
      this.SendPropertyChanging("Ref_ARPrdClasse");
      entity.Ref_ARPrdClasse = null;
      }
      
    
    /// <summary>
    /// A null messages list is replaced by a local one, so failures are then not visible to the
    /// caller. The method returns false if any check fails and adds the name of each failed check
    /// to messages.
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null)
      {
      messages = messages ?? new List<string>();

      bool checkIsOk = true;

      if (!ValidateCheck_CK_ARPrdClasse_Cd_ARPrdClasse(messages)) { checkIsOk = false; }

      return checkIsOk;
      }
      

    #region Check contraints

    [Tornenix.DBM.Attributes.CheckMethod(Name="CK_ARPrdClasse_Cd_ARPrdClasse", SourceCS="Cd_ARPrdClasse.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_ARPrdClasse, \"\"))", Columns="Cd_ARPrdClasse", SourceSQL="([Cd_ARPrdClasse] <> '')")]
    public bool ValidateCheck_CK_ARPrdClasse_Cd_ARPrdClasse(List<string> messages)
      {
      // TrimEnd makes an all-space padded key such as "     " count as empty, so it fails and adds
      // the constraint name to messages.
      if (Cd_ARPrdClasse.TrimEnd() != String.Empty) return true; else { messages.Add("CK_ARPrdClasse_Cd_ARPrdClasse"); return false; }
      }
      
    #endregion Check contraints     
    
    /// <summary>
    /// Key holder for this table; its Domain is always ERP.
    /// </summary>
    public class PK  : IPK, IResourceId
      {
      public string Cd_ARPrdClasse;


      public Domain Domain
        {
        get { return Domain.ERP; }
        }


      private void initialize(string Cd_ARPrdClasse)
        {
        this.Cd_ARPrdClasse = Cd_ARPrdClasse;
        }


      public PK(string Cd_ARPrdClasse)
        {
        initialize(Cd_ARPrdClasse);
        }
        
      /// <summary>
      /// Only the first array element is read, converted with Convert.ToString, so a null element
      /// becomes an empty string.
      /// </summary>
      public PK(object[] pk, DC dc = null)
        {
        initialize(Convert.ToString(pk[0]));
        }


      /// <summary>
      /// Decodes the resource id as a string key array and passes it to the array constructor.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) { }


      /// <summary>
      /// The key is rendered through ToDLinq. With a non-blank extra filter, both conditions are
      /// wrapped in parentheses and joined with &amp;&amp;, e.g. "(Cd_ARPrdClasse = …) &amp;&amp;
      /// (Descrizione != null)".
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null)
        {
        var pkWhere = $"Cd_ARPrdClasse = {Cd_ARPrdClasse.ToDLinq()}";
        if (extraFilter.IsNullOrWhiteSpace()) return pkWhere;
        return "({0}) && ({1})".Merge(pkWhere, extraFilter);
        }


      /// <summary>
      /// The lambda captures this PK instance, so the field is read when the expression is
      /// evaluated, not when it is built.
      /// </summary>
      public Expression<Func<ARPrdClasse, bool>> ToWhere()
        {
        return e => e.Cd_ARPrdClasse == Cd_ARPrdClasse;
        }


      /// <summary>
      /// Encodes the key value alone.
      /// </summary>
      public string ToResourceId(bool skipTenant =false)
        {
        return Tornenix.DBM.ResourceId.Encode(Cd_ARPrdClasse);
        }


      public override string ToString()
        {
        return Cd_ARPrdClasse.ToString();
        }
      }
  }
}
