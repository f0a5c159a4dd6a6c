/*
 * Maps the dbo.Lingua table to a LINQ to SQL entity with a smallint key, a three-character code, a
 * description and a database-generated row version, plus two child collections (ARLingua and CF)
 * joined on Id_Lingua. The nested PK class wraps the key and turns it into a Dynamic LINQ string,
 * a typed LINQ predicate or an encoded resource id. The static FindByPK, FindByPK1 and FindByPK1a
 * overloads all end in one private query builder and differ only in returning the entity, a
 * projected object or a data reader. Setters normalize values and raise changing/changed
 * notifications, Clone copies only scalar fields, and the validators repeat the table's two check
 * constraints in C#.
 */
namespace Tornenix.ERP.DBM
{
#pragma warning disable 1591 // Missing XML Comment.

  #region using directives
  using Newtonsoft.Json;
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
  using System.Data.SqlClient;
  using System.Diagnostics;
  using System.Linq;
  using System.Linq.Expressions;
  using Tornenix;
  using Tornenix.DBM;
  using Tornenix.DBM.Attributes;
  using Tornenix.Data.Linq;
  using Tornenix.Extensions;
  using Tornenix.Linq.Dynamic;
  #endregion

  /// <summary>
  /// Entity for one language row; key and check rules below mirror the SQL constraints, so
  /// Id_Lingua must be at least 1025 and Cd_Lingua must not be blank before saving.
  /// </summary>
  [DebuggerStepThrough]
  [DebuggerDisplay("Lingua [{Id_Lingua}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [Serializable]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.Lingua")]
  [DbTable(Name = "dbo.Lingua", PrimaryKeys = "Id_Lingua")]
  public class Lingua : DbmEntity
  {
    #region PK-class

    /// <summary>
    /// Standalone key value for a Lingua, usable without loading the entity; it serves both as the
    /// generic key and as a resource id source.
    /// </summary>
    public class PK : IPK, IResourceId
    {
      /// <summary>
      /// Public mutable field: ToWhere reads it when the predicate runs, not when the predicate is
      /// built.
      /// </summary>
      public Int16 Id_Lingua;

      #region IPK Members

      /// <summary>
      /// Records of this table always belong to the ERP domain, whatever the key value.
      /// </summary>
      public Domain Domain { get { return Domain.ERP; } }

      /// <summary>
      /// Shared by every constructor so that each way of building a key ends in the same
      /// assignment.
      /// </summary>
      private void initialize(Int16 Id_Lingua)
      {
        this.Id_Lingua = Id_Lingua;
      }

      public PK(Int16 Id_Lingua)
      {
        initialize(Id_Lingua);
      }

      /// <summary>
      /// Only pk[0] is read and converted with Convert.ToInt16, so "1040" or 1040L both give 1040;
      /// a value above 32767 throws OverflowException and an empty array throws
      /// IndexOutOfRangeException.
      /// </summary>
      public PK(object[] pk, DC dc = null)
      {
        initialize(Convert.ToInt16(pk[0]));
      }

      /// <summary>
      /// Decodes the resource id into Int16 parts, then reuses the object[] constructor, so the
      /// same conversion rules apply.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null)
        : this((object[])resourceId.DecodeKey(typeof(Int16)), dc)
      {
      }

      /// <summary>
      /// <para>Return a Dynamic LINQ expression for this PK.</para>
      /// <para>Può essere usato nel parametro Where dei metodi Dynamic.</para>
      /// </summary>
      /// <param name="extraFilter">Espressione opzionale in LINQ per aggiungere ulteriore espressioni di filtro mediante && (and).</param>
      public string ToDLinqWhere(string extraFilter = null)
      {
        // Builds the bare key filter, using the literal form that ToDLinq produces for the key
        // value.
        var whereText = "" +
          "Id_Lingua = " + this.Id_Lingua.ToDLinq()
          ;

        // A null or whitespace filter returns the key filter alone; otherwise both sides are
        // parenthesised and joined with &&, so an extraFilter containing || cannot widen the match
        // beyond this key.
        if (extraFilter.IsNullOrWhiteSpace())
          return whereText;
        else
          return "({0}) && ({1})".Merge(whereText, extraFilter);
      }

