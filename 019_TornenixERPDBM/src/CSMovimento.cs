/*
 * Maps one row of the dbo.CSMovimento table to a LINQ to SQL entity and adds lookup, cloning,
 * change-tracking and validation helpers around it. The nested PK type holds the single integer
 * key and turns it into a Dynamic LINQ filter string, a typed predicate or a resource id. The
 * static FindByPK overloads start from the private findByPK query, can narrow it with an extra
 * Dynamic LINQ filter and a projection, and return an entity, a projected object or an open
 * SqlDataReader. Foreign-key columns and their Ref_ association properties are kept in step:
 * assigning a Ref_ entity rewrites the backing key field, while setting a key column after its
 * association is loaded or assigned throws. The self-reference through Id_CSMovimento_P links a
 * row to a parent row, whose Set_CSMovimento_P holds its children and is walked by
 * AttachToContext.
 */
using System;
using System.Collections.Generic;
using Linq = Tornenix.Linq.Dynamic.DynamicQueryable;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Tornenix.Extensions;
using dlinq = Tornenix.Extensions.ToDLinq_Extensions;

namespace Tornenix.ERP.DBM
{
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CSMovimento")]
    [global::Tornenix.DBM.Attributes.DbTable(Name="dbo.CSMovimento", PrimaryKeys="Id_CSMovimento")]
  [global::System.Diagnostics.DebuggerDisplayAttribute("CSMovimento [{Id_CSMovimento}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [Serializable]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  public class CSMovimento : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity
  {
    private EntityRef<CSTipoCausale> _Ref_CSTipoCausale;

    /// <summary>
    /// Backing fields for the mapped columns. Both branches of Clone copy each of them and the
    /// properties below read and write them, so a new column needs a field here, a property and a
    /// line in each branch of Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _Id_CSMovimento;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_CF;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_CS;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_CSCausale;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime _DataRegistrazione;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime? _DataRiferimento;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _Id_CGMovR;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _Id_CGMovT;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _Id_CSMovimento_P;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _ImportoAnticipato;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _ImportoIndetraibile;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _ImportoMovimento;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _ImportoOrdinario;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _ImportoRidotto;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Note_CSMovimento;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _PercentualeAmmortamento;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _PercentualeOrdinario;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _Segno;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _Simulazione;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _TipoCausale;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _ValoreParteVenduta;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _Venditadefinitiva;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;
    /// <summary>
    /// Association holders for the foreign keys. Each pairs with a key field above, for example
    /// _Ref_CF with _Cd_CF, and the Ref_ setters keep the pair in step.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CF> _Ref_CF;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CGMovR> _Ref_CGMovR;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CGMovT> _Ref_CGMovT;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CS> _Ref_CS;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CSCausale> _Ref_CSCausale;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CSMovimento> _Ref_CSMovimento_P;
    /// <summary>
    /// Rows whose Id_CSMovimento_P points at this row. The constructor creates this set with
    /// callbacks that set or clear each child's Ref_CSMovimento_P as it is added or removed.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntitySet<CSMovimento> _Set_CSMovimento_P;

    /// <summary>
    /// Association on TipoCausale to CSTipoCausale.Tipo. Unlike the other Ref_ properties, this
    /// setter only stores the entity: it neither writes TipoCausale nor touches any collection on
    /// the other side.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSMovimento_CSTipoCausale", Storage="_Ref_CSTipoCausale", ThisKey="TipoCausale", OtherKey="Tipo", IsForeignKey=true)]
    public CSTipoCausale Ref_CSTipoCausale
    {
      get
      {
        return this._Ref_CSTipoCausale.Entity;
      }

      set
      {
        this._Ref_CSTipoCausale.Entity = value;
      }
    }

    /// <summary>
    /// Key object for one row. It holds the identity value and renders it as a Dynamic LINQ string,
    /// a typed predicate or an encoded resource id. It can be built from an int, from an object
    /// array or from a ResourceId.
    /// </summary>
    public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId
    {
      public int Id_CSMovimento;

      public PK(int Id_CSMovimento)
      {
        initialize(Id_CSMovimento);
      }

      /// <summary>
      /// Only pk[0] is read, and Convert.ToInt32 turns it into the key, so { 17L } and { "17" }
      /// both give 17. An empty array throws IndexOutOfRangeException, and a value that cannot be
      /// converted throws from Convert.
      /// </summary>
      public PK(object[] pk, DC dc = null)
      {
        initialize(Convert.ToInt32(pk[0]));
      }

      /// <summary>
      /// Decodes the resource id as one int and passes the decoded array through the object[]
      /// constructor, so the same pk[0] conversion applies.
      /// </summary>
      public PK(global::Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[]) resourceId.DecodeKey(typeof(int)), dc) {}


      private void initialize(int Id_CSMovimento)
      {
        this.Id_CSMovimento = Id_CSMovimento;
      }

      /// <summary>
      /// Builds "Id_CSMovimento = " followed by the ToDLinq literal of the key. When
      /// extraFilter.IsNullOrWhiteSpace() holds, that part is returned alone. Otherwise both parts
      /// are parenthesized and joined with &amp;&amp;; for example, key 42 and filter "Simulazione"
      /// give (Id_CSMovimento = &lt;literal of 42&gt;) &amp;&amp; (Simulazione). The parentheses
      /// keep an || inside extraFilter from escaping the key condition.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null)
      {
        string where = "Id_CSMovimento" + " = " + this.Id_CSMovimento.ToDLinq();

        if (extraFilter.IsNullOrWhiteSpace())
          return where;
        else
          return "({0}) && ({1})".Merge(where, extraFilter);
      }

      /// <summary>
      /// The lambda reads this PK object's field when the query runs, not when ToWhere is called.
      /// Changing Id_CSMovimento on the same PK afterwards therefore changes the filter.
      /// </summary>
      public Expression<Func<CSMovimento, bool>> ToWhere()
      {
        return (e) => e.Id_CSMovimento == Id_CSMovimento;
      }

      /// <summary>
      /// Encodes the key alone through ResourceId.Encode; the PK(ResourceId) constructor decodes it
      /// back as a single int.
      /// </summary>
      public string ToResourceId(bool skipTenant = false)
      {
        return global::Tornenix.DBM.ResourceId.Encode(this.Id_CSMovimento);
      }

      public override string ToString()
      {
        return Id_CSMovimento.ToString();
      }

      public Domain Domain
      {
        get { return Domain.ERP; }
      }
    } // end of PK


    //-----------------------------------------------------------------------
    public CSMovimento()
    {
      // The tracker is created before any default below is assigned, because those assignments go
      // through the property setters, which send change notifications.
      this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();

      // Defaults go through the setters, so Cd_CS passes through AdjustValue like any assigned
      // value. The other defaults match the DefaultTS values on the column attributes: the current
      // date, 0 for amounts, true for Simulazione and false for Venditadefinitiva.
      Cd_CS = String.Empty;
      DataRegistrazione = DateTime.Now;
      DataRiferimento = DateTime.Now;
      ImportoAnticipato = 0m;
      ImportoIndetraibile = 0m;
      ImportoMovimento = 0m;
      ImportoOrdinario = 0m;
      ImportoRidotto = 0m;
      PercentualeAmmortamento = 0m;
      PercentualeOrdinario = 0m;
      Simulazione = true;
      ValoreParteVenduta = 0m;
      Venditadefinitiva = false;
      // Ts starts as an 8-byte Binary, the length of the timestamp column, so the non-null
      // property has a value before the database assigns the row version.
      Ts = new Binary(new byte[8]);

      // Segno is derived from TipoCausale with the same test as Segno_Computed, but the
      // constructor has not assigned TipoCausale at this point. The TipoCausale setter does not
      // update Segno later; RefreshComputedProperties re-derives it, and after a save AutoSync
      // reads back the database's value.
      Segno = sf.NIn(TipoCausale, new string[] { "8", "5", "2" }).IsTrue() ? -1 : 1;

      // EntityRef fields start empty, so HasLoadedOrAssignedValue is false. The key setters
      // therefore accept values until the matching Ref_ property is loaded or assigned.
      _Ref_CF = default(EntityRef<CF>);
      _Ref_CGMovR = default(EntityRef<CGMovR>);
      _Ref_CGMovT = default(EntityRef<CGMovT>);
      _Ref_CS = default(EntityRef<CS>);
      _Ref_CSCausale = default(EntityRef<CSCausale>);
      _Ref_CSMovimento_P = default(EntityRef<CSMovimento>);
            // The attach and detach callbacks run when entities are added to or removed from the
            // set. They keep each child's Ref_CSMovimento_P and Id_CSMovimento_P pointing at this
            // row.
            _Set_CSMovimento_P = new EntitySet<CSMovimento>(new Action<CSMovimento>(this.attach_CSMovimento_P), new Action<CSMovimento>(this.detach_CSMovimento_P));
      
    }
    //-----------------------------------------------------------------------
    public CSMovimento(int id_CSMovimento) : this()
    {
      // Runs the parameterless constructor first, so all defaults are in place and the key is the
      // only value set here.
      Id_CSMovimento = id_CSMovimento;
    }
    //-----------------------------------------------------------------------
    [JsonIgnore]
    public override global::Tornenix.DBM.IPK IPK
    {
      // A new PK is built on each read and captures the key at that moment. A later change to
      // Id_CSMovimento does not alter a PK that was already returned.
      get { return new CSMovimento.PK(Id_CSMovimento); }
    }
    //-----------------------------------------------------------------------
    [JsonIgnore]
    public CSMovimento.PK PK1
    {
      get { return new CSMovimento.PK(Id_CSMovimento); }
    }
    //-----------------------------------------------------------------------
    [JsonIgnore]
    public override object[] PKAsObjectArray
    {
      // Key values in column order; with a single key column the array has exactly one element.
      get { return new object[] { Id_CSMovimento }; }
    }

    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray
    {
      // The same key rendered through ToSqlLiteral, for callers that build SQL text.
      get { return new string[] { Id_CSMovimento.ToSqlLiteral() }; }
    }

    //-----------------------------------------------------------------------
    static public string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
    {
      // Decodes the resource id to a key and builds its Dynamic LINQ filter, joining extraFilter
      // in the same way PK.ToDLinqWhere does.
      return new CSMovimento.PK(resourceId).ToDLinqWhere(extraFilter);
    }


    //-----------------------------------------------------------------------
    static public Expression<Func<CSMovimento, bool>> PkToWhere(object[] pks)
    {
      // Turns a raw key array into a typed predicate; pks[0] is converted as in PK(object[]).
      return new CSMovimento.PK(pks, null).ToWhere();
    }

    //-----------------------------------------------------------------------
    static IQueryable<CSMovimento> findByPK(DC dc, int Id_CSMovimento)
    {
      // A deferred query over dc.CSMovimento filtered by key. Nothing runs until a caller
      // enumerates it, so the public overloads can still add filters and projections that end up
      // in the same SQL statement.
      var r = from e in dc.CSMovimento
              where e.Id_CSMovimento == Id_CSMovimento
              select e;
      return r;
    }

    //-----------------------------------------------------------------------
    static public CSMovimento FindByPK(DC dc, int Id_CSMovimento, string extraWhere = null)
    {
      var r = findByPK(dc, Id_CSMovimento);
      // extraWhere is Dynamic LINQ text applied after the key filter, so it can only narrow the
      // result. FirstOrDefault returns null when no row matches both the key and the extra
      // condition.
      if (extraWhere != null) r = Linq.Dynamic.DynamicQueryable.Where(r, extraWhere);

      return r.FirstOrDefault();
    }

    //-----------------------------------------------------------------------
    static public CSMovimento FindByPK(DC dc, CSMovimento.PK pk, string extraWhere = null)
    {
      var r = findByPK(dc, pk.Id_CSMovimento);
      if (extraWhere != null) r = Linq.Dynamic.DynamicQueryable.Where(r, extraWhere);

      return r.FirstOrDefault();
    }

    //-----------------------------------------------------------------------
    static public CSMovimento FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      // Converts pks through PK(object[], dc), taking pks[0] as the key, and defers to the PK
      // overload.
      return CSMovimento.FindByPK(dc, new CSMovimento.PK(pks, dc), extraWhere);
    }

    //-----------------------------------------------------------------------
    static public object FindByPK(DC dc, string projection, int Id_CSMovimento, string extraWhere = null)
    {
      // The query is kept non-generic because the Select below replaces the element type with a
      // class built at run time.
      IQueryable qry = findByPK(dc, Id_CSMovimento);

      if (extraWhere != null)
        qry = Linq.Dynamic.DynamicQueryable.Where(qry, extraWhere);

      // projection is a Dynamic LINQ member list wrapped in new(...). For example,
      // "Id_CSMovimento, ImportoMovimento" becomes new(Id_CSMovimento, ImportoMovimento). With a
      // null projection, the whole entity is returned as object.
      if (projection != null)
        qry = Linq.Dynamic.DynamicQueryable.Select(qry, "new(" + projection + ")");

      // The list is materialized and its first element is taken. The primary-key filter allows at
      // most one row, so the result is that row or null.
      return qry.ToList<object>().FirstOrDefault();
    }

    //-----------------------------------------------------------------------
    static public object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return CSMovimento.FindByPK(dc, projection, pk.Id_CSMovimento, extraWhere);
    }

