/*
 * Maps one row of the dbo.CRImpI table, an amount tied to a CRImpT row and a CRInca code, onto an
 * entity that LINQ to SQL and the DbmEntity base can track, attach and save. The static FindByPK
 * overloads all funnel through one key-filter query, optionally narrowed by a dynamic-LINQ string
 * and reshaped by a projection, and end as an entity, an anonymous object or an open
 * SqlDataReader. Column setters report each real change to the base class before and after writing
 * the field. The two navigation properties keep the foreign-key fields and the parents' Set_CRImpI
 * collections in step. The nested PK class turns a key into filters, expressions and resource ids.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.XPath;
using System.Net.NetworkInformation;
using Newtonsoft.Json;

using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
  /// <summary>
  /// DebuggerStepThrough makes the debugger step over these members, so breakpoints must be placed
  /// inside them explicitly to stop here.
  /// </summary>
  [DebuggerStepThrough]
  [DebuggerDisplay("CRImpI [{Id_CRImpI}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.CRImpI")]
  [DbTable(Name = "dbo.CRImpI", PrimaryKeys = "Id_CRImpI")]
  [Serializable]
  public class CRImpI: 
    DbmEntity, 
    ISqlIdentity
  {
  	#region Private fields declaration

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Int32 _Id_CRImpI;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_CRInca;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Int32 _Id_CRImpT;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Decimal _Importo;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<CRImpT> _Ref_CRImpT;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<CRInca> _Ref_CRInca;

  	#endregion
    
  	#region Constructors

    public CRImpI()
    {
      // The tracker is created before any property is set, because every setter below reports
      // through SendPropertyChanging and SendPropertyChanged.
      ChangeTracker = new ChangeTracker();
      // Ten spaces match the width of the char(10) column, so a new row starts with a value of the
      // same width as one read back from the database.
      Cd_CRInca = "          ";
      // Eight bytes match the timestamp column's length; the server generates the real value, and
      // AutoSync.Always copies it back after insert and update.
      Ts = new System.Data.Linq.Binary(new byte[8]);
      _Ref_CRImpT = default(EntityRef<CRImpT>);
      _Ref_CRInca = default(EntityRef<CRInca>);
    }

    public CRImpI(int id_CRImpI): 
      this()
    {
      // Goes through the property setter rather than the field, so this initial assignment is also
      // reported as a change.
      this.Id_CRImpI = id_CRImpI;
    }

    #endregion

    #region Primary key implementation

    [JsonIgnore]
    public override IPK IPK
    {
      get
      {
        // A new PK is built on every read, so a later change to Id_CRImpI shows in the next read
        // but not in a PK already obtained.
        return new PK(this.Id_CRImpI);
      }
    }

    [JsonIgnore]
    public PK PK1
    {
      get
      {
        return new PK(this.Id_CRImpI);
      }
    }

    [JsonIgnore]
    public override object[] PKAsObjectArray
    {
      get
      {
        return new object[] { Id_CRImpI };
      }
    }

    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray
    {
      get
      {
        // The key is returned as SQL literal text rather than as an object, for callers that
        // compose SQL strings.
        return new string[] { Id_CRImpI.ToSqlLiteral() };
      }
    }

    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      // The ResourceId is decoded into an Int32 key by the PK constructor, and any extraFilter is
      // joined to the key clause by PK.ToDLinqWhere.
      return new PK(resourceId).ToDLinqWhere(extraFilter);
    }

    public static Expression<Func<CRImpI, bool>> PkToWhere(object[] pks)
    {
      return new PK(pks).ToWhere();
    }

    #endregion

    #region Static find methods

    private static IQueryable<CRImpI> findByPK(
      DC dc, 
      Int32 Id_CRImpI)
    {
      // Only composes a deferred query; nothing runs against the database until a caller such as
      // FirstOrDefault or ToList enumerates it.
      return 
        from e in dc.CRImpI
        where e.Id_CRImpI == Id_CRImpI
        select e;
    }

    /// <summary>
    /// Restituisce la classe corrispondente alla PK specificata oppure null se la riga corrispondente non viene trovata.
    /// </summary>
    /// <param name="dc">La sorgente dati</param>
    /// <param name="Id_CRImpI">Id_CRImpI</param>
    /// <param name="extraWhere">Espressione di filtering aggiuntiva in linguaggio Linq considerato il contesto "e" viene formato in questo modo "e.CRImpI && ({extraWhere})"</param>
    /// <returns>Un'istanza di CRImpI corrispondente alla PK specificata o null</returns>
    public static CRImpI FindByPK(
      DC dc, 
      Int32 Id_CRImpI, 
      string extraWhere = null)
    {
      // extraWhere, when given, is applied on top of the key filter.
      var q = findByPK(dc, Id_CRImpI);
      if (extraWhere != null) q = q.Where(extraWhere);
      // Returns null when no row has this key or when extraWhere rejects that row.
      return q.FirstOrDefault();
    }

    public static CRImpI FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Id_CRImpI, extraWhere);
    }

    public static CRImpI FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      // Only the first array element is used, converted with Convert.ToInt32, so 7, 7L or "7" all
      // select the row with key 7.
      return FindByPK(dc, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// Restituisce la classe corrispondente alla PK specificata oppure null se la riga corrispondente non viene trovata.
    /// </summary>
    /// <param name="dc">La sorgente dati</param>
    /// <param name="Id_CRImpI">Id_CRImpI</param>
    /// <param name="projection">Espressione di projection in linguaggio Linq considerato il contesto "e" viene formato in questo modo "new ({projection})"</param>
    /// <param name="extraWhere">Espressione di filtering aggiuntiva in linguaggio Linq considerato il contesto "e" viene formato in questo modo "e.CRImpI && ({extraWhere})"</param>
    /// <returns>Un'istanza anonima corrispondente alla projection specificata</returns>
    public static object FindByPK(
      DC dc, 
      string projection, 
      Int32 Id_CRImpI, 
      string extraWhere = null)
    {
      IQueryable q = findByPK(dc, Id_CRImpI);

      if (extraWhere != null)
        q = q.Where(extraWhere);

      // The projection is wrapped in new(...) for the dynamic Select; for example "Importo,
      // Cd_CRInca" becomes "new(Importo, Cd_CRInca)" and yields an anonymous object with those two
      // members. With a null projection the whole CRImpI entity is returned as object.
      if (projection != null)
        q = q.Select("new(" + projection + ")");

      // extraWhere is applied before the projection, so extraWhere is evaluated against CRImpI
      // rows and may name any of their members, projected or not.
      return q.ToList<object>().FirstOrDefault();
    }

    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Id_CRImpI, extraWhere);
    }

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// Restituisce la classe corrispondente alla PK specificata oppure null se la riga corrispondente non viene trovata.
    /// </summary>
    /// <param name="dc">La sorgente dati</param>
    /// <param name="Id_CRImpI">Id_CRImpI</param>
    /// <param name="projection">Espressione di projection in linguaggio Linq considerato il contesto "e" viene formato in questo modo "new ({projection})"</param>
    /// <param name="extraWhere">Espressione di filtering aggiuntiva in linguaggio Linq considerato il contesto "e" viene formato in questo modo "e.CRImpI && ({extraWhere})"</param>
    /// <returns>Un'istanza anonima corrispondente alla projection specificata</returns>
    public static SqlDataReader FindByPK1(
      DC dc, 
      string projection, 
      Int32 Id_CRImpI, 
      string extraWhere = null)
    {
      // Same query shape as the object-returning overload, but the result is not materialised
      // here.
      IQueryable q = findByPK(dc, Id_CRImpI);

      if (extraWhere != null)
        q = q.Where(extraWhere);

      if (projection != null)
        q = q.Select("new(" + projection + ")");

      // The reader is returned open to the caller, who must dispose it; the same
      // filter-then-projection order as the object overload applies.
      return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
    }

    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Id_CRImpI, extraWhere);
    }

    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }

    #endregion

    #region Convenience methods

    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // Attaching for save requires deferred loading to be off, otherwise the call fails before
      // anything is attached.
      if (dc.DeferredLoadingEnabled == true)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      base.AttachToContext(dc);

      // With attachChildren false only this entity is attached and the change-action switch below
      // is skipped.
      if (attachChildren == false)
        return;

      switch(ChangeTracker.ChangeAction) {
      }
    }

    /// <summary>
    /// Create new instance of the same type initialized as the current instance. 
    /// Navigation properties are not cloned without a specific instructions.
    /// </summary>
    public CRImpI Clone(Dictionary<string, object> changes = null)
    {
      // The clone gets its own fresh ChangeTracker and default navigation references, so
      // Ref_CRImpT and Ref_CRInca are not carried over.
      var clone_ = new CRImpI();

      // Fields are written directly, not through the setters, so the clone records no property
      // changes for the copied values.
      if (changes == null) {
        clone_._Id_CRImpI = this._Id_CRImpI;
        clone_._Cd_CRInca = this._Cd_CRInca;
        clone_._Id_CRImpT = this._Id_CRImpT;
        clone_._Importo = this._Importo;
        clone_._Ts = this._Ts;
      }
      else {
        // Each key in changes is the property name; a missing key keeps the current value. For
        // example, changes {"Importo": 5m} gives a clone with Importo 5 and every other column
        // copied.
        clone_._Id_CRImpI = changes.GetValueOrDefault("Id_CRImpI", _Id_CRImpI);
        // The code taken from changes passes through the same AdjustValue call with length 10 as
        // the property setter, so a clone holds a code normalised the same way as one set
        // normally.
        clone_._Cd_CRInca = AdjustValue(changes.GetValueOrDefault("Cd_CRInca", _Cd_CRInca), false, 10);
        clone_._Id_CRImpT = changes.GetValueOrDefault("Id_CRImpT", _Id_CRImpT);
        clone_._Importo = changes.GetValueOrDefault("Importo", _Importo);
        clone_._Ts = changes.GetValueOrDefault("Ts", _Ts);
      }
      return clone_;
    }

    public override object CloneBase(Dictionary<string, object> changes)
    {
      return Clone(changes);
    }

    #endregion

    #region DbmEntity specific

    public CRImpI GetOriginalEntity()
    {
      return GetOriginalEntity<CRImpI>();
    }

    public T GetMemberOriginalValue<T>(Expression<Func<CRImpI, T>> lamdba)
    {
      return GetMemberOriginalValue<CRImpI, T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<CRImpI, T>> lamdba)
    {
      return IsMemberModified<CRImpI, T>(lamdba);
    }

    #endregion

    #region Object overrides

    public override string ToString()
    {
      return "CRImpI(Id_CRImpI: " + Id_CRImpI + ")";
    }

    #endregion

    #region Columns

    /// <summary>
    /// The database assigns this identity on insert, and AutoSync.OnInsert copies the generated
    /// value back into the entity after the insert.
    /// </summary>
    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage = "_Id_CRImpI", 
        DbType = "int Indentity(1,1) Not Null", 
        CanBeNull = false, 
        IsDbGenerated = true, 
        IsPrimaryKey = true, 
        UpdateCheck = UpdateCheck.Never, 
        AutoSync = AutoSync.OnInsert
    )]
    public Int32 Id_CRImpI
    {
        get
        {
            return this._Id_CRImpI;
        }
        set
        {
            // Equal values are ignored, so assigning the current value raises no change
            // notifications.
            if (this._Id_CRImpI != value)
            {
                SendPropertyChanging("Id_CRImpI", _Id_CRImpI, value);

                this._Id_CRImpI = value;

                SendPropertyChanged("Id_CRImpI");
            }
        }
    }

    [ColumnEx(Length = 10, SqlUserTypeId = 175, Description = "Codice Incasso", VEName = "CRInca")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(
        DbType = "char(10) Not Null", 
        CanBeNull = false, 
        UpdateCheck = UpdateCheck.Never
    )]
    public String Cd_CRInca
    {
        get
        {
            // Both reading and writing pass through AdjustValue with length 10, so the getter and
            // the setter's equality check work on the normalised value.
            return AdjustValue(this._Cd_CRInca, false, 10);
        }
        set
        {
            value = AdjustValue(value, false, 10);
            if (this._Cd_CRInca != value)
            {
                // Once the CRInca reference is loaded or assigned, the code can no longer be
                // changed directly; it must be changed by assigning Ref_CRInca, which rewrites the
                // field itself.
                if (this._Ref_CRInca.HasLoadedOrAssignedValue)
                {
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                SendPropertyChanging("Cd_CRInca", _Cd_CRInca, value);

                this._Cd_CRInca = value;

                SendPropertyChanged("Cd_CRInca");
            }
        }
    }

    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "ID della testa corrispettivo", VEName = "CRImpT")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage = "_Id_CRImpT", 
        DbType = "int Not Null", 
        CanBeNull = false, 
        UpdateCheck = UpdateCheck.Never
    )]
    public Int32 Id_CRImpT
    {
        get
        {
            return this._Id_CRImpT;
        }
        set
        {
            if (this._Id_CRImpT != value)
            {
                // As with Cd_CRInca, a loaded or assigned Ref_CRImpT locks this key; reassigning
                // Ref_CRImpT is the way to move the row to another CRImpT.
                if (this._Ref_CRImpT.HasLoadedOrAssignedValue)
                {
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                SendPropertyChanging("Id_CRImpT", _Id_CRImpT, value);

                this._Id_CRImpT = value;

                SendPropertyChanged("Id_CRImpT");
            }
        }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, Description = "Importo Incasso")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage = "_Importo", 
        DbType = "numeric(18,2) Not Null", 
        CanBeNull = false, 
        UpdateCheck = UpdateCheck.Never
    )]
    public Decimal Importo
    {
        get
        {
            return this._Importo;
        }
        set
        {
            if (this._Importo != value)
            {
                SendPropertyChanging("Importo", _Importo, value);

                this._Importo = value;

                SendPropertyChanged("Importo");
            }
        }
    }

    /// <summary>
    /// IsVersion marks Ts as the row version column that LINQ to SQL uses for conflict detection on
    /// update and delete, while the other columns use UpdateCheck.Never.
    /// </summary>
    [ColumnEx(Length = 8, SqlUserTypeId = 189)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage = "_Ts", 
        DbType = "timestamp Not Null", 
        CanBeNull = false, 
        IsDbGenerated = true, 
        UpdateCheck = UpdateCheck.Never, 
        IsVersion = true, 
        AutoSync = AutoSync.Always
    )]
    public System.Data.Linq.Binary Ts
    {
        get
        {
            return this._Ts;
        }
        set
        {
            if (this._Ts != value)
            {
                SendPropertyChanging("Ts", _Ts, value);

                this._Ts = value;

                SendPropertyChanged("Ts");
            }
        }
    }

    #endregion

    #region Navigation properties implementations

	  /// <summary>
	  /// DeleteOnNull set to true means that setting Ref_CRImpT to null and submitting deletes this
	  /// row instead of leaving it without a parent.
	  /// </summary>
	  [JsonIgnore]
    [AssociationEx(IsNullable = false)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(
        Name = "FK_CRImpI_CRImpT", 
        Storage = "_Ref_CRImpT", 
        ThisKey = "Id_CRImpT", 
        OtherKey = "Id_CRImpT", 
        IsForeignKey = true, 
        DeleteRule = "CASCADE", 
        DeleteOnNull = true
    )]
    public CRImpT Ref_CRImpT
    {
        get
        {
            return this._Ref_CRImpT.Entity;
        }
        set
        {
            var previousValue = this._Ref_CRImpT.Entity;
            // The second test lets the first assignment run even when the value equals the
            // unloaded default, so that assigning null still marks the reference as assigned.
            if (((previousValue != value) || (this._Ref_CRImpT.HasLoadedOrAssignedValue == false)))
            {
                SendPropertyChanging("Ref_CRImpT");
                if ((previousValue != null))
                {
                    // The reference is cleared before the old parent's collection is updated, so
                    // this entity is already detached from the old parent while its Set_CRImpI
                    // changes.
                    this._Ref_CRImpT.Entity = null;
                    previousValue.Set_CRImpI.Remove(this);
                }
                this._Ref_CRImpT.Entity = value;
                if ((value != null))
                {
                    value.Set_CRImpI.Add(this);
                    // The key is copied into the field, not through Id_CRImpT, because that setter
                    // would throw now that the reference has a value.
                    this._Id_CRImpT = value.Id_CRImpT;
                }
                else
                {
                    // Clearing the parent resets the key to 0, which is the value the row would be
                    // saved with if it were not deleted.
                    this._Id_CRImpT = default(Int32);
                }
                SendPropertyChanged("Ref_CRImpT");
            }
        }
    }

	  [JsonIgnore]
    [AssociationEx(IsNullable = false)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(
        Name = "FK_CRImpI_CRInca", 
        Storage = "_Ref_CRInca", 
        ThisKey = "Cd_CRInca", 
        OtherKey = "Cd_CRInca", 
        IsForeignKey = true
    )]
    public CRInca Ref_CRInca
    {
        get
        {
            return this._Ref_CRInca.Entity;
        }
        set
        {
            var previousValue = this._Ref_CRInca.Entity;
            if (((previousValue != value) || (this._Ref_CRInca.HasLoadedOrAssignedValue == false)))
            {
                SendPropertyChanging("Ref_CRInca");
                if ((previousValue != null))
                {
                    this._Ref_CRInca.Entity = null;
                    previousValue.Set_CRImpI.Remove(this);
                }
                this._Ref_CRInca.Entity = value;
                if ((value != null))
                {
                    value.Set_CRImpI.Add(this);
                    // Copied straight into the field for the same reason as Id_CRImpT above,
                    // bypassing the setter that throws once the reference is set.
                    this._Cd_CRInca = value.Cd_CRInca;
                }
                else
                {
                    // Unlike the integer key, clearing this parent leaves the code null rather
                    // than blank, and the getter then returns whatever AdjustValue makes of null.
                    this._Cd_CRInca = default(String);
                }
                SendPropertyChanged("Ref_CRInca");
            }
        }
    }

    #endregion

    #region Internal validation metodhs

    public override bool ValidateChecks_All(List<string> messages = null)
    {
      return true;
    }

    #endregion

    #region ISqlIdentity members

    public int SqlIdentityProperty
    {
      get
      {
        return Id_CRImpI;
      }
      set
      {
        // Writes go through the Id_CRImpI property, so setting the identity this way raises the
        // same change notifications as setting it by name.
        Id_CRImpI = value;
      }
    }
    #endregion

    #region PK inner class

    /// <summary>
    /// ChiavePrimaria per la classe "CRImpI".
    /// </summary>
    public class PK: IPK, IResourceId
    {
      public Int32 Id_CRImpI;

      public Domain Domain { get { return Domain.ERP; } }

      private void initialize(Int32 Id_CRImpI)
      {
        this.Id_CRImpI = Id_CRImpI;
      }

      public PK(Int32 Id_CRImpI)
      {
        initialize(Id_CRImpI);
      }

      public PK(object[] pk, DC dc = null)
      {
        // Only the first element is read; an empty array throws IndexOutOfRangeException, and a
        // value that is not numeric throws from Convert.ToInt32.
        initialize(Convert.ToInt32(pk[0]));
      }

      /// <summary>
      /// The resource id is decoded as a single Int32 and then handled by the object-array
      /// constructor above.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(Int32)), dc)
      {
      }

      public string ToDLinqWhere(string extraFilter = null)
      {
        var where = "Id_CRImpI = " + Id_CRImpI.ToDLinq();

        // Each clause is wrapped in parentheses before the two are joined with &&, so an
        // extraFilter containing || still narrows the key match instead of widening it. A blank or
        // whitespace-only extraFilter yields the key clause alone.
        return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
      }

      public Expression<Func<CRImpI, bool>> ToWhere()
      {
        // The lambda reads this PK's field at evaluation time, so changing Id_CRImpI on the PK
        // afterwards changes what the expression matches.
        return
          (e) => e.Id_CRImpI == Id_CRImpI
        ;
      }

      public string ToResourceId(bool skipTenant = false)
      {
        return ResourceId.Encode(new object[] { this.Id_CRImpI });
      }

      public override string ToString()
      {
        return Id_CRImpI.ToString();
      }
    }
    #endregion
  }
}