      /// <summary>
      /// <para>Return a LINQ expression for this PK.</para>
      /// <para>Può essere usato nel parametro Where dei metodi LINQ.</para>
      /// </summary>
      public Expression<Func<Lingua, bool>> ToWhere()
      {
        // The lambda captures this PK instance, not a copy of the value, so changing Id_Lingua on
        // the same PK afterwards changes what the predicate matches.
        return _ =>
          _.Id_Lingua == Id_Lingua
        ;
      }

      /// <summary>
      /// Return the ResourceId of PK (without Tenant).
      /// </summary>
      public string ToResourceId(bool skipTenant = false)
      {
        // Encodes only the key value; no tenant part is added in either case.
        return ResourceId.Encode(Id_Lingua);
      }

      #endregion IPK Members

      /// <summary>
      /// Plain number, e.g. 1040 gives "1040", with no type or field name.
      /// </summary>
      public override string ToString()
      {
        return this.Id_Lingua.ToString();
      }

    } // public class PK
    #endregion

    #region private fields

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Int16 _Id_Lingua;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_Lingua;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Descrizione;

    /// <summary>
    /// Row version filled by the database; see the Ts property for how LINQ to SQL uses it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Binary _Ts;

    /// <summary>
    /// Child collections are created once in the constructor with attach/detach callbacks and are
    /// never replaced; the setters only reassign their contents.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<ARLingua> _Set_ARLingua;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<CF> _Set_CF;

    #endregion

    #region Ctors and Initialize

    public Lingua()
      : base()
    {
#pragma warning restore 0612, 1591

      // The tracker is created first, before the defaults below are assigned through the property
      // setters.
      this.ChangeTracker = new ChangeTracker();
      // Default of three spaces fills the char(3) column but fails CK_Lingua_Cd_Lingua, because
      // TrimEnd turns it into an empty string; a real code must be set before validation passes.
      Cd_Lingua = "   ";
      Descrizione = string.Empty;

      // Child Builds
      _Set_ARLingua = new EntitySet<ARLingua>(attach_ARLingua, detach_ARLingua);
      // Adding a CF or ARLingua to these sets calls attach_*, which points the child's Ref_Lingua
      // back to this entity; removing it calls detach_*, which clears it.
      _Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
    }

    /// <summary>
    /// Sets only the key; code and description keep the defaults from the parameterless
    /// constructor.
    /// </summary>
    public Lingua(Int16 id_Lingua)
      : this()
    {
      Id_Lingua = id_Lingua;
    } // ctor

    /// <summary>
    /// Each read builds a new PK from the current Id_Lingua, so a PK taken earlier does not follow
    /// later key changes.
    /// </summary>
    [JsonIgnore]
    public override IPK IPK { get { return new PK(Id_Lingua); } }

    [JsonIgnore]
    public Lingua.PK PK1 { get { return new PK(Id_Lingua); } }

    [JsonIgnore]
    override public object[] PKAsObjectArray
    {
      get
      {
        // One element per key column, in the order given by PrimaryKeys on DbTable.
        return new object[]
        {
        Id_Lingua
        };
      }
    }

    /// <summary>
    /// Restituisce l'array delle chiavi in formato Sql Literal.
    /// </summary>
    [JsonIgnore]
    override public string[] PKAsSqlLiteralArray
    {
      get
      {
        return new string[]
        {
				Id_Lingua.ToSqlLiteral()
        };
      }
    }
    #endregion

    #region PK ==> static FindByPK and PkToWhere methods
    /// <summary>
    /// <para>Converte la PK nell'espressione Dynamic LINQ == Where corrispondente.</para>
    /// <para>Può essere usato nel parametro Where dei metodi Dynamic.</para>
    /// </summary>
    /// <param name="resourceId">La ResourceId value 'splitted'.</param>
    /// <param name="extraFilter">Espressione opzionale in LINQ per aggiungere ulteriore espressioni di filtro mediante && (and).</param>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      // Decodes the resource id and builds the key filter, adding extraFilter with && when it is
      // given.
      return new PK(resourceId).ToDLinqWhere(extraFilter);
    } // ToDLinqWhere

    /// <summary>
    /// <para>Converte la PK nell'espressione LINQ == Where corrispondente.</para>
    /// <para>Può essere usato nel parametro Where dei metodi LINQ.</para>
    /// </summary>
    /// <param name="pks">La PK value 'splitted'.</param>
    public static Expression<Func<Lingua, bool>> PkToWhere(object[] pks)
    {
      // Uses the same pk[0] conversion as the PK(object[]) constructor.
      return new PK(pks).ToWhere();
    } // PkToWhere

