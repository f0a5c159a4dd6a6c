/*
 * Maps one row of the dbo.PRAttivita table to a LINQ to SQL entity. Setters trim trailing spaces,
 * replace null with a default, and raise change events only when the stored value really changes.
 * The resource reference and the three child sets keep both sides of each association in step
 * through attach and detach callbacks. Static helpers look a row up by its single-column key as a
 * tracked entity, a projected object or a raw data reader. JSON hooks trim the string fields, the
 * validate methods repeat the database check constraints in memory, and AttachToContext needs a
 * context with deferred loading turned off.
 */
namespace Tornenix.Sme.QDM.ADB {
 using System;
 using System.Collections.Generic;
 using System.Data;
 using System.Data.Linq;
 using System.Data.Common;
 using System.Data.Linq.Mapping;
 using System.Linq;
 using Tornenix.Linq.Dynamic;
 using System.Linq.Expressions;
 using System.ComponentModel;
 using System.Runtime.Serialization;
 using Newtonsoft.Json;
 using Tornenix.Sme.Core;
 using Tornenix.Sme.Core.DataModels;
 using Tornenix.Sme.Core.Extensions;
 using Tornenix.Sme.QDM.ADB;
 

 /// <summary>
 /// Entity class whose column properties point LINQ to SQL at the private fields below through
 /// Storage, so rows read from the database fill those fields directly instead of going through the
 /// setters.
 /// </summary>
 [global::System.Diagnostics.DebuggerDisplay("PRAttivita [{Cd_PRAttivita}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
 [global::System.Serializable()]
 [global::Tornenix.Sme.Core.DataModels.TableEx(Description = "dbo.PRAttivita", IsView = false, PrimaryKeys = "Cd_PRAttivita")]
 [global::System.Data.Linq.Mapping.Table(Name="dbo.PRAttivita")]
 public class PRAttivita : IEntity<PRAttivita>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRAttivita> {

  /// <summary>
  /// Serialized under the "$ChangeTracker" name; its ChangeAction decides in AttachToContext
  /// whether the child sets are attached along with this row.
  /// </summary>
  [JsonProperty("$ChangeTracker")]
  public ChangeTracker<PRAttivita> _ChangeTracker {
   get; 
   set; 
  }

  /// <summary>
  /// Cached after the first non-null lookup, so later calls reuse that context; while the lookup
  /// returns null, every call repeats it.
  /// </summary>
  private DC context;
  public DC Context {
   get {
    return context ?? (context = this.GetDataContext<PRAttivita, DC>());  
   }
  }

  #region Event handlers
  #region PropertyChanging

  /// <summary>
  /// One shared instance with an empty property name, so PropertyChanging never says which property
  /// is about to change and no allocation happens per change.
  /// </summary>
  private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
  public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
  protected virtual void SendPropertyChanging() {
   if (PropertyChanging != null) {
    PropertyChanging(this, emptyChangingEventArgs);
   }
  }

  #endregion
  #region PropertyChanged
  public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// Unlike PropertyChanging, this event carries the property name, and each setter calls it only
  /// after the field has been written.
  /// </summary>
  protected virtual void SendPropertyChanged(String propertyName) {
   if (PropertyChanged != null) {
    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
   }
  }

  #endregion  
  #endregion

  /// <summary>
  /// Backing fields hidden from the editor; code in this class that sets them directly, such as
  /// Clone, skips the trimming, the defaults and the change events of the public properties.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  string _Cd_PRAttivita;
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  string _Cd_PRRisorsa;
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  string _Descrizione;
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  bool _DurataUI;
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  bool _MaterialiUI;
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  string _NotePrAttivita;
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  int _NoteUI;
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  int _QuantitaUI;
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  bool _ScartiUI;
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  Binary _Ts;
  /// <summary>
  /// Starts empty, so HasLoadedOrAssignedValue is false until the parent is loaded or assigned, and
  /// only then does the Cd_PRRisorsa setter start refusing changes.
  /// </summary>
  EntityRef<PRRisorsa> _Ref_PRRisorsa;
  EntitySet<DBFase> _Set_DBFase;
  EntitySet<DODBAttivita> _Set_DODBAttivita;
  EntitySet<PRAttivitaRisorsa> _Set_PRAttivitaRisorsa;

  /// <summary>
  /// The defaults match the column defaults and check rules: empty codes, the placeholder
  /// description, false flags, zero for both UI modes, and an 8-byte timestamp that the database
  /// replaces.
  /// </summary>
  public PRAttivita() {
   _ChangeTracker = new ChangeTracker<PRAttivita>();
   this._Cd_PRAttivita = string.Empty;
   this._Cd_PRRisorsa = string.Empty;
   this._Descrizione = "<Descrizione mancante>";
   this._DurataUI = false;
   this._MaterialiUI = false;
   this._NoteUI = 0;
   this._QuantitaUI = 0;
   this._ScartiUI = false;
   this._Ts = new byte[8];
   this._Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
   // Each set gets attach and detach callbacks, so adding a child to a set also points that
   // child's Ref_PRAttivita back at this instance, and removing it clears that reference.
   this._Set_DBFase = new EntitySet<DBFase>(new Action<DBFase>(this.attach_DBFase), new Action<DBFase>(this.detach_DBFase));
   this._Set_DODBAttivita = new EntitySet<DODBAttivita>(new Action<DODBAttivita>(this.attach_DODBAttivita), new Action<DODBAttivita>(this.detach_DODBAttivita));
   this._Set_PRAttivitaRisorsa = new EntitySet<PRAttivitaRisorsa>(new Action<PRAttivitaRisorsa>(this.attach_PRAttivitaRisorsa), new Action<PRAttivitaRisorsa>(this.detach_PRAttivitaRisorsa));
  }

  #region OnJson-methods
  [OnSerializing]
  public void OnJsonSerializing(StreamingContext context) {
   // These callbacks change the live fields, not a copy, so after serializing, this instance
   // itself holds trimmed strings; OnJsonSerialized turns an empty note back into null.
   _Cd_PRAttivita = _Cd_PRAttivita.NullSafeTrimEnd() ?? string.Empty;
   _Cd_PRRisorsa = _Cd_PRRisorsa.NullSafeTrimEnd() ?? string.Empty;
   _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
   // The note column allows null, but here a null note is written out as an empty string.
   _NotePrAttivita = _NotePrAttivita.NullSafeTrimEnd() ?? string.Empty;
  }

  /// <summary>
  /// Runs the deserialization cleanup on the live object once writing has finished, so the fields
  /// are trimmed again and an empty note ends up as null on this instance.
  /// </summary>
  [OnSerialized]
  public void OnJsonSerialized(StreamingContext context) {
   this.OnJsonDeserialized(context);
  }

  [OnDeserializing]
  public void OnJsonDeserializing(StreamingContext context) {
  }

  /// <summary>
  /// The code fields may stay null here, because they get no fallback; the Cd_PRAttivita and
  /// Cd_PRRisorsa getters still return an empty string for them.
  /// </summary>
  [OnDeserialized]
  public void OnJsonDeserialized(StreamingContext context) {
   _Cd_PRAttivita = _Cd_PRAttivita.NullSafeTrimEnd();
   _Cd_PRRisorsa = _Cd_PRRisorsa.NullSafeTrimEnd();
   _Descrizione = _Descrizione.NullSafeTrimEnd();
   _NotePrAttivita = _NotePrAttivita.NullSafeTrimEnd();
   // Keeps an empty note as null, which matches the nullable text column, and undoes the empty
   // string that OnJsonSerializing put in place of null.
   if (_NotePrAttivita == string.Empty) _NotePrAttivita = null;
  }
  #endregion

  #region PK
  /// <summary>
  /// PKList1, PKList2 and PK.Columns all return the same static list object, so any change made
  /// through one of them is seen by every caller.
  /// </summary>
  public static List<string> PKList1 {
   get {
    return PRAttivita.PK.Columns; 
   }
  }

  public List<string> PKList2 {
   get {
    return PRAttivita.PK.Columns; 
   }
  }

  /// <summary>
  /// PK0, PK1 and PK2 expose the same key as a boxed PK, a typed PK and an object array, and each
  /// read builds a new object.
  /// </summary>
  public object PK0 {
   get {
    return new PK(this.Cd_PRAttivita);
   }
  }

  public PK PK1 {
   get {
    return new PK(this.Cd_PRAttivita);
   }
  }

  public object[] PK2 {
   get {
    return new object[] { this.Cd_PRAttivita }; }

  }



  #region Select By PK
  /// <summary>
  /// Returns a deferred query that filters on the primary key; no SQL runs until a caller
  /// enumerates it.
  /// </summary>
  private static IQueryable<PRAttivita> findByPK(DC dc, string Cd_PRAttivita) {
   return dc.PRAttivita.Where(e => e.Cd_PRAttivita == Cd_PRAttivita);
  }

  /// <summary>
  /// extraWhere is a dynamic LINQ string parsed at run time and joined to the key filter; the
  /// result is null when no row matches, and since the key is unique, at most one row can.
  /// </summary>
  public static PRAttivita FindByPK(DC dc, string Cd_PRAttivita, string extraWhere = null) {
   var query = findByPK(dc, Cd_PRAttivita);
   if (extraWhere != null) query = query.Where(extraWhere);
   return query.FirstOrDefault();
  }

  public static PRAttivita FindByPK(DC dc, PK pk, string extraWhere = null) {
   return FindByPK(dc, pk.Cd_PRAttivita, extraWhere);
  }

  /// <summary>
  /// The array form needs a string in element 0; an empty array or a value of another type makes
  /// the PK constructor throw before any query is built.
  /// </summary>
  public static PRAttivita FindByPK(DC dc, object[] pk, string extraWhere = null) {
   return FindByPK(dc, new PK(pk), extraWhere);
  }

  /// <summary>
  /// projection is a member list placed inside new(...), so "Cd_PRAttivita, Descrizione" yields a
  /// dynamic object with those two members; without a projection the entity itself comes back typed
  /// as object.
  /// </summary>
  public static object FindByPK(DC dc, string projection, string Cd_PRAttivita, string extraWhere = null) {
   IQueryable q = findByPK(dc, Cd_PRAttivita);
   if (extraWhere != null) q = q.Where(extraWhere);
   // extraWhere is applied first, so it can name any of the entity's own columns, not only
   // members of the projected shape.
   if (projection != null) q = q.Select("new(" + projection + ")");
   // Enumerates the non-generic query as objects, so entities and dynamic projection objects go
   // through the same path; with a unique key the list has zero or one item.
   List<object> lst = ((IEnumerable<object>)q).ToList();
   if (lst.Count != 0) return lst[0];
   return null;
  }

  public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
   return FindByPK(dc, projection, pk.Cd_PRAttivita, extraWhere);
  }

  public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
   return FindByPK(dc, projection, new PK(pks), extraWhere);
  }

  /// <summary>
  /// Builds the same query as the projected FindByPK, but runs its SQL command directly and hands
  /// back the open reader; rows read this way are not turned into entities, and the caller owns the
  /// reader.
  /// </summary>
  public static DbDataReader FindByPK1(DC dc, string projection, string Cd_PRAttivita, string extraWhere = null) {
   IQueryable q = findByPK(dc, Cd_PRAttivita);
   if (extraWhere != null) q = q.Where(extraWhere);
   if (projection != null) q = q.Select("new(" + projection + ")");
   var cmd = dc.GetCommand(q);
   return cmd.ExecuteReader();
  }

  public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
   return FindByPK1(dc, projection, pk.Cd_PRAttivita, extraWhere);
  }

