/*
 * Maps rows of the dbo.MGUbicazione table, keyed by the pair Cd_MG and Cd_MGUbicazione, to an
 * entity for LINQ to SQL. Property setters turn null into empty strings, trim trailing spaces, and
 * raise changing and changed events around each write. Key lookups all go through findByPK, with
 * an optional dynamic-LINQ filter and projection, and return an entity, a projected object or a
 * raw data reader. Child rows sit in EntitySets whose attach and detach callbacks set the child's
 * back reference, while Ref_MG keeps Cd_MG in step with the parent MG. AttachToContext needs a
 * context with deferred loading turned off, and the validation methods repeat the table's CHECK
 * constraints in code.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Data.Common;
using Tornenix.Linq.Dynamic;
using System.Reflection.Emit;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
  [TableEx(Description = "dbo.MGUbicazione", PrimaryKeys = "Cd_MG,Cd_MGUbicazione", IsView = false)]
  [Table(Name = "dbo.MGUbicazione")]
  [DebuggerDisplay("MGUbicazione [{Cd_MG},{Cd_MGUbicazione}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  [Serializable]
  public class MGUbicazione : IEntity<MGUbicazione>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGUbicazione>
  {
    /// <summary>
    /// Cache for Context. It stays null until Context is first read.
    /// </summary>
    private DC context;

    /// <summary>
    /// Serialized under the name "$ChangeTracker". Its ChangeAction decides whether AttachToContext
    /// also attaches child rows.
    /// </summary>
    [JsonProperty("$ChangeTracker")]
    public ChangeTracker<MGUbicazione> _ChangeTracker { get; set; }
    /// <summary>
    /// Fetched through GetDataContext on first use and cached. If the lookup returns null, it is
    /// tried again on the next read.
    /// </summary>
    public DC Context { get { return context ?? (context = this.GetDataContext<MGUbicazione, DC>()); } }

    #region INotifyPropertyChanging, INotifyPropertyChanged implementation.

    /// <summary>
    /// One shared instance with an empty property name is sent for every changing event, so
    /// PropertyChanging handlers cannot tell which property is about to change.
    /// </summary>
    private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

    private PropertyChangingEventHandler PropertyChangingEvent;

    public event PropertyChangingEventHandler PropertyChanging { add { PropertyChangingEvent += value; } remove { PropertyChangingEvent -= value; } }
    /// <summary>
    /// Raised before every field write and before each child attach or detach, which lets a
    /// tracking context record the original values.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if (PropertyChangingEvent != null)
        PropertyChangingEvent(this, emptyChangingEventArgs);
    }

    private PropertyChangedEventHandler PropertyChangedEvent;
    public event PropertyChangedEventHandler PropertyChanged { add { PropertyChangedEvent += value; } remove { PropertyChangedEvent -= value; } }
    /// <summary>
    /// Unlike SendPropertyChanging, this creates new args each time, carrying the name of the
    /// changed property or association.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if (PropertyChangedEvent != null)
        PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    #region Column definition
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Cd_MG;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Cd_MGUbicazione;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Descrizione;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;

    /// <summary>
    /// Starts as default, so HasLoadedOrAssignedValue stays false until Ref_MG is assigned or
    /// loaded. That flag decides whether Cd_MG may still be changed directly.
    /// </summary>
    private EntityRef<MG> _Ref_MG;

    private EntitySet<ARMGUbicazione> _Set_ARMGUbicazione;

    private EntitySet<DORig> _Set_DoRig_MGUbicazione_A;

    private EntitySet<DORig> _Set_DoRig_MGUbicazione_P;

    private EntitySet<MGMov> _Set_MGMov;

    private EntitySet<MGOrdImp> _Set_MGOrdImp;

    /// <summary>
    /// Holds PRBLAttivita rows linked through FK_PrBLAttivita_MGUbicazione.
    /// </summary>
    private EntitySet<PRBLAttivita> _Set_MGUbicazione;

    private EntitySet<PRBLMateriale> _Set_PRBLMateriale;

    private EntitySet<PRTRMateriale> _Set_PrTRMateriale_MGUbicazione_A;

    private EntitySet<PRTRMateriale> _Set_PrTRMateriale_MGUbicazione_P;

    private EntitySet<PRVRAttivita> _Set_PrVRAttivita;

    private EntitySet<PRVRMateriale> _Set_PrVRMateriale;

    /// <summary>
    /// String fields start empty rather than null, and _Ts stays null until the database generates
    /// it. Each EntitySet is given its attach and detach callbacks, so adding a row to a set points
    /// that row back at this entity.
    /// </summary>
    public MGUbicazione()
    {
      _ChangeTracker = new ChangeTracker<MGUbicazione>();
      _Cd_MG = string.Empty;
      _Cd_MGUbicazione = string.Empty;
      _Descrizione = string.Empty;
      _Ref_MG = default(EntityRef<MG>);
      _Set_ARMGUbicazione = new EntitySet<ARMGUbicazione>(attach_ARMGUbicazione, detach_ARMGUbicazione);
      _Set_DoRig_MGUbicazione_A = new EntitySet<DORig>(attach_DoRig_MGUbicazione_A, detach_DoRig_MGUbicazione_A);
      _Set_DoRig_MGUbicazione_P = new EntitySet<DORig>(attach_DoRig_MGUbicazione_P, detach_DoRig_MGUbicazione_P);
      _Set_MGMov = new EntitySet<MGMov>(attach_MGMov, detach_MGMov);
      _Set_MGOrdImp = new EntitySet<MGOrdImp>(attach_MGOrdImp, detach_MGOrdImp);
      _Set_MGUbicazione = new EntitySet<PRBLAttivita>(attach_MGUbicazione, detach_MGUbicazione);
      _Set_PRBLMateriale = new EntitySet<PRBLMateriale>(attach_PRBLMateriale, detach_PRBLMateriale);
      _Set_PrTRMateriale_MGUbicazione_A = new EntitySet<PRTRMateriale>(attach_PrTRMateriale_MGUbicazione_A, detach_PrTRMateriale_MGUbicazione_A);
      _Set_PrTRMateriale_MGUbicazione_P = new EntitySet<PRTRMateriale>(attach_PrTRMateriale_MGUbicazione_P, detach_PrTRMateriale_MGUbicazione_P);
      _Set_PrVRAttivita = new EntitySet<PRVRAttivita>(attach_PrVRAttivita, detach_PrVRAttivita);
      _Set_PrVRMateriale = new EntitySet<PRVRMateriale>(attach_PrVRMateriale, detach_PrVRMateriale);
    }

    /// <summary>
    /// Runs before serialization. It trims trailing spaces from the code and description, and
    /// replaces a null Ts with 8 zero bytes so a value is always written. Cd_MG is left as it is.
    /// </summary>
    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context)
    {
      _Cd_MGUbicazione = _Cd_MGUbicazione.NullSafeTrimEnd() ?? string.Empty;
      _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
      _Ts = _Ts ?? new System.Data.Linq.Binary(new byte[8]);
    }

    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context) { }

    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context) { }

    /// <summary>
    /// Trims the fields again after deserialization. There is no empty-string fallback here, but
    /// the getters already return empty for a null field.
    /// </summary>
    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context)
    {
      _Cd_MGUbicazione = _Cd_MGUbicazione.NullSafeTrimEnd();
      _Descrizione = _Descrizione.NullSafeTrimEnd();
    }

    #endregion

    #region Primary Key
    /// <summary>
    /// Holds the composite key in column order: Cd_MG first, then Cd_MGUbicazione.
    /// </summary>
    public class PK : IPK
    {
      public string Cd_MG;
      public string Cd_MGUbicazione;

      public static List<string> Columns { get { return columns; } }

      public PK(string Cd_MG, string Cd_MGUbicazione)
      {
        this.Cd_MG = Cd_MG;
        this.Cd_MGUbicazione = Cd_MGUbicazione;
      }

      /// <summary>
      /// The array must hold two strings in key order. A shorter array throws
      /// IndexOutOfRangeException, and an element that is not a string throws InvalidCastException.
      /// </summary>
      public PK(object[] pk)
      {
        Cd_MG = (string)pk[0];
        Cd_MGUbicazione = (string)pk[1];
      }

      /// <summary>
      /// Builds a dynamic-LINQ predicate that matches both key columns. A non-blank extraFilter is
      /// combined with &amp;&amp; and both sides are wrapped in parentheses, so an || inside the
      /// extra filter cannot escape the key match; a null or whitespace extraFilter returns the key
      /// predicate alone.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null)
      {
        var result = "Cd_MG = " + Cd_MG.ToDLinq() + " && Cd_MGUbicazione = " + Cd_MGUbicazione.ToDLinq();
        if (extraFilter.IsNullOrWhiteSpace())
          return result;
        return "({0}) && ({1})".Merge(result, extraFilter);
      }

      /// <summary>
      /// Joins the two key parts with no separator. For example, ("MG1", "U1") gives "MG1U1".
      /// </summary>
      public override string ToString()
      {
        return string.Concat(Cd_MG.ToString(), Cd_MGUbicazione.ToString());
      }

      /// <summary>
      /// A single static list. Columns, PKList1 and PKList2 all return this same instance.
      /// </summary>
      static List<string> columns = new List<string> { "Cd_MG", "Cd_MGUbicazione" };
    }

    public static List<string> PKList1 { get { return PK.Columns; } }

    public List<string> PKList2 => PK.Columns;

    /// <summary>
    /// Returns PK1 boxed as an object, so each read also builds a new PK.
    /// </summary>
    public object PK0 { get { return this.PK1; } }

    public PK PK1 { get { return new PK(Cd_MG, Cd_MGUbicazione); } }

    /// <summary>
    /// Lists the key values in the same order that PK(object[]) reads them.
    /// </summary>
    public object[] PK2 { get { return new object[] { Cd_MG, Cd_MGUbicazione }; } }

    /// <summary>
    /// Only builds a query over both key columns and does not run it. Every FindByPK and FindByPK1
    /// overload starts from here.
    /// </summary>
    static IQueryable<MGUbicazione> findByPK(DC dc, string Cd_MG, string Cd_MGUbicazione)
    {
      return dc.MGUbicazione.Where(e => e.Cd_MG == Cd_MG && e.Cd_MGUbicazione == Cd_MGUbicazione);
    }

    /// <summary>
    /// An extraWhere string is parsed as dynamic LINQ and added to the query. FirstOrDefault
    /// returns null when nothing matches the key and filter.
    /// </summary>
    public static MGUbicazione FindByPK(DC dc, string Cd_MG, string Cd_MGUbicazione, string extraWhere = null)
    {
      var query = findByPK(dc, Cd_MG, Cd_MGUbicazione);
      if (extraWhere != null) query = query.Where(extraWhere);
      return query.FirstOrDefault();
    }

    public static MGUbicazione FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);
    }

    public static MGUbicazione FindByPK(DC dc, object[] pk, string extraWhere = null)
    {
      return FindByPK(dc, new PK(pk), extraWhere);
    }

    /// <summary>
    /// extraWhere is applied before the projection, so extraWhere can name any member of the
    /// entity, projected or not. Returns null when no row matches, otherwise the first row.
    /// </summary>
    public static object FindByPK(DC dc, string projection, string Cd_MG, string Cd_MGUbicazione, string extraWhere = null)
    {
      // Typed as a plain IQueryable because the dynamic Select below yields a runtime-built type
      // rather than MGUbicazione.
      IQueryable query = findByPK(dc, Cd_MG, Cd_MGUbicazione);
      if (extraWhere != null)
        query = query.Where(extraWhere);
      // The projection is a dynamic-LINQ member list wrapped as "new(...)". For example,
      // "Descrizione" becomes "new(Descrizione)", giving an object with one Descrizione property.
      if (projection != null)
        query = query.Select("new(" + projection + ")");
      // Runs the query and loads every matching row into a list. Because the key is filtered in
      // full, this is at most the one row with that key.
      var result = ((IEnumerable<object>)query).ToList();
      return result.Count == 0 ? null : result[0];
    }

    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);
    }

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }

    /// <summary>
    /// Builds the same query as the projecting FindByPK but, instead of loading objects, runs the
    /// SQL command LINQ to SQL generates for it and returns the open reader. The caller has to read
    /// and dispose it.
    /// </summary>
    public static DbDataReader FindByPK1(DC dc, string projection, string Cd_MG, string Cd_MGUbicazione, string extraWhere = null)
    {
      IQueryable query = findByPK(dc, Cd_MG, Cd_MGUbicazione);
      if (extraWhere != null)
        query = query.Where(extraWhere);
      if (projection != null)
        query = query.Select("new(" + projection + ")");
      // DbCommand.ExecuteReader requires the command's connection to be open when this runs.
      return dc.GetCommand(query).ExecuteReader();
    }

    public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);
    }

    /// <summary>
    /// Same as the PK overload of FindByPK1, except the key comes as an array in PK column order.
    /// </summary>
    public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }
    #endregion

    #region Extended methods

    /// <summary>
    /// Registers this entity with dc through AttachEntity, and for an inserted entity also its
    /// child rows. A context with DeferredLoadingEnabled throws first, before anything is attached.
    /// </summary>
    public void AttachToContext(DC dc)
    {
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      dc.AttachEntity(this);

      // Child sets are attached only when this entity is itself an Insert. Each child runs its own
      // AttachToContext, so the cascade goes deeper through the children's own sets.
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_ARMGUbicazione.ForEach(e => e.AttachToContext(dc));
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_DoRig_MGUbicazione_A.ForEach(e => e.AttachToContext(dc));
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_DoRig_MGUbicazione_P.ForEach(e => e.AttachToContext(dc));
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_MGMov.ForEach(e => e.AttachToContext(dc));
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_MGOrdImp.ForEach(e => e.AttachToContext(dc));
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_MGUbicazione.ForEach(e => e.AttachToContext(dc));
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_PRBLMateriale.ForEach(e => e.AttachToContext(dc));
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_PrTRMateriale_MGUbicazione_A.ForEach(e => e.AttachToContext(dc));
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_PrTRMateriale_MGUbicazione_P.ForEach(e => e.AttachToContext(dc));
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_PrVRAttivita.ForEach(e => e.AttachToContext(dc));
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        Set_PrVRMateriale.ForEach(e => e.AttachToContext(dc));
    }

    /// <summary>
    /// Copies only the four column values. The clone gets a new change tracker and empty child sets
    /// from the constructor, no Ref_MG, and no cached context.
    /// </summary>
    public MGUbicazione Clone()
    {
      return new MGUbicazione()
      {
        _Cd_MG = _Cd_MG,
        _Cd_MGUbicazione = _Cd_MGUbicazione,
        _Descrizione = _Descrizione,
        _Ts = _Ts
      };
    }
    #endregion

    public override string ToString()
    {
      return String.Format("MGUbicazione(Cd_MG: {0},Cd_MGUbicazione: {1})", _Cd_MG, _Cd_MGUbicazione);
    }

    [ColumnEx(Length = 5, VEName = "MG", VEOtherKey = "Cd_MG", CheckName = "CK_MGUbicazione_Cd_MG", CheckExpr = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
    [Column(Storage = "_Cd_MG", DbType = "char(5) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cd_MG
    {
      // Returns empty instead of null. Ref_MG can set the field to null.
      get { return this._Cd_MG ?? string.Empty; }
      set
      {
        // Null becomes empty, but unlike the other string setters this one does not trim the
        // value.
        value = value ?? string.Empty;
        if (_Cd_MG != value)
        {
          // Once Ref_MG has been assigned or loaded, the key has to be changed through Ref_MG. A
          // direct change that differs from the current value throws here.
          if (_Ref_MG.HasLoadedOrAssignedValue)
          {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging();
          this._Cd_MG = value;
          this.SendPropertyChanged("Cd_MG");
        }
      }
    }

    [Column(Storage = "_Cd_MGUbicazione", DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 20, Description = "Codice Ubicazione associata al magazzino.", CheckName = "CK_MGUbicazione_Cd_MGUbicazione", CheckExpr = "([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS AND [Cd_MGUbicazione]<>'')")]
    public string Cd_MGUbicazione
    {
      get { return this._Cd_MGUbicazione ?? string.Empty; }
      set
      {
        value = value ?? string.Empty;
        // Trailing spaces are removed before comparing, so setting "A1  " over a stored "A1"
        // raises no events.
        value = value.TrimEnd();
        if (_Cd_MGUbicazione != value)
        {
          this.SendPropertyChanging();
          this._Cd_MGUbicazione = value;
          this.SendPropertyChanged("Cd_MGUbicazione");
        }
      }
    }

    [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 50, DefaultTS = "\"\"", Description = "Descrizione dell'ubicazione.")]
    public string Descrizione
    {
      get { return this._Descrizione ?? string.Empty; }
      set
      {
        value = value ?? string.Empty;
        // Trimmed the same way as Cd_MGUbicazione, so only trailing spaces are removed. An
        // all-space value becomes empty.
        value = value.TrimEnd();
        if (_Descrizione != value)
        {
          this.SendPropertyChanging();
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }

    /// <summary>
    /// A version column generated by the database. With IsVersion, LINQ to SQL uses it for
    /// optimistic concurrency checks, and AutoSync.Always reloads it after each insert and update.
    /// </summary>
    [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
    [ColumnEx(Length = 8)]
    public System.Data.Linq.Binary Ts
    {
      get { return this._Ts; }
      set
      {
        if (_Ts != value)
        {
          this.SendPropertyChanging();
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }

    /// <summary>
    /// Keeps the parent reference, the foreign key and the parent's Set_MGUbicazione in step.
    /// Assigning the parent copies its Cd_MG straight into the field, skipping the Cd_MG setter,
    /// which would throw at this point.
    /// </summary>
    [Association(Name = "FK_MGUbicazione_MG", Storage = "_Ref_MG",
      ThisKey = "Cd_MG", OtherKey = "Cd_MG", IsForeignKey = true, DeleteRule="CASCADE", DeleteOnNull = true)]
    [ColumnRef(CanBeNull = false)]
    public MG Ref_MG
    {
      get { return this._Ref_MG.Entity; }
      set
      {
        MG previousValue = this._Ref_MG.Entity;
        // The first assignment always runs while nothing has been loaded or assigned, even if the
        // value is the same, for example null over null.
        if (((previousValue != value)
          || (_Ref_MG.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            // The reference is cleared before this entity is removed from the old parent's set.
            this._Ref_MG.Entity = null;
            previousValue.Set_MGUbicazione.Remove(this);
          }
          this._Ref_MG.Entity = value;
          if ((value != null))
          {
            value.Set_MGUbicazione.Add(this);
            this._Cd_MG = value.Cd_MG;
          }
          else
          {
            // Clearing the parent nulls the key field, and the Cd_MG getter then reads it back as
            // empty.
            this._Cd_MG = default(string);
          }
          this.SendPropertyChanged("Ref_MG");
        }
      }
    }

    /// <summary>
    /// The setter uses EntitySet.Assign, which replaces the set's contents and fires the detach and
    /// attach callbacks for the removed and added rows.
    /// </summary>
    [Association(Name = "FK_ARMGUbicazione_MGUbicazione", Storage = "_Set_ARMGUbicazione",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
    public EntitySet<ARMGUbicazione> Set_ARMGUbicazione
    {
      get { return this._Set_ARMGUbicazione; }
      set { this._Set_ARMGUbicazione.Assign(value); }
    }
    /// <summary>
    /// Runs when a row is added to the set. Raising changing here first and then pointing the row's
    /// back reference at this entity keeps both sides of the link in step.
    /// </summary>
    private void attach_ARMGUbicazione(ARMGUbicazione entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MGUbicazione = this;
    }
    private void detach_ARMGUbicazione(ARMGUbicazione entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MGUbicazione = null;
    }

    /// <summary>
    /// DORig links here in two ways, through its _A columns and through its _P columns, so it has
    /// two separate sets. This one matches on Cd_MG_A and Cd_MGUbicazione_A.
    /// </summary>
    [Association(Name = "FK_DORig_MGUbicazione_A", Storage = "_Set_DoRig_MGUbicazione_A",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG_A,Cd_MGUbicazione_A")]
    public EntitySet<DORig> Set_DoRig_MGUbicazione_A
    {
      get { return this._Set_DoRig_MGUbicazione_A; }
      set { this._Set_DoRig_MGUbicazione_A.Assign(value); }
    }
    private void attach_DoRig_MGUbicazione_A(DORig entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione_A = this;
    }
    private void detach_DoRig_MGUbicazione_A(DORig entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione_A = null;
    }

    /// <summary>
    /// The second DORig link, matched on Cd_MG_P and Cd_MGUbicazione_P.
    /// </summary>
    [Association(Name = "FK_DORig_MGUbicazione_P", Storage = "_Set_DoRig_MGUbicazione_P",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG_P,Cd_MGUbicazione_P")]
    public EntitySet<DORig> Set_DoRig_MGUbicazione_P
    {
      get { return this._Set_DoRig_MGUbicazione_P; }
      set { this._Set_DoRig_MGUbicazione_P.Assign(value); }
    }
    private void attach_DoRig_MGUbicazione_P(DORig entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione_P = this;
    }
    private void detach_DoRig_MGUbicazione_P(DORig entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione_P = null;
    }

    [Association(Name = "FK_MGMov_MGUbicazione", Storage = "_Set_MGMov",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
    public EntitySet<MGMov> Set_MGMov
    {
      get { return this._Set_MGMov; }
      set { this._Set_MGMov.Assign(value); }
    }
    private void attach_MGMov(MGMov entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione = this;
    }
    private void detach_MGMov(MGMov entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione = null;
    }

    [Association(Name = "FK_MGOrdImp_MGUbicazione", Storage = "_Set_MGOrdImp",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
    public EntitySet<MGOrdImp> Set_MGOrdImp
    {
      get { return this._Set_MGOrdImp; }
      set { this._Set_MGOrdImp.Assign(value); }
    }
    private void attach_MGOrdImp(MGOrdImp entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MGUbicazione = this;
    }
    private void detach_MGOrdImp(MGOrdImp entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MGUbicazione = null;
    }

    /// <summary>
    /// The property named Set_MGUbicazione holds PRBLAttivita rows. It is the association that
    /// AttachToContext walks under this name.
    /// </summary>
    [Association(Name = "FK_PrBLAttivita_MGUbicazione", Storage = "_Set_MGUbicazione",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
    public EntitySet<PRBLAttivita> Set_MGUbicazione
    {
      get { return this._Set_MGUbicazione; }
      set { this._Set_MGUbicazione.Assign(value); }
    }
    private void attach_MGUbicazione(PRBLAttivita entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione = this;
    }
    private void detach_MGUbicazione(PRBLAttivita entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione = null;
    }

    [Association(Name = "FK_PrBLMateriale_MGUbicazione", Storage = "_Set_PRBLMateriale",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
    public EntitySet<PRBLMateriale> Set_PRBLMateriale
    {
      get { return this._Set_PRBLMateriale; }
      set { this._Set_PRBLMateriale.Assign(value); }
    }
    private void attach_PRBLMateriale(PRBLMateriale entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MGUbicazione = this;
    }
    private void detach_PRBLMateriale(PRBLMateriale entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MGUbicazione = null;
    }

    /// <summary>
    /// Like DORig, PRTRMateriale links here twice. This set matches on its _A key columns.
    /// </summary>
    [Association(Name = "FK_PrTRMateriale_MGUbicazione_A", Storage = "_Set_PrTRMateriale_MGUbicazione_A",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG_A,Cd_MGUbicazione_A")]
    public EntitySet<PRTRMateriale> Set_PrTRMateriale_MGUbicazione_A
    {
      get { return this._Set_PrTRMateriale_MGUbicazione_A; }
      set { this._Set_PrTRMateriale_MGUbicazione_A.Assign(value); }
    }
    private void attach_PrTRMateriale_MGUbicazione_A(PRTRMateriale entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione_A = this;
    }
    private void detach_PrTRMateriale_MGUbicazione_A(PRTRMateriale entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione_A = null;
    }

    /// <summary>
    /// The PRTRMateriale set matched on its _P key columns.
    /// </summary>
    [Association(Name = "FK_PrTRMateriale_MGUbicazione_P", Storage = "_Set_PrTRMateriale_MGUbicazione_P",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG_P,Cd_MGUbicazione_P")]
    public EntitySet<PRTRMateriale> Set_PrTRMateriale_MGUbicazione_P
    {
      get { return this._Set_PrTRMateriale_MGUbicazione_P; }
      set { this._Set_PrTRMateriale_MGUbicazione_P.Assign(value); }
    }
    private void attach_PrTRMateriale_MGUbicazione_P(PRTRMateriale entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione_P = this;
    }
    private void detach_PrTRMateriale_MGUbicazione_P(PRTRMateriale entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione_P = null;
    }

    [Association(Name = "FK_PrVRAttivita_MGUbicazione", Storage = "_Set_PrVRAttivita",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
    public EntitySet<PRVRAttivita> Set_PrVRAttivita
    {
      get { return this._Set_PrVRAttivita; }
      set { this._Set_PrVRAttivita.Assign(value); }
    }
    private void attach_PrVRAttivita(PRVRAttivita entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione = this;
    }
    private void detach_PrVRAttivita(PRVRAttivita entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione = null;
    }

    [Association(Name = "FK_PrVRMateriale_MGUbicazione", Storage = "_Set_PrVRMateriale",
      ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
    public EntitySet<PRVRMateriale> Set_PrVRMateriale
    {
      get { return this._Set_PrVRMateriale; }
      set { this._Set_PrVRMateriale.Assign(value); }
    }
    private void attach_PrVRMateriale(PRVRMateriale entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione = this;
    }
    private void detach_PrVRMateriale(PRVRMateriale entity)
    {
      this.SendPropertyChanging();
      entity.Ref_MgUbicazione = null;
    }

    #region CheckExpr
    /// <summary>
    /// Repeats the database constraint CK_MGUbicazione_Cd_MG in code. On failure it adds the
    /// constraint name to messages and returns false; the Message text is empty.
    /// </summary>
    [CheckInfo(Name = "CK_MGUbicazione_Cd_MG", SourceTS = "{0}.Cd_MG.trimEnd().isUpperCase()", Message = "", Columns = "Cd_MG")]
    public bool ValidateCheck_CK_MGUbicazione_Cd_MG(List<string> messages)
    {
      if (Cd_MG.NnIsUpper())
        return true;
      messages.Add("CK_MGUbicazione_Cd_MG");
      return false;
    }

    /// <summary>
    /// Also fails when the trimmed code is empty. For example, "   " trims to "" and adds
    /// "CK_MGUbicazione_Cd_MGUbicazione" to messages.
    /// </summary>
    [CheckInfo(Name = "CK_MGUbicazione_Cd_MGUbicazione", SourceTS = "{0}.Cd_MGUbicazione.trimEnd().isUpperCase() && !!{0}.Cd_MGUbicazione.trimEnd()", Message = "", Columns = "Cd_MGUbicazione")]
    public bool ValidateCheck_CK_MGUbicazione_Cd_MGUbicazione(List<string> messages)
    {
      if (Cd_MGUbicazione.NnIsUpper() && Cd_MGUbicazione.TrimEnd() != string.Empty)
        return true;
      messages.Add("CK_MGUbicazione_Cd_MGUbicazione");
      return false;
    }

    #endregion

    #region ValidateChecks_All
    /// <summary>
    /// Runs every check without stopping at the first failure, so messages collects the name of
    /// each failed constraint. When messages is null, a local list is used and dropped, and only
    /// the bool reaches the caller.
    /// </summary>
    public bool ValidateChecks_All(List<string> messages = null)
    {
      messages = messages ?? new List<string>();
      var result = true;
      if (!ValidateCheck_CK_MGUbicazione_Cd_MG(messages)) result = false;
      if (!ValidateCheck_CK_MGUbicazione_Cd_MGUbicazione(messages)) result = false;
      return result;
    }
    #endregion
  }
}