    /// <summary>
    /// Search the Model by PK and return the query (0 or 1 Model).
    /// </summary>
    static IQueryable<Lingua> findByPK(DC dc, Int16 Id_Lingua)
    {
      // Builds the query without running it; Id_Lingua is the whole primary key, so it matches
      // zero or one row.
      var q = dc.Lingua.Where(_ =>
        _.Id_Lingua == Id_Lingua
      );

      return q;
    } // FindByPK
    
    /// <summary>
    /// Search the Model by PK and return the Model; Null if not found.
    /// </summary>
    public static Lingua FindByPK(DC dc, Int16 Id_Lingua, string extraWhere = null)
    {
      // extraWhere, when given, is applied on top of the key filter.
      var q = findByPK(dc, Id_Lingua);
      if (extraWhere != null) q = q.Where(extraWhere);
      // FirstOrDefault runs the query and gives null when the key is absent or extraWhere excludes
      // the row.
      var el = q
        .FirstOrDefault();

      return el;
    } // FindByPK

    public static Lingua FindByPK(DC dc, Lingua.PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Id_Lingua, extraWhere);
    } // FindByPK

    public static Lingua FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, new PK(pks, dc), extraWhere);
    } // FindByPK

    /// <summary>
    /// Search the Model by PK and return the Model; Null if not found.
    /// </summary>
    /// <param name="Id_Lingua">Key part of Model.</param>
    /// <param name="projection">Lambda Dynamic-LINQ projection, like "new {....}"; Or null for all fields.</param>
    public static object FindByPK(DC dc, string projection, Int16 Id_Lingua, string extraWhere = null)
    {
      // extraWhere is applied before the projection, so extraWhere is evaluated against the
      // entity and can use any of its fields, projected or not.
      IQueryable q = findByPK(dc, Id_Lingua);

      if (extraWhere != null)
        q = q.Where(extraWhere);

      // The projection is wrapped as "new(...)", so callers pass only a field list such as
      // "Id_Lingua, Descrizione"; with null the entity itself is returned.
      if (projection != null)
        q = q.Select("new(" + projection + ")");

      // Materializes the at most one row and returns it, or null when nothing matched.
      return q.ToList<object>().FirstOrDefault();
    } // FindByPK

    public static object FindByPK(DC dc, string projection, Lingua.PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Id_Lingua, extraWhere);
    } // FindByPK

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    } // FindByPK

    /// <summary>
    /// Search the Model by PK and return the SqlDataReader; Empty or 'null' if not found.
    /// </summary>
    /// <param name="Id_Lingua">Key part of Model.</param>
    /// <param name="projection">Lambda Dynamic-LINQ projection, like "new {....}"; Or null for all fields.</param>
    public static SqlDataReader FindByPK1(DC dc, string projection, Int16 Id_Lingua, string extraWhere = null)
    {
      IQueryable q = findByPK(dc, Id_Lingua);

      if (extraWhere != null)
        q = q.Where(extraWhere);

      if (projection != null)
        q = q.Select("new(" + projection + ")");

      // Translates the same query into a SqlCommand and executes it; rows are not read here, so
      // the caller consumes and closes the returned reader.
      return dc.GetSqlCommand(q).ExecReader(System.Data.CommandBehavior.Default);
    } // FindByPK1

    public static SqlDataReader FindByPK1(DC dc, string projection, Lingua.PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Id_Lingua, extraWhere);
    } // FindByPK1

    /// <summary>
    /// Same lookup as FindByPK1, entered with an object[] key converted through PK.
    /// </summary>
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    } // FindByPK1

    #endregion

    #region AttachToContext

    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // Saving requires a context with deferred loading off; otherwise an exception is thrown
      // before anything is attached.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      base.AttachToContext(dc);

      // Children are attached recursively only when this entity is not marked for insert; for a
      // new parent they are left as they are.
      if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
      {
        foreach (var el in Set_ARLingua)
          el.AttachToContext(dc, attachChildren);

        foreach (var el in Set_CF)
          el.AttachToContext(dc, attachChildren);
      }
    } // AttachToContext


    #endregion

    #region Clone()

    /// <summary>
    /// Copies only the four scalar fields straight into the backing fields, so no change
    /// notifications fire and the copy starts with empty child sets from its constructor.
    /// </summary>
    public Lingua Clone(Dictionary<string, object> changes = null)
    {
      var o = new Lingua();

      if (changes == null)
      {
        o._Id_Lingua = _Id_Lingua;
        o._Cd_Lingua = _Cd_Lingua;
        o._Descrizione = _Descrizione;
        o._Ts = _Ts;
      }
      else
      {
        // Each key missing from changes keeps the current value; e.g. changes {"Descrizione":
        // "Italiano"} gives a copy with the same Id_Lingua, Cd_Lingua and Ts and the new
        // description.
        o._Id_Lingua = changes.GetValueOrDefault("Id_Lingua", _Id_Lingua);
        // Values taken from changes get the same normalization as the setters, including the
        // length of 3 for the code.
        o._Cd_Lingua = AdjustValue(changes.GetValueOrDefault("Cd_Lingua", _Cd_Lingua), false, 3);
        o._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
        o._Ts = changes.GetValueOrDefault("Ts", _Ts);
      }

      return o;
    } // Clone

    /// <summary>
    /// Gives generic code a typed Clone; null changes produce a plain copy.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes)
    {
      return Clone(changes);
    } // CloneBase

    public Lingua GetOriginalEntity()
    {
      return GetOriginalEntity<Lingua>();
    }

    public T GetMemberOriginalValue<T>(Expression<Func<Lingua, T>> lamdba)
    {
      return GetMemberOriginalValue<Lingua, T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<Lingua, T>> lamdba)
    {
      return IsMemberModified<Lingua, T>(lamdba);
    }

    public override string ToString()
    {
      return string.Format("Lingua(Id_Lingua: {0})", Id_Lingua);
    }
    #endregion

    #region public properties