  public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
   return FindByPK1(dc, projection, new PK(pks), extraWhere);
  }

  #endregion

  /// <summary>
  /// Key type used by the lookup overloads and by the PK properties; it holds the single key column
  /// as a public field.
  /// </summary>
  public class PK : IPK {
   public string Cd_PRAttivita;

   private static List<string> columns = new List<string>() { "Cd_PRAttivita" };

   public static List<string> Columns {
    get {
     return columns; 
    }

   }

   public PK(string Cd_PRAttivita) {
    this.Cd_PRAttivita = Cd_PRAttivita;
   }

   /// <summary>
   /// Takes the key from element 0 with a direct cast, so the array must have at least one element
   /// and that element must be a string or null.
   /// </summary>
   public PK(object[] pk) {
    this.Cd_PRAttivita = (string)pk[0];
   }

   /// <summary>
   /// Builds a dynamic LINQ filter on the key; when an extra filter is given, the template wraps
   /// each part in parentheses, so an || inside the extra filter cannot bind to the key test.
   /// </summary>
   public string ToDLinqWhere(string extraFilter = null) {
    string baseFilter = "Cd_PRAttivita = " + this.Cd_PRAttivita.ToDLinq();
    if (extraFilter.IsNullOrWhiteSpace()) return baseFilter;
    return "({0}) && ({1})".Merge(baseFilter, extraFilter);
   }

   public override string ToString() {
    return Cd_PRAttivita.ToString();
   }
  }
  #endregion

  /// <summary>
  /// Primary key: the setter turns null into an empty string and trims trailing spaces, so "A10  "
  /// is stored as "A10", and assigning a value equal to the stored one raises no events.
  /// </summary>
  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_PRAttivita", DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
  [ColumnEx(Length = 20, CheckName = "CK_PrAttivita_Cd_PrAttivita", CheckExpr = "([Cd_PrAttivita]<>'')")]
  public string Cd_PRAttivita {
   get {
    return this._Cd_PRAttivita ?? string.Empty;
   }
   set {
    value = value ?? string.Empty;
    value = value.TrimEnd();
    if ((this._Cd_PRAttivita != value)) {
     this.SendPropertyChanging();
     this._Cd_PRAttivita = value;
     this.SendPropertyChanged("Cd_PRAttivita");
    }
   }
  }

  /// <summary>
  /// Foreign key to PRRisorsa; when the Ref_PRRisorsa setter changes the parent, it writes the
  /// backing field directly and does not use this setter.
  /// </summary>
  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_PRRisorsa", DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
  [ColumnEx(Length = 20, VEName = "PRRisorsa", VEOtherKey = "Cd_PRRisorsa")]
  public string Cd_PRRisorsa {
   get {
    return this._Cd_PRRisorsa ?? string.Empty;
   }
   set {
    value = value ?? string.Empty;
    value = value.TrimEnd();
    if ((this._Cd_PRRisorsa != value)) {
     // Once the parent reference is loaded or assigned, a different code is refused; the
     // comparison comes first, so assigning the value already stored never throws.
     if (this._Ref_PRRisorsa.HasLoadedOrAssignedValue) {
      throw new ForeignKeyReferenceAlreadyHasValueException();
     }
     this.SendPropertyChanging();
     this._Cd_PRRisorsa = value;
     this.SendPropertyChanged("Cd_PRRisorsa");
    }
   }
  }

  /// <summary>
  /// Null falls back to the placeholder in both the getter and the setter, so this property never
  /// returns null.
  /// </summary>
  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
  [ColumnEx(Length = 80, DefaultTS = "\"<Descrizione mancante>\"")]
  public string Descrizione {
   get {
    return this._Descrizione ?? "<Descrizione mancante>";
   }
   set {
    value = value ?? "<Descrizione mancante>";
    value = value.TrimEnd();
    if ((this._Descrizione != value)) {
     this.SendPropertyChanging();
     this._Descrizione = value;
     this.SendPropertyChanged("Descrizione");
    }
   }
  }

  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DurataUI", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
  [ColumnEx(DefaultTS = "false", Length = 1, Precision = 1)]
  public bool DurataUI {
   get {
    return this._DurataUI;
   }
   set {
    if ((this._DurataUI != value)) {
     this.SendPropertyChanging();
     this._DurataUI = value;
     this.SendPropertyChanged("DurataUI");
    }
   }
  }

  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaterialiUI", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
  [ColumnEx(DefaultTS = "false", Length = 1, Precision = 1)]
  public bool MaterialiUI {
   get {
    return this._MaterialiUI;
   }
   set {
    if ((this._MaterialiUI != value)) {
     this.SendPropertyChanging();
     this._MaterialiUI = value;
     this.SendPropertyChanged("MaterialiUI");
    }
   }
  }

  /// <summary>
  /// The only nullable column here: the getter returns null as it is, and the setter trims without
  /// replacing null.
  /// </summary>
  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NotePrAttivita", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
  [ColumnEx(Length = 16)]
  public string NotePrAttivita {
   get {
    return this._NotePrAttivita;
   }
   set {
    value = value.NullSafeTrimEnd();
    if ((this._NotePrAttivita != value)) {
     this.SendPropertyChanging();
     this._NotePrAttivita = value;
     this.SendPropertyChanged("NotePrAttivita");
    }
   }
  }

  /// <summary>
  /// The check constraint allows 0 to 2, but the setter accepts any int; only
  /// ValidateCheck_CK_PrAttivita_NoteUI or the database reports an out-of-range value.
  /// </summary>
  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteUI", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
  [ColumnEx(DefaultTS = "0", Length = 4, Description = "0 Non richiedere; 1 Accetta stringa vuota; 2 Non accettare stringa vuota  ", Precision = 10, CheckName = "CK_PrAttivita_NoteUI", CheckExpr = "([NoteUI]>=(0) AND [NoteUI]<=(2))")]
  public int NoteUI {
   get {
    return this._NoteUI;
   }
   set {
    if ((this._NoteUI != value)) {
     this.SendPropertyChanging();
     this._NoteUI = value;
     this.SendPropertyChanged("NoteUI");
    }
   }
  }

  /// <summary>
  /// The allowed range is 0 to 4, and as with NoteUI, only the matching check method or the
  /// database enforces it.
  /// </summary>
  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuantitaUI", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
  [ColumnEx(DefaultTS = "0", Length = 4, Description = "0 Non richiedere; 1 Indicare valori >= 0; 2 Indicare valori > 0; 3 Propone, indicare valori >= 0; 4 Propone, indicare valori > 0  ", Precision = 10, CheckName = "CK_PrAttivita_QuantitaUI", CheckExpr = "([QuantitaUI]>=(0) AND [QuantitaUI]<=(4))")]
  public int QuantitaUI {
   get {
    return this._QuantitaUI;
   }
   set {
    if ((this._QuantitaUI != value)) {
     this.SendPropertyChanging();
     this._QuantitaUI = value;
     this.SendPropertyChanged("QuantitaUI");
    }
   }
  }

  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ScartiUI", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
  [ColumnEx(DefaultTS = "false", Length = 1, Precision = 1)]
  public bool ScartiUI {
   get {
    return this._ScartiUI;
   }
   set {
    if ((this._ScartiUI != value)) {
     this.SendPropertyChanging();
     this._ScartiUI = value;
     this.SendPropertyChanged("ScartiUI");
    }
   }
  }

  /// <summary>
  /// Row version: IsVersion makes LINQ to SQL use this column for optimistic concurrency, and
  /// AutoSync.Always reloads it after each insert or update, so a value set here is replaced by the
  /// database.
  /// </summary>
  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
  [ColumnEx(Length = 8)]
  public Binary Ts {
   get {
    return this._Ts ?? new byte[8];
   }
   set {
    value = value ?? new byte[8];
    if ((this._Ts != value)) {
     this.SendPropertyChanging();
     this._Ts = value;
     this.SendPropertyChanged("Ts");
    }
   }
  }

  [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrAttivita_PrRisorsa", Storage = "_Ref_PRRisorsa", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa", IsForeignKey = true)]
  [ColumnRefAttribute(CanBeNull = false)]
  public PRRisorsa Ref_PRRisorsa {
   get {
    return this._Ref_PRRisorsa.Entity;
   }
   set {
    PRRisorsa previousValue = this._Ref_PRRisorsa.Entity;
    // The body also runs when the value is unchanged but nothing has been loaded or assigned yet,
    // so assigning null to a reference that was never loaded still marks it as assigned.
    if (((previousValue != value) 
       || (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false))) {
     this.SendPropertyChanging();
     if ((previousValue != null)) {
      // The reference is cleared before the old parent's Remove, so any callback from that set
      // that assigns this property back to null finds nothing left to change.
      this._Ref_PRRisorsa.Entity = null;
      previousValue.Set_PRAttivita.Remove(this);
     }
     this._Ref_PRRisorsa.Entity = value;
     if ((value != null)) {
      value.Set_PRAttivita.Add(this);
      // The foreign key field is written directly, because the Cd_PRRisorsa setter would throw now
      // that the reference holds a value.
      this._Cd_PRRisorsa = value.Cd_PRRisorsa;
     }
     else {
      // Clearing the parent nulls the field, but the Cd_PRRisorsa getter then reports an empty
      // string.
      this._Cd_PRRisorsa = null;
     }
     this.SendPropertyChanged("Ref_PRRisorsa");
    }
   }
  }

  [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFase_PRAttivita", Storage = "_Set_DBFase", ThisKey = "Cd_PRAttivita", OtherKey = "Cd_PRAttivita")]
  public EntitySet<DBFase> Set_DBFase {
   get {
    return this._Set_DBFase;
   }
   set {
    // Assign replaces the whole contents of the set, and each child added or removed goes through
    // attach_DBFase or detach_DBFase.
    this._Set_DBFase.Assign(value);
   }
  }

  /// <summary>
  /// Raises PropertyChanging on this instance before the child's back-reference is pointed at it.
  /// </summary>
  private void attach_DBFase(DBFase entity) {
   this.SendPropertyChanging();
   entity.Ref_PRAttivita = this;
  }

  private void detach_DBFase(DBFase entity) {
   this.SendPropertyChanging();
   entity.Ref_PRAttivita = null;
  }

  [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DODBAttivita_PRAttivita", Storage = "_Set_DODBAttivita", ThisKey = "Cd_PRAttivita", OtherKey = "Cd_PRAttivita")]
  public EntitySet<DODBAttivita> Set_DODBAttivita {
   get {
    return this._Set_DODBAttivita;
   }
   set {
    this._Set_DODBAttivita.Assign(value);
   }
  }

  /// <summary>
  /// Same pattern as the DBFase callbacks, applied to DODBAttivita children.
  /// </summary>
  private void attach_DODBAttivita(DODBAttivita entity) {
   this.SendPropertyChanging();
   entity.Ref_PRAttivita = this;
  }

  private void detach_DODBAttivita(DODBAttivita entity) {
   this.SendPropertyChanging();
   entity.Ref_PRAttivita = null;
  }

  [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PRAttivitaRisorsa_PrAttivita", Storage = "_Set_PRAttivitaRisorsa", ThisKey = "Cd_PRAttivita", OtherKey = "Cd_PRAttivita")]
  public EntitySet<PRAttivitaRisorsa> Set_PRAttivitaRisorsa {
   get {
    return this._Set_PRAttivitaRisorsa;
   }
   set {
    this._Set_PRAttivitaRisorsa.Assign(value);
   }
  }

  /// <summary>
  /// Same pattern as the DBFase callbacks, applied to PRAttivitaRisorsa children.
  /// </summary>
  private void attach_PRAttivitaRisorsa(PRAttivitaRisorsa entity) {
   this.SendPropertyChanging();
   entity.Ref_PRAttivita = this;
  }

  private void detach_PRAttivitaRisorsa(PRAttivitaRisorsa entity) {
   this.SendPropertyChanging();
   entity.Ref_PRAttivita = null;
  }

  public void AttachToContext(DC dc) {
   // Deferred loading must be off; otherwise the error message stops the call before anything is
   // attached.
   if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
   dc.AttachEntity(this);
   // Children are attached only when this row is marked for insert; for any other change action,
   // only this entity is attached.
   if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert) {
    this.Set_DBFase.ForEach(e => e.AttachToContext(dc));
    this.Set_DODBAttivita.ForEach(e => e.AttachToContext(dc));
    this.Set_PRAttivitaRisorsa.ForEach(e => e.AttachToContext(dc));
   }
  }

  /// <summary>
  /// Copies only the column fields and writes them without the setters, so no events fire; the new
  /// instance gets a fresh change tracker and empty associations, and it shares the same Ts object.
  /// </summary>
  public PRAttivita Clone() {
   return new PRAttivita() {
    _Cd_PRAttivita = this._Cd_PRAttivita,
    _Cd_PRRisorsa = this._Cd_PRRisorsa,
    _Descrizione = this._Descrizione,
    _DurataUI = this._DurataUI,
    _MaterialiUI = this._MaterialiUI,
    _NotePrAttivita = this._NotePrAttivita,
    _NoteUI = this._NoteUI,
    _QuantitaUI = this._QuantitaUI,
    _ScartiUI = this._ScartiUI,
    _Ts = this._Ts,
   };
  }
  
  public override string ToString() {
   return $"PRAttivita(Cd_PRAttivita: {_Cd_PRAttivita})";
  }
  
  /// <summary>
  /// Runs every check even after one fails, so messages collects all failures; for example, an
  /// empty key with NoteUI 5 returns false with the two matching check names. A null list is
  /// replaced by one the caller never sees.
  /// </summary>
  public bool ValidateChecks_All(List<string> messages = null) {
   messages = messages ?? new List<string>();
   bool result = true;
   if (!ValidateCheck_CK_PrAttivita_Cd_PrAttivita(messages)) result = false;
   if (!ValidateCheck_CK_PrAttivita_NoteUI(messages)) result = false;
   if (!ValidateCheck_CK_PrAttivita_QuantitaUI(messages)) result = false;
   return result;
  }

  [CheckInfo(Columns ="Cd_PRAttivita", Message = "", Name = "CK_PrAttivita_Cd_PrAttivita", SourceTS = "!!{0}.Cd_PRAttivita.trimEnd()")]
  public bool ValidateCheck_CK_PrAttivita_Cd_PrAttivita(List<string> messages) {
   // The getter maps null to an empty string, so a null key fails this check instead of throwing.
   if (this.Cd_PRAttivita.TrimEnd() != string.Empty)
    return true;
   messages.Add("CK_PrAttivita_Cd_PrAttivita");
   return false;
  }

  [CheckInfo(Columns ="NoteUI", Message = "", Name = "CK_PrAttivita_NoteUI", SourceTS = "{0}.NoteUI >= 0 && {0}.NoteUI <= 2")]
  public bool ValidateCheck_CK_PrAttivita_NoteUI(List<string> messages) {
   // Accepts only 0, 1 and 2, matching the CheckExpr on the column.
   if (this.NoteUI >= 0 && this.NoteUI <= 2)
    return true;
   messages.Add("CK_PrAttivita_NoteUI");
   return false;
  }

  [CheckInfo(Columns ="QuantitaUI", Message = "", Name = "CK_PrAttivita_QuantitaUI", SourceTS = "{0}.QuantitaUI >= 0 && {0}.QuantitaUI <= 4")]
  public bool ValidateCheck_CK_PrAttivita_QuantitaUI(List<string> messages) {
   // Accepts 0 to 4 inclusive; for example, 5 or -1 adds "CK_PrAttivita_QuantitaUI" to messages.
   if (this.QuantitaUI >= 0 && this.QuantitaUI <= 4)
    return true;
   messages.Add("CK_PrAttivita_QuantitaUI");
   return false;
  }
 }
}
