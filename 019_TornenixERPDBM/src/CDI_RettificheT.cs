/*
 * Maps one row of the dbo.CDI_RettificheT table to an entity that LINQ to SQL and the DbmEntity
 * base class track, keyed by an int identity that the database generates. The static FindByPK
 * overloads reduce an int, a PK or an object array to that one key value and build one shared
 * query through findByPK. They can then narrow it with a dynamic Where string and project it with
 * a dynamic Select, before either materializing it or handing it to a SqlDataReader. The nested PK
 * class carries the key between resource ids, dynamic-LINQ text and expression trees. The child
 * EntitySet keeps each child's back-reference pointing at this parent through the attach and
 * detach callbacks.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
  /// <summary>
  /// Tabella Rettifiche: Descrizione
  /// </summary>
[Serializable]
  [DebuggerStepThrough]
  [DebuggerDisplay("CDI_RettificheT [{Id_CDI_RettificheT}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.CDI_RettificheT")]
  [DbTable(Name="dbo.CDI_RettificheT", PrimaryKeys="Id_CDI_RettificheT")]
  public class CDI_RettificheT : DbmEntity, Tornenix.DBM.ISqlIdentity
  {
    /// <summary>
    /// Built anew on every read, so it reflects the current Id_CDI_RettificheT; a PK taken before
    /// the database assigns the identity keeps the value it had then.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public override IPK IPK { get { return new PK(this.Id_CDI_RettificheT); } }
    
    /// <summary>
    /// Same key as IPK but typed as the nested PK, so callers reach Id_CDI_RettificheT and ToWhere
    /// without a cast.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public PK PK1 { get { return new PK(this.Id_CDI_RettificheT); } }
      
    /// <summary>
    /// Single-element array, because the primary key has one column, as the PrimaryKeys list in the
    /// DbTable attribute states.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public override object[] PKAsObjectArray { get { return new object[] { this.Id_CDI_RettificheT }; } }

    /// <summary>
    /// The key rendered as SQL literal text through ToSqlLiteral, one entry per key column.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public override string[] PKAsSqlLiteralArray { get { return new string[] { this.Id_CDI_RettificheT.ToSqlLiteral() }; } }

    // Variabili Interne
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_CDI_RettificheT;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _Ordine;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Testo;
    /// <summary>
    /// Child CDI_RettificheR rows whose Id_CDI_RettificheT equals this entity's key, as declared by
    /// the association on Set_CDI_RettificheR.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CDI_RettificheR> _Set_CDI_RettificheR;

    // Costruttori
    public CDI_RettificheT()
    {
      // The tracker is created first, so it exists before the setters below run and raise their
      // change notifications.
      this.ChangeTracker = new ChangeTracker();
    
      // Both string columns are Not Null, so they start as empty strings assigned through the
      // setters rather than as null.
      this.Descrizione                    = string.Empty;
      this.Testo                          = string.Empty;
    
      // The EntitySet receives the attach and detach callbacks, so adding a child sets its
      // Ref_CDI_RettificheT to this entity and removing it clears that reference.
      this._Set_CDI_RettificheR           = new EntitySet<CDI_RettificheR>(this.attach_CDI_RettificheR, this.detach_CDI_RettificheR);
   }
   
    /// <summary>
    /// Chains to the parameterless constructor first, so the tracker, the defaults and the child
    /// set exist before the key is assigned through its setter.
    /// </summary>
    public CDI_RettificheT(int id_CDI_RettificheT) : this()
    {
      this.Id_CDI_RettificheT             = id_CDI_RettificheT;
    }

    #region Predefined Code

    /// <summary>Ritorna il Where DLinq partendo dagli argomenti di un controller. [T4:M007]</summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      // Decodes the resource id as an Int32 key, then renders the filter text: the key condition
      // alone, or the key condition and extraFilter each in parentheses joined by &&.
      var pk = new CDI_RettificheT.PK(resourceId, null);
      return pk.ToDLinqWhere(extraFilter);
    }
    
    /// <summary>Ritorna un lambda Where contenente la chiave primaria. [T4:M008]</summary>
    public static System.Linq.Expressions.Expression<Func<CDI_RettificheT, bool>> PkToWhere(object[] pks)
    {
      // Only pks[0] is used, converted with Convert.ToInt32, so a boxed long 5 or the string "5"
      // both give key 5; an empty array throws.
      var pk = new CDI_RettificheT.PK(pks, null);
      return pk.ToWhere();
    }
    
    /// <summary>
    /// Shared base query for every lookup overload; it stays deferred, so callers can still append
    /// a Where or Select before anything runs on the server.
    /// </summary>
    static System.Linq.IQueryable<CDI_RettificheT> findByPK(DC dc, int id_CDI_RettificheT)
    {
      return dc.CDI_RettificheT.Where(e => e.Id_CDI_RettificheT == id_CDI_RettificheT);
    }
    
    /// <summary>Ritorna il riferimento dell'oggetto individuato tramite la chiave primaria. [T4:M011]</summary>
    public static CDI_RettificheT FindByPK(DC dc, int Id_CDI_RettificheT, string extraWhere = null)
    {
      var q = CDI_RettificheT.findByPK(dc, Id_CDI_RettificheT);
      // extraWhere is dynamic-LINQ text added on top of the key filter, so it can only narrow the
      // result; a row that fails it yields null, the same as a missing key.
      if (extraWhere != null) q = q.Where(extraWhere);
      // The key is the identity column, so at most one row matches; FirstOrDefault returns null
      // when none does.
      return q.FirstOrDefault();
    }
    
    /// <summary>Ritorna il riferimento dell'oggetto individuato tramite la chiave primaria. [T4:M012]</summary>
    public static CDI_RettificheT FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Id_CDI_RettificheT, extraWhere);
    }
    
    /// <summary>Ritorna il riferimento dell'oggetto individuato tramite la chiave primaria. [T4:M013]</summary>
    public static CDI_RettificheT FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      // The PK constructor converts pks[0] to int, then the PK overload forwards to the int
      // overload.
      var pk2 = new PK(pks, dc);
      return FindByPK(dc, pk2, extraWhere);
    }
    
    /// <summary>Ritorna l'oggetto specificatonei campi project individuato tramite la chiave primaria. [T4:M015]</summary>
    public static object FindByPK(DC dc, string projection, int Id_CDI_RettificheT, string extraWhere = null)
    {
      // Where runs before Select. The extraWhere clause is therefore evaluated against the
      // entity and can name any of its fields. For example, projection "Descrizione,
      // Ordine" becomes "new(Descrizione, Ordine)".
      IQueryable q = CDI_RettificheT.findByPK(dc, Id_CDI_RettificheT);
      if (extraWhere != null) q = q.Where(extraWhere);
      // A null projection leaves q as the entity query, so the returned object is then a full
      // CDI_RettificheT instead of an anonymous projection.
      if (projection != null) q = q.Select("new(" + projection + ")");
      // The non-generic query is materialized as a list of objects and its first element taken;
      // null when no row passes the filters.
      return q.ToList<object>().FirstOrDefault();
    }
    
    /// <summary>Ritorna l'oggetto specificatonei campi project individuato tramite la chiave primaria. [T4:M016]</summary>
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Id_CDI_RettificheT, extraWhere);
    }
    
    /// <summary>Ritorna l'oggetto specificatonei campi project individuato tramite la chiave primaria. [T4:M017]</summary>
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      var pk2 = new PK(pks, dc);
      return FindByPK(dc, projection, pk2, extraWhere);
    }
    
    /// <summary>Ritorna un SqlDataReader sull'oggetto individuato tramite la chiave primaria. [T4:M018]</summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_CDI_RettificheT, string extraWhere = null)
    {
      IQueryable q = CDI_RettificheT.findByPK(dc, Id_CDI_RettificheT);
      if (extraWhere != null) q = q.Where(extraWhere);
      if (projection != null) q = q.Select("new(" + projection + ")");
      // Unlike FindByPK, nothing is materialized here: the query is turned into a SqlCommand and
      // executed, and the open reader is returned, so the caller must read it and dispose it.
      return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
    }
    
    /// <summary>Ritorna un SqlDataReader sull'oggetto individuato tramite la chiave primaria. [T4:M019]</summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Id_CDI_RettificheT, extraWhere);
    }
    
    /// <summary>Ritorna un SqlDataReader sull'oggetto individuato tramite la chiave primaria. [T4:M020]</summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      // Same as FindByPK1 but takes the key as an object array; the PK constructor converts pks[0]
      // to int.
      var pk2 = new PK(pks, dc);
      return FindByPK1(dc, projection, pk2, extraWhere);
    }

    /// <summary>
    /// Fornisce i metodi di utilità per questo oggetto. [M1006]
    /// </summary>
    public class PK : IPK, IResourceId
    {
      /// <summary>
      /// Public field that the ToWhere lambda reads through this PK instance, so changing it after
      /// ToWhere returns changes the value the expression compares against.
      /// </summary>
      public int Id_CDI_RettificheT;

      public Domain Domain { get { return Domain.ERP; } }
      
      void initialize(int id_CDI_RettificheT) 
      { 
        this.Id_CDI_RettificheT             = id_CDI_RettificheT;
      }
      
      public PK(int id_CDI_RettificheT)
      {
        this.initialize(id_CDI_RettificheT);
      }

      public PK(object[] pk, DC dc=null)
      {
        // Takes only pk[0]; Convert.ToInt32 turns a null element into 0 and throws on text that is
        // not an integer.
        this.initialize(Convert.ToInt32(pk[0]));
      }

      /// <summary>Crea un PK di questo tipo a partire dal ResourceId specificato.</summary>
      public PK(ResourceId resourceId, DC dc = null)
        : this((object[])resourceId.DecodeKey(typeof(Int32)), dc)
      {
      }

      public string ToDLinqWhere(string extraFilter = null)
      {
        // ToDLinq writes the key value as dynamic-LINQ literal text after the column name.
        var s = "Id_CDI_RettificheT = " + this.Id_CDI_RettificheT.ToDLinq();
        // A null, empty or blank filter returns the bare key condition; otherwise both parts are
        // wrapped in parentheses before the && join, so an || inside extraFilter cannot widen the
        // match beyond this key.
        if (extraFilter.IsNullOrWhiteSpace()) return s;
        return "({0}) && ({1})".Merge(s, extraFilter);
      }

      public Expression<Func<CDI_RettificheT, bool>> ToWhere()
      {
        return e => e.Id_CDI_RettificheT == Id_CDI_RettificheT;
      }

      public string ToResourceId(Boolean skipTenant = false)
      {
        // Only the key value is encoded; the PK(ResourceId) constructor reverses this by decoding
        // it as Int32.
        return ResourceId.Encode(Id_CDI_RettificheT);
      }
      
      public override string ToString()
      {
        return Id_CDI_RettificheT.ToString();
      }
    }
  #endregion

    #region SqlClone Example

    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // The check comes before any attaching, so a context with deferred loading enabled is
      // rejected before any state changes.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      // The entity itself is attached by the base class before its children, so each child
      // attaches into a context that already holds its parent.
      base.AttachToContext(dc);

      // Children are attached only when the entity's ChangeAction is not Insert; each child is
      // asked to attach its own children in turn.
      if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
      {
        foreach (var f in this.Set_CDI_RettificheR)
          f.AttachToContext(dc, true);
      }
    }

    /// <summary>Ritorna una copia di se stesso.</summary>
    public CDI_RettificheT Clone(Dictionary<string, object> changes = null)
    {
      // The copy comes from the parameterless constructor, so it has its own new ChangeTracker and
      // an empty child set; children are not copied.
      var res = new CDI_RettificheT();

      if (changes == null)
      {
        // Without changes, the backing fields are copied directly, bypassing the setters, so no
        // change notification fires.
        res._Id_CDI_RettificheT           = this._Id_CDI_RettificheT;
        res._Descrizione                  = this._Descrizione;
        res._Ordine                       = this._Ordine;
        res._Testo                        = this._Testo;
      }
      else
      {
        // Each field takes its value from changes under the property name, or else keeps the
        // current one; strings pass through AdjustValue as in the setters. Example: changes
        // holding Ordine as (byte)3 give a copy with Ordine 3 and every other field unchanged.
        res._Id_CDI_RettificheT           = changes.GetValueOrDefault<int   >("Id_CDI_RettificheT", this._Id_CDI_RettificheT);
        res._Descrizione                  = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);
        res._Ordine                       = changes.GetValueOrDefault<byte  >("Ordine", this._Ordine);
        res._Testo                        = AdjustValue(changes.GetValueOrDefault<string>("Testo", this._Testo), false);
      }
      return res;
    }

    /// <summary>
    /// Base-class hook that lets DbmEntity code clone without knowing the concrete type.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes) { return this.Clone(changes); }

    /// <summary>
    /// Ritorna la versione databasesa di questo oggetto, cioè il valore corrente.
    /// </summary>
    public CDI_RettificheT GetOriginalEntity()
    {
      // Typed wrapper that fixes the generic argument of the base-class method to CDI_RettificheT;
      // the two methods below do the same.
      return base.GetOriginalEntity<CDI_RettificheT>();
    }

    /// <summary>
    /// Ritorna il valore databasesato corrente della proprietà specificata.
    /// </summary>
    /// <typeparam name="T">Tipo del membro.</typeparam>
    /// <param name="lamdba">Espressione lambda che identifica il membro.</param>
    public T GetMemberOriginalValue<T>(Expression<Func<CDI_RettificheT, T>> lamdba)
    {
      return base.GetMemberOriginalValue<CDI_RettificheT, T>(lamdba);
    }

    /// <summary>
    /// Indica se la proprietà <paramref name="lamdba"/> dell'entità è stata modificata.
    /// </summary>
    public bool IsMemberModified<T>(Expression<Func<CDI_RettificheT, T>> lamdba)
    {
      return base.IsMemberModified<CDI_RettificheT, T>(lamdba);
    }

    public override string ToString()
    {
      return "CDI_RettificheT(Id_CDI_RettificheT: " + this.Id_CDI_RettificheT.ToString() + ")";
    }

    /// <summary> Chiave primaria(Identity). </summary>
    [Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CDI_RettificheT", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
    public int Id_CDI_RettificheT
    {
      get
      {
        return this._Id_CDI_RettificheT;
      }
      set
      {
        // The setter notifies and stores only when the value differs, so assigning the same key
        // leaves change tracking untouched.
        if ((this._Id_CDI_RettificheT != value))
        {
          // Changing is sent with the old and new values before the field is written, and Changed
          // after it, so listeners see both states.
          this.SendPropertyChanging("Id_CDI_RettificheT", this._Id_CDI_RettificheT, value);
          this._Id_CDI_RettificheT = value;
          this.SendPropertyChanged("Id_CDI_RettificheT");
        }
      }
    }
    
    [Tornenix.DBM.Attributes.ColumnEx(Length = 100, SqlUserTypeId = 167)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(100) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Descrizione
    {
      get
      {
      
        // Getter and setter both pass through AdjustValue, so the setter compares normalized
        // values and an input that normalizes to the stored value leaves the entity unmodified.
        return this.AdjustValue(this._Descrizione, false);
      }
      set
      {
        value = AdjustValue(value, false);
        if ((this._Descrizione != value))
        {
          this.SendPropertyChanging("Descrizione", this._Descrizione, value);
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }
    
    [Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordine", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public byte Ordine
    {
      get
      {
        return this._Ordine;
      }
      set
      {
        if ((this._Ordine != value))
        {
          this.SendPropertyChanging("Ordine", this._Ordine, value);
          this._Ordine = value;
          this.SendPropertyChanged("Ordine");
        }
      }
    }
    
    /// <summary>
    /// Length -1 in ColumnEx goes with varchar(max), a column with no fixed length.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Testo
    {
      get
      {
      
        return this.AdjustValue(this._Testo, false);
      }
      set
      {
        value = AdjustValue(value, false);
        if ((this._Testo != value))
        {
          this.SendPropertyChanging("Testo", this._Testo, value);
          this._Testo = value;
          this.SendPropertyChanged("Testo");
        }
      }
    }
    
    /// <summary>
    /// ThisKey and OtherKey both name Id_CDI_RettificheT: a child belongs to this row when its
    /// column equals this identity.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CDI_RettificheR_CDI_RettificheT", Storage="_Set_CDI_RettificheR", ThisKey="Id_CDI_RettificheT", OtherKey="Id_CDI_RettificheT")]
    public EntitySet<CDI_RettificheR> Set_CDI_RettificheR
    {
      get
      {
        return this._Set_CDI_RettificheR;
      }
      set
      {
        // Assign replaces the set's content instead of swapping the reference, so the attach and
        // detach callbacks given in the constructor stay in effect.
        this._Set_CDI_RettificheR.Assign(value);
      }
    }

    void attach_CDI_RettificheR(CDI_RettificheR entity)
    {
      // The notification is raised on this parent before the child's back-reference is set.
      this.SendPropertyChanging("Ref_CDI_RettificheT");
      entity.Ref_CDI_RettificheT = this;
    }
    
    void detach_CDI_RettificheR(CDI_RettificheR entity)
    {
      this.SendPropertyChanging("Ref_CDI_RettificheT");
      // Detaching clears the child's back-reference, so a removed child no longer points to this
      // parent.
      entity.Ref_CDI_RettificheT = null;
    }

    public override bool ValidateChecks_All(List<string> messages=null)
    {
      // No check constraint is declared on this table's columns, so validation returns true and
      // adds no messages.
      var result = true;

      return result;
    }

    #region ISqlIdentity Members

    /// <summary>
    /// Exposes the identity column through ISqlIdentity; the setter goes through
    /// Id_CDI_RettificheT, so change notifications still fire.
    /// </summary>
    public int SqlIdentityProperty { get { return this.Id_CDI_RettificheT; } set { this.Id_CDI_RettificheT = value; } }

    #endregion

    #endregion
  }

}