#pragma warning restore 0612, 0618, 0619
    /// <summary>
    /// Key column; both this database check and ValidateCheck_CK_Lingua_Id_Lingua reject values
    /// under 1025.
    /// </summary>
    [ColumnEx(Length = 2, SqlUserTypeId = 52, Precision = 5, ChkName = "CK_Lingua_Id_Lingua", ChkExpr = "([Id_Lingua]>=(1025))")]
#pragma warning restore 0612
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_Lingua", DbType = "smallint Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
    public Int16 Id_Lingua
    {
      get
      {
        return this._Id_Lingua;
      }
      set
      {
        // Notifies only on a real change; SendPropertyChanging receives the old and new values
        // before the field is overwritten.
        if ((this._Id_Lingua != value))
        {
          this.SendPropertyChanging("Id_Lingua", this._Id_Lingua, value);
          this._Id_Lingua = value;
          this.SendPropertyChanged("Id_Lingua");
        }
      }
    }
#pragma warning disable 0612, 0618, 0619

    [ColumnEx(Length = 3, SqlUserTypeId = 175, ChkName = "CK_Lingua_Cd_Lingua", ChkExpr = "([Cd_Lingua]<>'')")]
#pragma warning restore 0612
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public String Cd_Lingua
    {
      get
      {
        // Normalized on read as well as on write; with no Storage in its ColumnAttribute, LINQ to
        // SQL also loads this column through the setter, so database values are normalized too.
        return AdjustValue(_Cd_Lingua, false, 3);
      }
      set
      {
        // Normalizing before the comparison means a value that normalizes to the stored one raises
        // no change.
        value = AdjustValue(value, false, 3);

        if (_Cd_Lingua != value)
        {
          this.SendPropertyChanging("Cd_Lingua", this._Cd_Lingua, value);
          this._Cd_Lingua = value;
          this.SendPropertyChanged("Cd_Lingua");
        }
      }
    }
#pragma warning disable 0612, 0618, 0619

    [ColumnEx(Length = 50, SqlUserTypeId = 167, Description = "Descrizione Lingua.")]