    //-----------------------------------------------------------------------
    static public object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return CSMovimento.FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }


    //-----------------------------------------------------------------------
    static public SqlDataReader FindByPK1(DC dc, string projection, int Id_CSMovimento, string extraWhere = null)
    {
      IQueryable qry = findByPK(dc, Id_CSMovimento);

      if (extraWhere != null)
        qry = Linq.Dynamic.DynamicQueryable.Where(qry, extraWhere);

      // As in FindByPK, extraWhere comes first, so it can refer to any member of the entity,
      // projected or not.
      if (projection != null)
        qry = Linq.Dynamic.DynamicQueryable.Select(qry, "new(" + projection + ")");

      // The same query is translated into a SqlCommand and run as a reader with
      // CommandBehavior.Default. The reader goes to the caller, who reads and disposes it.
      return (dc as System.Data.Linq.DataContext).GetSqlCommand(qry).ExecReader(System.Data.CommandBehavior.Default);
    }

    //-----------------------------------------------------------------------
    static public SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return CSMovimento.FindByPK1(dc, projection, pk.Id_CSMovimento, extraWhere);
    }

    //-----------------------------------------------------------------------
    static public SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      // Array form of FindByPK1; the key is taken from pks[0].
      return CSMovimento.FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }

    //-----------------------------------------------------------------------
    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // Saving needs a context that does not load associations lazily, so a context with
      // DeferredLoadingEnabled set throws before anything is attached.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      base.AttachToContext(dc);

      // Children in Set_CSMovimento_P are attached recursively with the same flag. This happens
      // only when this entity's change action is not Insert; for an inserted entity, no children
      // are attached from here.
      if (attachChildren)
        if (this.ChangeTracker.ChangeAction != ChangeAction.Insert)
          foreach(CSMovimento entity in this.Set_CSMovimento_P)
            entity.AttachToContext(dc, attachChildren);
    }

    //-----------------------------------------------------------------------
    public new CSMovimento Clone(Dictionary<string, object> changes = null)
    {
      // The copy starts from the constructor's defaults with its own ChangeTracker and empty
      // associations. Only the column fields are then overwritten, so no Ref_ entity and no child
      // set carries over.
      var r = new CSMovimento();

      // Without changes, every field is copied raw. This bypasses the setters, so no change
      // notifications are sent and no AdjustValue is applied.
      if (changes == null)
      {
        r._Id_CSMovimento = this._Id_CSMovimento;
        r._Cd_CF = this._Cd_CF;
        r._Cd_CS = this._Cd_CS;
        r._Cd_CSCausale = this._Cd_CSCausale;
        r._DataRegistrazione = this._DataRegistrazione;
        r._DataRiferimento = this._DataRiferimento;
        r._Id_CGMovR = this._Id_CGMovR;
        r._Id_CGMovT = this._Id_CGMovT;
        r._Id_CSMovimento_P = this._Id_CSMovimento_P;
        r._ImportoAnticipato = this._ImportoAnticipato;
        r._ImportoIndetraibile = this._ImportoIndetraibile;
        r._ImportoMovimento = this._ImportoMovimento;
        r._ImportoOrdinario = this._ImportoOrdinario;
        r._ImportoRidotto = this._ImportoRidotto;
        r._Note_CSMovimento = this._Note_CSMovimento;
        r._PercentualeAmmortamento = this._PercentualeAmmortamento;
        r._PercentualeOrdinario = this._PercentualeOrdinario;
        r._Segno = this._Segno;
        r._Simulazione = this._Simulazione;
        r._TipoCausale = this._TipoCausale;
        r._ValoreParteVenduta = this._ValoreParteVenduta;
        r._Venditadefinitiva = this._Venditadefinitiva;
        r._Ts = this._Ts;
      }
      else
      {
        // With changes, each column is read from the dictionary under its property name through
        // GetValueOrDefault, with this entity's value as the fallback. String and nullable date
        // values pass through AdjustValue with the same arguments their setters use. For example,
        // a dictionary holding only ImportoMovimento = 150m yields a copy that differs only in
        // that amount.
        r._Id_CSMovimento = changes.GetValueOrDefault<int>("Id_CSMovimento", this._Id_CSMovimento);
        r._Cd_CF = AdjustValue(changes.GetValueOrDefault<string>("Cd_CF", this._Cd_CF), true, (short) 7);
        r._Cd_CS = AdjustValue(changes.GetValueOrDefault<string>("Cd_CS", this._Cd_CS), false);
        r._Cd_CSCausale = AdjustValue(changes.GetValueOrDefault<string>("Cd_CSCausale", this._Cd_CSCausale), true, (short) 3);
        r._DataRegistrazione = changes.GetValueOrDefault<DateTime>("DataRegistrazione", this._DataRegistrazione);
        r._DataRiferimento = AdjustValue(changes.GetValueOrDefault<DateTime?>("DataRiferimento", this._DataRiferimento));
        r._Id_CGMovR = changes.GetValueOrDefault<int?>("Id_CGMovR", this._Id_CGMovR);
        r._Id_CGMovT = changes.GetValueOrDefault<int?>("Id_CGMovT", this._Id_CGMovT);
        r._Id_CSMovimento_P = changes.GetValueOrDefault<int?>("Id_CSMovimento_P", this._Id_CSMovimento_P);
        r._ImportoAnticipato = changes.GetValueOrDefault<decimal>("ImportoAnticipato", this._ImportoAnticipato);
        r._ImportoIndetraibile = changes.GetValueOrDefault<decimal>("ImportoIndetraibile", this._ImportoIndetraibile);
        r._ImportoMovimento = changes.GetValueOrDefault<decimal>("ImportoMovimento", this._ImportoMovimento);
        r._ImportoOrdinario = changes.GetValueOrDefault<decimal>("ImportoOrdinario", this._ImportoOrdinario);
        r._ImportoRidotto = changes.GetValueOrDefault<decimal>("ImportoRidotto", this._ImportoRidotto);
        r._Note_CSMovimento = AdjustValue(changes.GetValueOrDefault<string>("Note_CSMovimento", this._Note_CSMovimento), true);
        r._PercentualeAmmortamento = changes.GetValueOrDefault<decimal>("PercentualeAmmortamento", this._PercentualeAmmortamento);
        r._PercentualeOrdinario = changes.GetValueOrDefault<decimal>("PercentualeOrdinario", this._PercentualeOrdinario);
        // Segno is taken as given and is not re-derived from a changed TipoCausale.
        // RefreshComputedProperties on the copy brings the two back in agreement.
        r._Segno = changes.GetValueOrDefault<int>("Segno", this._Segno);
        r._Simulazione = changes.GetValueOrDefault<bool>("Simulazione", this._Simulazione);
        r._TipoCausale = AdjustValue(changes.GetValueOrDefault<string>("TipoCausale", this._TipoCausale), true, (short) 1);
        r._ValoreParteVenduta = changes.GetValueOrDefault<decimal>("ValoreParteVenduta", this._ValoreParteVenduta);
        r._Venditadefinitiva = changes.GetValueOrDefault<bool>("Venditadefinitiva", this._Venditadefinitiva);
        r._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
      }

      return r;
    }

    //-----------------------------------------------------------------------
    public override object CloneBase(Dictionary<string, object> changes)
    {
      // Routes the base class's untyped clone call to the typed Clone above.
      return this.Clone(changes);
    }

    //-----------------------------------------------------------------------
    public new CSMovimento GetOriginalEntity()
    {
      // Typed form of the base GetOriginalEntity, returned as CSMovimento.
      return base.GetOriginalEntity<CSMovimento>();
    }

    //-----------------------------------------------------------------------
    public T GetMemberOriginalValue<T>(Expression<Func<CSMovimento, T>> lamdba)
    {
      // The lambda names the column, for example m => m.ImportoMovimento, and the base class
      // returns that member's original value.
      return base.GetMemberOriginalValue(lamdba);
    }

    //-----------------------------------------------------------------------
    public bool IsMemberModified<T>(Expression<Func<CSMovimento, T>> lamdba)
    {
      // Same lambda form as GetMemberOriginalValue, for example m => m.Segno, answered by the base
      // class.
      return base.IsMemberModified(lamdba);
    }

    //-----------------------------------------------------------------------
    public override string ToString()
    {
      return string.Format("CSMovimento(Id_CSMovimento: {0})",
                            Id_CSMovimento);
    }


    /// <summary>
    /// Identity key. Because of IsDbGenerated, inserts leave the value to the database, and
    /// AutoSync.OnInsert copies the generated value back into this property after the insert.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)4, Precision=(byte)10, SqlUserTypeId=56, Description="Id Movimento cespite" )]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CSMovimento", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public int Id_CSMovimento
    {
      get
      {
        return this._Id_CSMovimento;
      }

      set
      {
        // An equal value returns early, so assigning the current value never sends a change
        // notification. Every column setter below follows this pattern.
        if ((this._Id_CSMovimento != value))
        {
          // Changing is sent with the old and new values before the field is written, and Changed
          // after it, so listeners see both states.
          this.SendPropertyChanging("Id_CSMovimento", this._Id_CSMovimento, value);
          this._Id_CSMovimento = value;
          this.SendPropertyChanged("Id_CSMovimento");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)7, SqlUserTypeId=175, Description="Codice Fornitore da cui si è acquistato il cespite (1-Acquisizione) o Codice del cliente cui si è venduto in base al tipo di movimento.", VEName="CF")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_CF
    {
      // Getter and setter both apply AdjustValue with (true, 7), where 7 is the char(7) length.
      // The comparison uses the adjusted value, so two inputs that adjust to the same text count
      // as no change. In every AdjustValue call in this class, the boolean argument matches the
      // column's nullability.
      get
      {
        return AdjustValue(this._Cd_CF, true, (short) 7);
      }

      set
      {
        value = AdjustValue(value, true, (short) 7);
        if ((this._Cd_CF != value))
        {
          // Once Ref_CF is loaded or assigned, the key cannot be set directly. Change the
          // association through Ref_CF instead; its setter writes _Cd_CF itself.
          if (this._Ref_CF.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
          this._Cd_CF = value;
          this.SendPropertyChanged("Cd_CF");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)20, SqlUserTypeId=167, Description="Codice cespite", VEName="CS")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_CS
    {
      get
      {
        // The column is not null, so AdjustValue gets false here, as it does in the constructor
        // default and in Clone.
        return AdjustValue(this._Cd_CS, false);
      }

      set
      {
        value = AdjustValue(value, false);
        if ((this._Cd_CS != value))
        {
          // Same guard as Cd_CF, checked against Ref_CS.
          if (this._Ref_CS.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_CS", this._Cd_CS, value);
          this._Cd_CS = value;
          this.SendPropertyChanged("Cd_CS");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)3, SqlUserTypeId=175, Description="Codice della causale per la registrazione del cespite.", VEName="CSCausale")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_CSCausale
    {
      get
      {
        // Adjusted with (true, 3) to the char(3) length, as Clone does.
        return AdjustValue(this._Cd_CSCausale, true, (short) 3);
      }

      set
      {
        value = AdjustValue(value, true, (short) 3);
        if ((this._Cd_CSCausale != value))
        {
          // Same guard as Cd_CF, checked against Ref_CSCausale.
          if (this._Ref_CSCausale.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_CSCausale", this._Cd_CSCausale, value);
          this._Cd_CSCausale = value;
          this.SendPropertyChanged("Cd_CSCausale");
        }
      }
    }
    
    /// <summary>
    /// The constructor defaults this to DateTime.Now. AutoSync.Always makes LINQ to SQL read the
    /// column back after each insert and update, so the stored smalldatetime value, kept to the
    /// minute, replaces the one set here.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)4, Precision=(byte)16, SqlUserTypeId=58, DefaultTS="new Date()", Description="Data registrazione del movimento")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRegistrazione", AutoSync=AutoSync.Always, DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public DateTime DataRegistrazione
    {
      get
      {
        return this._DataRegistrazione;
      }

      set
      {
        if ((this._DataRegistrazione != value))
        {
          this.SendPropertyChanging("DataRegistrazione", this._DataRegistrazione, value);
          this._DataRegistrazione = value;
          this.SendPropertyChanged("DataRegistrazione");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)4, Precision=(byte)16, SqlUserTypeId=58, DefaultTS="new Date()", Description="Data di Acquisto o Data Vendita in base al tipo di movimento")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public DateTime? DataRiferimento
    {
      // The nullable date goes through the single-argument AdjustValue on both read and write, the
      // same overload Clone uses.
      get
      {
        return AdjustValue(this._DataRiferimento);
      }

      set
      {
        value = AdjustValue(value);
        if ((this._DataRiferimento != value))
        {
          this.SendPropertyChanging("DataRiferimento", this._DataRiferimento, value);
          this._DataRiferimento = value;
          this.SendPropertyChanged("DataRiferimento");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)4, Precision=(byte)10, SqlUserTypeId=56, Description="Collegamento con la riga del movimento contabile che ha generato il cespite.", VEName="CGMovR")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public int? Id_CGMovR
    {
      get
      {
        return this._Id_CGMovR;
      }

      set
      {
        if ((this._Id_CGMovR != value))
        {
          // Guarded like the other key columns: after Ref_CGMovR is loaded or assigned, only that
          // property may change the key.
          if (this._Ref_CGMovR.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Id_CGMovR", this._Id_CGMovR, value);
          this._Id_CGMovR = value;
          this.SendPropertyChanged("Id_CGMovR");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)4, Precision=(byte)10, SqlUserTypeId=56, Description="Collegamento con il movimento contabile che ha generato il cespite.", VEName="CGMovT")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public int? Id_CGMovT
    {
      get
      {
        return this._Id_CGMovT;
      }

      set
      {
        if ((this._Id_CGMovT != value))
        {
          if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Id_CGMovT", this._Id_CGMovT, value);
          this._Id_CGMovT = value;
          this.SendPropertyChanged("Id_CGMovT");
        }
      }
    }
    
    /// <summary>
    /// Key of the parent row in this same table; Ref_CSMovimento_P and the parent's
    /// Set_CSMovimento_P are built on it.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)4, Precision=(byte)10, SqlUserTypeId=56, VEName="CSMovimento")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CSMovimento_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public int? Id_CSMovimento_P
    {
      get
      {
        return this._Id_CSMovimento_P;
      }

      set
      {
        if ((this._Id_CSMovimento_P != value))
        {
          // After Ref_CSMovimento_P is loaded or assigned, the parent can only be changed through
          // that property.
          if (this._Ref_CSMovimento_P.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Id_CSMovimento_P", this._Id_CSMovimento_P, value);
          this._Id_CSMovimento_P = value;
          this.SendPropertyChanged("Id_CSMovimento_P");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)9, Precision=(byte)18, Scale=(byte)6, SqlUserTypeId=108, DefaultTS="0", Description="Importo Ammortamenti Anticipati (5-Ammortamento)")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoAnticipato", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal ImportoAnticipato
    {
      get
      {
        return this._ImportoAnticipato;
      }

      set
      {
        if ((this._ImportoAnticipato != value))
        {
          this.SendPropertyChanging("ImportoAnticipato", this._ImportoAnticipato, value);
          this._ImportoAnticipato = value;
          this.SendPropertyChanged("ImportoAnticipato");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)9, Precision=(byte)18, Scale=(byte)6, SqlUserTypeId=108, DefaultTS="0", Description="Totale quote non detraibili (5-Ammortamento)")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoIndetraibile", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal ImportoIndetraibile
    {
      get
      {
        return this._ImportoIndetraibile;
      }

      set
      {
        if ((this._ImportoIndetraibile != value))
        {
          this.SendPropertyChanging("ImportoIndetraibile", this._ImportoIndetraibile, value);
          this._ImportoIndetraibile = value;
          this.SendPropertyChanged("ImportoIndetraibile");
        }
      }
    }
    
    /// <summary>
    /// Stored as numeric(18,2), like ValoreParteVenduta, while the other amounts use scale 6. This
    /// column keeps only two decimal places.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)9, Precision=(byte)18, Scale=(byte)2, SqlUserTypeId=108, DefaultTS="0", Description="  Causale                     Significato dell\'Importo  1 - Acquisizione     - > Valore Iniziale Del Cespite  2 - Dismissione      - > Importo Vendita  3 - Rettifica           - > Rettifica Valore iniziale del cespite  4 - Rivalutazione   - > Rivalutazion")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoMovimento", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal ImportoMovimento
    {
      get
      {
        return this._ImportoMovimento;
      }

      set
      {
        if ((this._ImportoMovimento != value))
        {
          this.SendPropertyChanging("ImportoMovimento", this._ImportoMovimento, value);
          this._ImportoMovimento = value;
          this.SendPropertyChanged("ImportoMovimento");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)9, Precision=(byte)18, Scale=(byte)6, SqlUserTypeId=108, DefaultTS="0", Description="Importo Ammortamenti Ordinari (5-Ammortamento)")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoOrdinario", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal ImportoOrdinario
    {
      get
      {
        return this._ImportoOrdinario;
      }

      set
      {
        if ((this._ImportoOrdinario != value))
        {
          this.SendPropertyChanging("ImportoOrdinario", this._ImportoOrdinario, value);
          this._ImportoOrdinario = value;
          this.SendPropertyChanged("ImportoOrdinario");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)9, Precision=(byte)18, Scale=(byte)6, SqlUserTypeId=108, DefaultTS="0", Description="Importo Ammortamenti Ridotti (5-Ammortamento)")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoRidotto", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal ImportoRidotto
    {
      get
      {
        return this._ImportoRidotto;
      }

      set
      {
        if ((this._ImportoRidotto != value))
        {
          this.SendPropertyChanging("ImportoRidotto", this._ImportoRidotto, value);
          this._ImportoRidotto = value;
          this.SendPropertyChanged("ImportoRidotto");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)-1, SqlUserTypeId=167, Description="Note movimento")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Note_CSMovimento
    {
      get
      {
        return AdjustValue(this._Note_CSMovimento, true);
      }

      set
      {
        value = AdjustValue(value, true);
        if ((this._Note_CSMovimento != value))
        {
          this.SendPropertyChanging("Note_CSMovimento", this._Note_CSMovimento, value);
          this._Note_CSMovimento = value;
          this.SendPropertyChanged("Note_CSMovimento");
        }
      }
    }
    
    /// <summary>
    /// The ChkExpr here is the same 0 to 100 inclusive rule that
    /// ValidateCheck_CK_CSMovimento_PercentualeAmmortamento applies in C#.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)9, Precision=(byte)18, Scale=(byte)8, SqlUserTypeId=108, DefaultTS="0", Description="Percentuale Ammortamento (5-Ammortamento)", ChkName="CK_CSMovimento_PercentualeAmmortamento", ChkExpr="([PercentualeAmmortamento] >= 0 and [PercentualeAmmortamento] <= 100)")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercentualeAmmortamento", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal PercentualeAmmortamento
    {
      get
      {
        return this._PercentualeAmmortamento;
      }

      set
      {
        if ((this._PercentualeAmmortamento != value))
        {
          this.SendPropertyChanging("PercentualeAmmortamento", this._PercentualeAmmortamento, value);
          this._PercentualeAmmortamento = value;
          this.SendPropertyChanged("PercentualeAmmortamento");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short) 9, Precision=(byte)18, Scale=(byte) 8, SqlUserTypeId=108, DefaultTS="0", Description="Percentuale Ordinario (5-Ammortamento)", ChkName="CK_CSMovimento_PercentualeOrdinario", ChkExpr="([PercentualeOrdinario] >= 0 and [PercentualeOrdinario] <= 100)")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercentualeOrdinario", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal PercentualeOrdinario
    {
      get
      {
        return this._PercentualeOrdinario;
      }

      set
      {
        if ((this._PercentualeOrdinario != value))
        {
          this.SendPropertyChanging("PercentualeOrdinario", this._PercentualeOrdinario, value);
          this._PercentualeOrdinario = value;
          this.SendPropertyChanged("PercentualeOrdinario");
        }
      }
    }
    
    /// <summary>
    /// Computed column. The SQL expression yields -1 when TipoCausale is '8', '5' or '2' and 1
    /// otherwise, so TipoCausale '5' stores -1 and '1' stores 1. IsDbGenerated with AutoSync.Always
    /// means the database value is read back after each save, and UpdateCheck.Never keeps it out of
    /// concurrency checks.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)4, Precision=(byte)10, SqlUserTypeId=56, ExpressionCS="((sf.NIn(TipoCausale, \"8\", \"5\", \"2\")).IsTrue() ? -1 : 1)", ExpressionTS="((({0}.TipoCausale === \"8\" || {0}.TipoCausale === \"5\" || {0}.TipoCausale === \"2\")) ? -1 : 1)", DepOnColums="TipoCausale")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Segno", AutoSync=AutoSync.Always, DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Expression="(case when [TipoCausale]=\'8\' OR [TipoCausale]=\'5\' OR [TipoCausale]=\'2\' then (-1) else (1) end)")]
    public int Segno
    {
      get
      {
        return this._Segno;
      }

      set
      {
        if ((this._Segno != value))
        {
          this.SendPropertyChanging("Segno", this._Segno, value);
          this._Segno = value;
          this.SendPropertyChanged("Segno");
        }
      }
    }

    [global::Newtonsoft.Json.JsonIgnore]
    public int Segno_Computed
    {
      get
      {
        // Client-side result over the same three codes the column expression lists, used by the
        // constructor and RefreshComputedProperties. JsonIgnore keeps it out of JSON, which
        // already carries Segno.
        return sf.NIn(TipoCausale, new string[] { "8", "5", "2" }).IsTrue() ? -1 : 1;
      }
    }

    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)1, Precision=(byte)1, SqlUserTypeId=104, DefaultTS="true", Description="Flag di simulazione (5-Ammortamento)")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Simulazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool Simulazione
    {
      get
      {
        return this._Simulazione;
      }

      set
      {
        if ((this._Simulazione != value))
        {
          this.SendPropertyChanging("Simulazione", this._Simulazione, value);
          this._Simulazione = value;
          this.SendPropertyChanged("Simulazione");
        }
      }
    }
    
    /// <summary>
    /// Setting this does not touch Segno, and unlike the other key columns there is no guard
    /// against a loaded Ref_CSTipoCausale. RefreshComputedProperties or a save brings Segno back in
    /// line.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)1, SqlUserTypeId=175)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string TipoCausale
    {
      get
      {
        return AdjustValue(this._TipoCausale, true, (short) 1);
      }

      set
      {
        value = AdjustValue(value, true, (short) 1);
        if ((this._TipoCausale != value))
        {
          this.SendPropertyChanging("TipoCausale", this._TipoCausale, value);
          this._TipoCausale = value;
          this.SendPropertyChanged("TipoCausale");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)9, Precision=(byte)18, Scale=(byte)2, SqlUserTypeId=108, DefaultTS="0")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValoreParteVenduta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal ValoreParteVenduta
    {
      get
      {
        return this._ValoreParteVenduta;
      }

      set
      {
        if ((this._ValoreParteVenduta != value))
        {
          this.SendPropertyChanging("ValoreParteVenduta", this._ValoreParteVenduta, value);
          this._ValoreParteVenduta = value;
          this.SendPropertyChanged("ValoreParteVenduta");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)1, Precision=(byte)1, SqlUserTypeId=104, DefaultTS="false")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Venditadefinitiva", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool Venditadefinitiva
    {
      get
      {
        return this._Venditadefinitiva;
      }

      set
      {
        if ((this._Venditadefinitiva != value))
        {
          this.SendPropertyChanging("Venditadefinitiva", this._Venditadefinitiva, value);
          this._Venditadefinitiva = value;
          this.SendPropertyChanged("Venditadefinitiva");
        }
      }
    }
    
    /// <summary>
    /// Row version. With IsVersion, LINQ to SQL compares it in update and delete statements and
    /// reports a ChangeConflictException when the row changed since it was read. AutoSync.Always
    /// refreshes it after each save.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnEx(Length=(short)8, SqlUserTypeId=189)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public System.Data.Linq.Binary Ts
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

    /// <summary>
    /// Writes the client-side Segno through its setter, so a different value is reported as a
    /// change like any other column.
    /// </summary>
    public override void RefreshComputedProperties()
    {
      this.Segno = this.Segno_Computed;
    }
        
    [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSMovimento_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
    public CF Ref_CF
    {
      get
      {
        return this._Ref_CF.Entity;
      }

      set
      {
        CF previousValue = this._Ref_CF.Entity;
        // The second test lets the first assignment through even when it equals the current null
        // entity, so assigning null still marks the association as assigned.
        if (((previousValue != value) 
              || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_CF");
          if ((previousValue != null))
          {
            // The reference is cleared before this entity is removed from the old CF's set. If
            // that removal calls back into this setter, the nested call finds the old and new
            // values equal and stops.
            this._Ref_CF.Entity = null;
            previousValue.Set_CSMovimento.Remove(this);
          }
          this._Ref_CF.Entity = value;
          if ((value != null))
          {
            // The key field is written directly, not through Cd_CF, whose guard would throw now
            // that the reference is assigned.
            value.Set_CSMovimento.Add(this);
            this._Cd_CF = value.Cd_CF;
          }
          else
          {
            // Clearing the reference also clears the key to null.
            this._Cd_CF = default(string);
          }
          this.SendPropertyChanged("Ref_CF");
        }
      }
    }
    
    /// <summary>
    /// DeleteRule CASCADE only affects schema generation from the mapping; deletes at run time do
    /// not follow it. The setter follows the Ref_CF pattern for Id_CGMovR, as Ref_CGMovT does for
    /// Id_CGMovT.
    /// </summary>
    [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSMovimento_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true, DeleteRule="CASCADE")]
    public CGMovR Ref_CGMovR
    {
      get
      {
        return this._Ref_CGMovR.Entity;
      }

      set
      {
        CGMovR previousValue = this._Ref_CGMovR.Entity;
        if (((previousValue != value) 
              || (this._Ref_CGMovR.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_CGMovR");
          if ((previousValue != null))
          {
            this._Ref_CGMovR.Entity = null;
            previousValue.Set_CSMovimento.Remove(this);
          }
          this._Ref_CGMovR.Entity = value;
          if ((value != null))
          {
            value.Set_CSMovimento.Add(this);
            this._Id_CGMovR = value.Id_CGMovR;
          }
          else
          {
            this._Id_CGMovR = default(Nullable<int>);
          }
          this.SendPropertyChanged("Ref_CGMovR");
        }
      }
    }
    
    [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSMovimento_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true, DeleteRule="CASCADE")]
    public CGMovT Ref_CGMovT
    {
      get
      {
        return this._Ref_CGMovT.Entity;
      }

      set
      {
        CGMovT previousValue = this._Ref_CGMovT.Entity;
        if (((previousValue != value) 
              || (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_CGMovT");
          if ((previousValue != null))
          {
            this._Ref_CGMovT.Entity = null;
            previousValue.Set_CSMovimento.Remove(this);
          }
          this._Ref_CGMovT.Entity = value;
          if ((value != null))
          {
            value.Set_CSMovimento.Add(this);
            this._Id_CGMovT = value.Id_CGMovT;
          }
          else
          {
            this._Id_CGMovT = default(Nullable<int>);
          }
          this.SendPropertyChanged("Ref_CGMovT");
        }
      }
    }
    
    /// <summary>
    /// Same pattern as Ref_CF, keyed on Cd_CS; assigning null sets _Cd_CS to null.
    /// </summary>
    [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSMovimento_CS", Storage="_Ref_CS", ThisKey="Cd_CS", OtherKey="Cd_CS", IsForeignKey=true)]
    public CS Ref_CS
    {
      get
      {
        return this._Ref_CS.Entity;
      }

      set
      {
        CS previousValue = this._Ref_CS.Entity;
        if (((previousValue != value) 
              || (this._Ref_CS.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_CS");
          if ((previousValue != null))
          {
            this._Ref_CS.Entity = null;
            previousValue.Set_CSMovimento.Remove(this);
          }
          this._Ref_CS.Entity = value;
          if ((value != null))
          {
            value.Set_CSMovimento.Add(this);
            this._Cd_CS = value.Cd_CS;
          }
          else
          {
            this._Cd_CS = default(string);
          }
          this.SendPropertyChanged("Ref_CS");
        }
      }
    }
    
    /// <summary>
    /// Same pattern as Ref_CF, keyed on Cd_CSCausale.
    /// </summary>
    [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSMovimento_CSCausale", Storage="_Ref_CSCausale", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale", IsForeignKey=true)]
    public CSCausale Ref_CSCausale
    {
      get
      {
        return this._Ref_CSCausale.Entity;
      }

      set
      {
        CSCausale previousValue = this._Ref_CSCausale.Entity;
        if (((previousValue != value) 
              || (this._Ref_CSCausale.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_CSCausale");
          if ((previousValue != null))
          {
            this._Ref_CSCausale.Entity = null;
            previousValue.Set_CSMovimento.Remove(this);
          }
          this._Ref_CSCausale.Entity = value;
          if ((value != null))
          {
            value.Set_CSMovimento.Add(this);
            this._Cd_CSCausale = value.Cd_CSCausale;
          }
          else
          {
            this._Cd_CSCausale = default(string);
          }
          this.SendPropertyChanged("Ref_CSCausale");
        }
      }
    }
    
    /// <summary>
    /// Parent in the self-reference, which keeps Id_CSMovimento_P and the parent's
    /// Set_CSMovimento_P in step.
    /// </summary>
    [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSMovimento_CSMovimento_P", Storage="_Ref_CSMovimento_P", ThisKey="Id_CSMovimento_P", OtherKey="Id_CSMovimento", IsForeignKey=true)]
    public CSMovimento Ref_CSMovimento_P
    {
      get
      {
        return this._Ref_CSMovimento_P.Entity;
      }

      set
      {
        CSMovimento previousValue = this._Ref_CSMovimento_P.Entity;
        if (((previousValue != value) 
              || (this._Ref_CSMovimento_P.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_CSMovimento_P");
          if ((previousValue != null))
          {
            this._Ref_CSMovimento_P.Entity = null;
            previousValue.Set_CSMovimento_P.Remove(this);
          }
          // Entity is set before Add. Add on the parent's set runs attach_CSMovimento_P, which
          // assigns the same parent back here, and because the old and new values are now equal,
          // that nested call does nothing.
          this._Ref_CSMovimento_P.Entity = value;
          if ((value != null))
          {
            value.Set_CSMovimento_P.Add(this);
            // The parent's Id_CSMovimento is copied at assignment time, whatever value it holds
            // then.
            this._Id_CSMovimento_P = value.Id_CSMovimento;
          }
          else
          {
            this._Id_CSMovimento_P = default(Nullable<int>);
          }
          this.SendPropertyChanged("Ref_CSMovimento_P");
        }
      }
    }
    
    /// <summary>
    /// Reverse side of FK_CSMovimento_CSMovimento_P: the rows whose Id_CSMovimento_P equals this
    /// row's Id_CSMovimento.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSMovimento_CSMovimento_P", Storage="_Set_CSMovimento_P", ThisKey="Id_CSMovimento", OtherKey="Id_CSMovimento_P")]
    public EntitySet<CSMovimento> Set_CSMovimento_P
    {
      get
      {
        return this._Set_CSMovimento_P;
      }

      set
      {
        // Assign replaces the contents of the existing set instead of swapping the instance, so
        // the attach and detach callbacks stay in place.
        this._Set_CSMovimento_P.Assign(value);
      }
    }
    
    /// <summary>
    /// Called when a child is added; pointing the child's Ref_CSMovimento_P here also sets its
    /// Id_CSMovimento_P.
    /// </summary>
    private void attach_CSMovimento_P(CSMovimento entity)
    {
      this.SendPropertyChanging("Ref_CSMovimento_P");
      entity.Ref_CSMovimento_P = this;
    }
    
    /// <summary>
    /// Called when a child is removed; setting the child's reference to null also clears its
    /// Id_CSMovimento_P.
    /// </summary>
    private void detach_CSMovimento_P(CSMovimento entity)
    {
      this.SendPropertyChanging("Ref_CSMovimento_P");
      entity.Ref_CSMovimento_P = null;
    }

    //-----------------------------------------------------------------------
    public override bool ValidateChecks_All(List<string> messages = null)
    {
      // A null list is replaced by a local one. Failures still affect the return value, but their
      // names do not reach the caller.
      if (messages == null)
        messages = new List<string>();

      bool isAllChkValid = true;

      // Both checks run with no early exit, so every failing check's name is collected. For
      // PercentualeAmmortamento 120 and PercentualeOrdinario 50, the list gains only
      // CK_CSMovimento_PercentualeAmmortamento and the result is false.
      if (!ValidateCheck_CK_CSMovimento_PercentualeAmmortamento(messages))
        isAllChkValid = false;

      if (!ValidateCheck_CK_CSMovimento_PercentualeOrdinario(messages))
        isAllChkValid = false;

      return isAllChkValid;
    }

    //-----------------------------------------------------------------------
    [Tornenix.DBM.Attributes.CheckMethod(Name="CK_CSMovimento_PercentualeAmmortamento", SourceCS="PercentualeAmmortamento >= 0 && PercentualeAmmortamento <= 100", SourceSQL="([PercentualeAmmortamento] >= 0 and [PercentualeAmmortamento] <= 100)", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.PercentualeAmmortamento, 0), sf.LE({0}.PercentualeAmmortamento, 100)))", Columns="PercentualeAmmortamento")]
    public bool ValidateCheck_CK_CSMovimento_PercentualeAmmortamento(List<string> messages)
    {
      // Bounds are inclusive, matching the SQL check: 0 and 100 pass, while 100.00000001 and -0.5
      // fail.
      if (PercentualeAmmortamento >= 0 && PercentualeAmmortamento <= 100)
        return true;

      // The check's name, not a descriptive message, is what goes into the list.
      messages.Add("CK_CSMovimento_PercentualeAmmortamento"); 
      return false;
    }

    //-----------------------------------------------------------------------
    [Tornenix.DBM.Attributes.CheckMethod(Name="CK_CSMovimento_PercentualeOrdinario", SourceCS="PercentualeOrdinario >= 0 && PercentualeOrdinario <= 100", SourceSQL="([PercentualeOrdinario] >= 0 and [PercentualeOrdinario] <= 100)", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.PercentualeOrdinario, 0), sf.LE({0}.PercentualeOrdinario, 100)))", Columns="PercentualeOrdinario")]
    public bool ValidateCheck_CK_CSMovimento_PercentualeOrdinario(List<string> messages)
    {
      if (PercentualeOrdinario >= 0 && PercentualeOrdinario <= 100)
        return true;

      messages.Add("CK_CSMovimento_PercentualeOrdinario"); 
      return false;
    }

    /// <summary>
    /// ISqlIdentity access to the identity key. Both directions go through Id_CSMovimento, so a set
    /// sends the same change notifications.
    /// </summary>
    public int SqlIdentityProperty { get => this.Id_CSMovimento; set => this.Id_CSMovimento = value; }
  } // End of class
} // End of namespace