#pragma warning restore 0612
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public String Descrizione
    {
      get
      {
        return AdjustValue(_Descrizione, false);
      }
      set
      {
        value = AdjustValue(value, false);

        if (_Descrizione != value)
        {
          this.SendPropertyChanging("Descrizione", this._Descrizione, value);
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }
#pragma warning disable 0612, 0618, 0619

    /// <summary>
    /// As the version column it is used for optimistic concurrency checks on update, and
    /// AutoSync.Always reloads it from the database after each insert and update.
    /// </summary>
    [ColumnEx(Length = 8, SqlUserTypeId = 189)]
#pragma warning restore 0612
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
    public Binary Ts
    {
      get
      {
        return this._Ts;
      }
      set
      {
        if ((this._Ts != value))
        {
          this.SendPropertyChanging("Ts", this._Ts, value);
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }
#pragma warning disable 0612, 0618, 0619

#pragma warning restore 0612, 0618, 0619
#pragma warning restore 0612, 0618, 0619
#pragma warning restore 0612, 0618, 0619
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARLingua_Lingua", Storage = "_Set_ARLingua", OtherKey = "Id_Lingua", ThisKey = "Id_Lingua")]
#pragma warning restore 0612
    public EntitySet<ARLingua> Set_ARLingua
    {
      get
      {
        return this._Set_ARLingua;
      }
      set
      {
        // Assign replaces the contents of the existing set, so the attach/detach callbacks fire
        // for each child added or removed.
        this._Set_ARLingua.Assign(value);
      }
    }
#pragma warning disable 0612, 0618, 0619

    private void attach_ARLingua(ARLingua entity)
    {
      // Announces the change on this entity, then sets the child's back reference so both sides of
      // the relation agree.
      this.SendPropertyChanging("Ref_Lingua");
      entity.Ref_Lingua = this;
    }

    private void detach_ARLingua(ARLingua entity)
    {
      this.SendPropertyChanging("Ref_Lingua");
      entity.Ref_Lingua = null;
    }

#pragma warning restore 0612, 0618, 0619
#pragma warning restore 0612, 0618, 0619
#pragma warning restore 0612, 0618, 0619
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CF_Lingua", Storage = "_Set_CF", OtherKey = "Id_Lingua", ThisKey = "Id_Lingua")]
#pragma warning restore 0612
    public EntitySet<CF> Set_CF
    {
      get
      {
        return this._Set_CF;
      }
      set
      {
        this._Set_CF.Assign(value);
      }
    }
#pragma warning disable 0612, 0618, 0619

    private void attach_CF(CF entity)
    {
      this.SendPropertyChanging("Ref_Lingua");
      entity.Ref_Lingua = this;
    }

    /// <summary>
    /// Mirrors attach_CF: called when a CF leaves Set_CF and clears its Ref_Lingua.
    /// </summary>
    private void detach_CF(CF entity)
    {
      this.SendPropertyChanging("Ref_Lingua");
      entity.Ref_Lingua = null;
    }

    #endregion

    #region Validators

    /// <summary>
    /// Runs every check without stopping at the first failure, so messages collects each failing
    /// constraint name; a fresh new Lingua() fails both and adds "CK_Lingua_Cd_Lingua" then
    /// "CK_Lingua_Id_Lingua".
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null)
    {
      // Without a list from the caller, a local one is used and the failure names are lost; only
      // the bool result remains.
      if (messages == null) messages = new List<string>();
      var retValue = true;

      if (!ValidateCheck_CK_Lingua_Cd_Lingua(messages)) retValue = false;
      if (!ValidateCheck_CK_Lingua_Id_Lingua(messages)) retValue = false;

      return retValue;
    } // ValidateChecks_All

    [CheckMethod(Name = "CK_Lingua_Cd_Lingua",
      SourceCS = "Cd_Lingua.TrimEnd() != String.Empty",
      SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_Lingua, \"\"))",
      Columns = "Cd_Lingua",
      SourceSQL = "([Cd_Lingua]<>'')")]
    public bool ValidateCheck_CK_Lingua_Cd_Lingua(List<string> messages)
    {
      // Trailing spaces are ignored, so "   " fails while "ita" passes.
      if (Cd_Lingua.TrimEnd() != String.Empty) return true;

      messages.Add("CK_Lingua_Cd_Lingua");
      return false;
    } // ValidateCheck_CK_Lingua_Cd_Lingua

    [CheckMethod(Name = "CK_Lingua_Id_Lingua",
      SourceCS = "Id_Lingua >= 1025",
      SourceTS = "sf.IsNotFalse(sf.GE({0}.Id_Lingua, 1025))",
      Columns = "Id_Lingua",
      SourceSQL = "([Id_Lingua]>=(1025))")]
    public bool ValidateCheck_CK_Lingua_Id_Lingua(List<string> messages)
    {
      // Same boundary as the SQL check: 1024 fails, 1025 and above pass.
      if (Id_Lingua >= 1025) return true;

      messages.Add("CK_Lingua_Id_Lingua");
      return false;
    } // ValidateCheck_CK_Lingua_Id_Lingua



    #endregion
  }
#pragma warning restore 1591 // Missing XML Comment.
}
