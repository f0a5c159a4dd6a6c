/*
 * Maps one row of the dbo.ARMarca table for LINQ to SQL. The row is keyed by the string
 * Cd_ARMarca, and its child AR and AROther rows are held as entity sets. Property setters
 * normalise strings and raise PropertyChanging before and PropertyChanged after each real change,
 * and the data context uses these events to track edits. Static FindByPK overloads load one row by
 * key, optionally narrowed by a Dynamic LINQ filter and projected, while the nested PK class
 * carries the key in typed, array and filter-string forms. Serialization callbacks tidy the
 * strings around JSON round trips, and AttachToContext puts a detached graph back into a context
 * for saving.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme.QDM.ADB;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB {
  /// <summary>dbo.ARMarca.</summary>
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ARMarca")]
  [Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.ARMarca", IsView=false, PrimaryKeys="Cd_ARMarca")]
  [DebuggerDisplay("ARMarca [{Cd_ARMarca}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  [Serializable]
  public class ARMarca : INotifyPropertyChanging, INotifyPropertyChanged, IEntity<ARMarca>, IChangeTracker<ARMarca> {
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private string _Cd_ARMarca;
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private string _Descrizione;
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private string _NoteARMarca;
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private global::System.Data.Linq.Binary _Ts;
    
    /// <summary>
    /// Child rows linked through FK_AR_ARMarca; the constructor wires attach_AR and detach_AR so
    /// adding or removing an item also updates that item's back reference.
    /// </summary>
    private EntitySet<AR> _Set_AR;
    
    private EntitySet<AROther> _Set_AROther;
    
    /// <summary>
    /// Cached data context, filled on the first read of Context and never reset afterwards.
    /// </summary>
    private DC context;
    /// <summary>
    /// One shared args instance with an empty property name, reused for every PropertyChanging
    /// event so nothing is allocated per change.
    /// </summary>
    private static readonly PropertyChangingEventArgs emptyChangingEventArgs =
      new PropertyChangingEventArgs(String.Empty);
    
    /// <summary>
    /// The key and description start as empty strings rather than null and Ts starts as an 8-byte
    /// value, so getters and validation see defined values before any load; NoteARMarca stays null,
    /// matching its nullable text column.
    /// </summary>
    public ARMarca() {
      // Each new instance gets its own tracker, so an instance made by Clone never shares change
      // state with its source.
      _ChangeTracker = new ChangeTracker<ARMarca>();
      _Cd_ARMarca = string.Empty;
      _Descrizione = string.Empty;
      _Ts = new byte[8];
      _Set_AR = new EntitySet<AR>(attach_AR, detach_AR);
      _Set_AROther = new EntitySet<AROther>(attach_AROther, detach_AROther);
    }
    
    [global::System.Runtime.Serialization.OnSerializing]
    public void OnJsonSerializing(global::System.Runtime.Serialization.StreamingContext context) {
      // Rewrites the live fields before serializing: each one goes through NullSafeTrimEnd and any
      // null result becomes empty, so a null NoteARMarca is written, and left in memory, as an
      // empty string.
      _Cd_ARMarca = _Cd_ARMarca.NullSafeTrimEnd() ?? string.Empty;
      _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
      _NoteARMarca = _NoteARMarca.NullSafeTrimEnd() ?? string.Empty;
    }
    
    [global::System.Runtime.Serialization.OnSerialized]
    public void OnJsonSerialized(global::System.Runtime.Serialization.StreamingContext context) {
    }
    
    [global::System.Runtime.Serialization.OnDeserializing]
    public void OnJsonDeserializing(global::System.Runtime.Serialization.StreamingContext context) {
    }
    
    [global::System.Runtime.Serialization.OnDeserialized]
    public void OnJsonDeserialized(global::System.Runtime.Serialization.StreamingContext context) {
      // Undoes the serializing step for the note: after trimming, an empty note goes back to null,
      // so a null note survives a round trip. The two other strings are only trimmed, and their
      // getters still turn a null into empty.
      _Cd_ARMarca = _Cd_ARMarca.NullSafeTrimEnd();
      _Descrizione = _Descrizione.NullSafeTrimEnd();
      _NoteARMarca = _NoteARMarca.NullSafeTrimEnd();
      _NoteARMarca = _NoteARMarca == string.Empty ? null : _NoteARMarca;
    }
    
    [global::Newtonsoft.Json.JsonProperty(PropertyName="$ChangeTracker")]
    public ChangeTracker<ARMarca> _ChangeTracker { get; set; }
    
    public DC Context {
      get { return context ?? (context = this.GetDataContext<ARMarca, DC>()); }
    }
    
    /// <summary>Metodo per collezioni di <see cref="ARMarca"/> Primary Keys.</summary>
    public static List<String> PKList1 {
      // Both list properties return the same static list held by PK, so code that changes the list
      // changes it for every caller.
      get { return PK.Columns; }
    }
    
    /// <summary>Metodo per collezioni di <see cref="ARMarca"/> Primary Keys.</summary>
    public List<String> PKList2 {
      get { return PK.Columns; }
    }
    
    /// <summary>Metodo per collezioni di <see cref="ARMarca"/> Primary Keys.</summary>
    public object PK0 {
      // Each key accessor builds a new value from the current Cd_ARMarca; a later change to the
      // key does not update a value already returned.
      get { return new PK(Cd_ARMarca); }
    }
    
    /// <summary>Metodo per collezioni di <see cref="ARMarca"/> Primary Keys.</summary>
    public PK PK1 {
      get { return new PK(Cd_ARMarca); }
    }
    
    /// <summary>Metodo per collezioni di <see cref="ARMarca"/> Primary Keys.</summary>
    public object[] PK2 {
      get { return new object[] {Cd_ARMarca}; }
    }
    
    static IQueryable<ARMarca> findByPK(DC dc, String Cd_ARMarca) {
      // Base query shared by every FindByPK overload. It is only composed here and runs when a
      // caller enumerates it.
      return from e in dc.ARMarca where e.Cd_ARMarca == Cd_ARMarca select e;
    }
    
    public static ARMarca FindByPK(DC dc, String Cd_ARMarca, String extraWhere = null) {
      var query = findByPK(dc, Cd_ARMarca);
      // extraWhere is a Dynamic LINQ expression over ARMarca members, added as a further condition
      // on the key match; when it is null only the key is used.
      if (extraWhere != null) query = query.Where(extraWhere);
      // Returns null when no row matches; the key is the primary key, so at most one row can
      // match.
      return query.FirstOrDefault();
    }
    
    public static ARMarca FindByPK(DC dc, PK pk, String extraWhere = null) {
      // A null pk throws here, before any query is built.
      return FindByPK(dc, pk.Cd_ARMarca, extraWhere);
    }
    
    public static ARMarca FindByPK(DC dc, object[] pk, String extraWhere = null) {
      // The array goes through PK(object[]), which reads only element 0 and casts it to string:
      // {"X"} finds key X, while an empty array or a non-string element throws.
      return FindByPK(dc, new PK(pk), extraWhere);
    }
    
    /// <summary>Query LINQ/Dynamic con uno o piu' elementi nella <see cref="System.Linq.Dynamic.DynamicQueryable.Select(IQueryable, String, Object[])"/>.</summary>
    public static object FindByPK(DC dc, string projection, String Cd_ARMarca, string extraWhere = null) {
      IQueryable res = findByPK(dc, Cd_ARMarca);
      if (extraWhere != null) {
        res = res.Where(extraWhere);
      }
      if (projection != null) {
        // The projection is placed inside a Dynamic LINQ "new(...)", so it must be a list of
        // members such as "Cd_ARMarca, Descrizione". extraWhere is applied before it, runs
        // against the entity and can name any of its members, projected or not.
        res = res.Select("new(" + projection + ")");
      }
      // The whole result is materialised and its first element returned. Without a projection that
      // element is the ARMarca itself, and with one it is the object built by new(...); no match
      // gives null.
      var list = ((IEnumerable<object>)res).ToList();
      return list.Count == 0 ? null : list[0];
    }
    
    /// <summary>Query LINQ/Dynamic con uno o piu' elementi nella <see cref="System.Linq.Dynamic.DynamicQueryable.Select(IQueryable, String, Object[])"/>.</summary>
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK(dc, projection, pk.Cd_ARMarca, extraWhere);
    }
    
    /// <summary>Query LINQ/Dynamic con uno o piu' elementi nella <see cref="System.Linq.Dynamic.DynamicQueryable.Select(IQueryable, String, Object[])"/>.</summary>
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }
    
    /// <summary>Query LINQ/Dynamic con uno o piu' elementi nella <see cref="System.Linq.Dynamic.DynamicQueryable.Select(IQueryable, String, Object[])"/>.<para>Ritorna il <see cref="System.Data.Common.DbDataReader"/> associato al comando.</para></summary>
    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, String Cd_ARMarca, string extraWhere = null) {
      IQueryable res = findByPK(dc, Cd_ARMarca);
      if (extraWhere != null) {
        res = res.Where(extraWhere);
      }
      if (projection != null) {
        res = res.Select("new(" + projection + ")");
      }
      // The reader is returned open and ownership passes to the caller, who must dispose it;
      // wrapping it in a using block here would hand back a closed reader.
      return dc.GetCommand(res).ExecuteReader(); // No using here!.
    }
    
    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK1(dc, projection, pk.Cd_ARMarca, extraWhere);
    }
    
    public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }
    
    /// <summary>Attach forzato (ATT: abilitato): inserimento nuovo, aggiornamento o update di un record già presente in DB).</summary>
    public void AttachToContext(DC dc) {
      // Saving a detached graph needs deferred loading turned off; with it on, the method throws
      // before anything is attached.
      if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      dc.AttachEntity(this); // Attach root.
      // Children are attached only for a new brand. For an Insert with two AR items and one
      // AROther, four entities are attached; for any other action only the root is attached. Each
      // child attaches itself through its own AttachToContext.
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {
        Set_AR.ForEach(e => e.AttachToContext(dc));
        Set_AROther.ForEach(e => e.AttachToContext(dc));
      }
    }
    
    /// <summary>Metodo per la clonazione dell'oggetto.</summary>
    public ARMarca Clone() {
      // Copies the four column values into a new instance. The copy gets a fresh change tracker
      // and empty child sets, and it shares the same Ts instance with the source.
      return new ARMarca() {
        _Cd_ARMarca = _Cd_ARMarca,
        _Descrizione = _Descrizione,
        _NoteARMarca = _NoteARMarca,
        _Ts = _Ts,
      };
    }
    
    public override string ToString() {
      return string.Format("ARMarca(Cd_ARMarca: {0})", _Cd_ARMarca);
    }
    
    /// <summary>DbType: varchar(20) Not Null.</summary>
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=20, CheckName="CK_ARMarca_Cd_ARMarca", CheckExpr="([Cd_ARMarca] <> '')")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARMarca", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_ARMarca {
      get {
        return _Cd_ARMarca ?? string.Empty;
      }
      set {
        // Normalises before comparing: null becomes empty and trailing spaces are cut. Setting "AB
        // " on a row whose key is already "AB" therefore raises no events.
        value = value ?? string.Empty;
        value = value.TrimEnd(); // Controllo "string col max_length": TrimEnd() dopo "value ?? string.Empty".
        if (_Cd_ARMarca != value) {
          // Changing is raised before the field is written and Changed after it, so the data
          // context can capture the old state before the value moves.
          SendPropertyChanging();
          _Cd_ARMarca = value;
          SendPropertyChanged("Cd_ARMarca");
        }
      }
    }
    
    /// <summary>
    /// Runs every check mirrored from the database and reports whether all passed. The name of each
    /// failing check is appended to messages, which is created when null so callers may omit it.
    /// </summary>
    public bool ValidateChecks_All(List<string> messages = null) {
      messages = messages ?? new List<string>();
      var valid = true;
      if (!ValidateCheck_CK_ARMarca_Cd_ARMarca(messages)) {
        valid = false;
      }
      return valid;
    }
    
    [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name="CK_ARMarca_Cd_ARMarca", SourceTS="!!{0}.Cd_ARMarca.trimEnd()", Message="", Columns="Cd_ARMarca")]
    public bool ValidateCheck_CK_ARMarca_Cd_ARMarca(List<string> messages) {
      // Mirrors the database rule that the key is not empty. An empty key adds
      // CK_ARMarca_Cd_ARMarca to messages and returns false, so unlike ValidateChecks_All this
      // method needs a non-null list whenever the check fails.
      if (Cd_ARMarca.TrimEnd() != string.Empty) {
        return true;
      }
      messages.Add("CK_ARMarca_Cd_ARMarca");
      return false;
    }
    
    /// <summary>DbType: varchar(60) Not Null.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=60)]
    public string Descrizione {
      // Same normalisation as the key: reads never return null, and writes store trimmed text.
      get {
        return _Descrizione ?? string.Empty;
      }
      set {
        value = value ?? string.Empty;
        value = value.TrimEnd(); // Controllo "string col max_length": TrimEnd() dopo "value ?? string.Empty".
        if (_Descrizione != value) {
          SendPropertyChanging();
          _Descrizione = value;
          SendPropertyChanged("Descrizione");
        }
      }
    }
    
    /// <summary>DbType: text Null.</summary>
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=16, Description="Messaggio da visualizzare in caso di blocco.")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteARMarca", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string NoteARMarca {
      // Unlike the other strings, the note keeps null. The getter returns the field as is, and the
      // setter applies NullSafeTrimEnd with no fallback to empty.
      get {
        return _NoteARMarca;
      }
      set {
        value = value.NullSafeTrimEnd();
        if (_NoteARMarca != value) {
          SendPropertyChanging();
          _NoteARMarca = value;
          SendPropertyChanged("NoteARMarca");
        }
      }
    }
    
    /// <summary>DbType: timestamp Not Null.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=8)]
    public Binary Ts {
      // The database generates this version column and it is read back after every insert and
      // update (AutoSync.Always); LINQ to SQL uses it as the concurrency check. A null reads, and
      // is stored, as a new 8-byte array.
      get {
        return _Ts ?? new Byte[8];
      }
      set {
        value = value ?? new Byte[8];
        if (_Ts != value) {
          SendPropertyChanging();
          _Ts = value;
          SendPropertyChanged("Ts");
        }
      }
    }
    
    /// <summary>Set of AR.</summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARMarca", Storage="_Set_AR", ThisKey="Cd_ARMarca", OtherKey="Cd_ARMarca")]
    public EntitySet<AR> Set_AR {
      get {
        return _Set_AR;
      }
      set {
        // Assign replaces the contents of the set with the given items, so the attach and detach
        // callbacks run for the items added and removed.
        _Set_AR.Assign(value);
      }
    }
    
    private void attach_AR(AR entity) {
      SendPropertyChanging();
      // Keeps both sides of the link in step: adding an AR to the set points its Ref_ARMarca at
      // this brand, and removing it clears that reference. PropertyChanging is raised first so the
      // context records the change.
      entity.Ref_ARMarca = this;
    }
    
    private void detach_AR(AR entity) {
      SendPropertyChanging();
      entity.Ref_ARMarca = null;
    }
    
    /// <summary>Set of AROther.</summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_ARMarca", Storage="_Set_AROther", ThisKey="Cd_ARMarca", OtherKey="Cd_ARMarca")]
    public EntitySet<AROther> Set_AROther {
      get {
        return _Set_AROther;
      }
      set {
        _Set_AROther.Assign(value);
      }
    }
    
    private void attach_AROther(AROther entity) {
      SendPropertyChanging();
      // Same pattern as attach_AR, applied to AROther rows.
      entity.Ref_ARMarca = this;
    }
    
    private void detach_AROther(AROther entity) {
      SendPropertyChanging();
      entity.Ref_ARMarca = null;
    }
    
    /// <summary>Gestore dell'evento <seealso cref="PropertyChanging"/>.</summary>
    public event PropertyChangingEventHandler PropertyChanging;
    
    protected virtual void SendPropertyChanging() {
      if ((this.PropertyChanging != null)) {
        // Sends no property name, so listeners learn only that some property is about to change.
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    
    /// <summary>Gestore dell'evento <seealso cref="PropertyChanged"/>.</summary>
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <param name="propertyName">Se diverso da null, il nome della proprietà deve essere scritto in modo esatto per far scattare il modale dei messaggi.</param>
    protected virtual void SendPropertyChanged(String propertyName) {
      if ((this.PropertyChanged != null)) {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    
    /// <summary>
    /// Typed key with a single column; the object[] constructor expects that column at index 0.
    /// </summary>
    public class PK : IPK {
      public static List<String> Columns { get { return columns; } }
      static List<String> columns = new List<String> { "Cd_ARMarca" };
      public String Cd_ARMarca;
      public PK(String Cd_ARMarca) {
        this.Cd_ARMarca = Cd_ARMarca;
      }
      public PK(object[] pk) {
        Cd_ARMarca = (String) pk[0];
      }
      public string ToDLinqWhere(string extraFilter = null) {
        // Builds a Dynamic LINQ filter from the key formatted by ToDLinq. A non-blank extraFilter
        // is combined with it through the "({0}) && ({1})" template, while a null, empty or blank
        // one leaves only the key condition.
        var filterPK = "Cd_ARMarca = " + Cd_ARMarca.ToDLinq();
        return extraFilter.IsNullOrWhiteSpace() ? filterPK : "({0}) && ({1})".Merge(filterPK, extraFilter);
      }
      public override string ToString() {
        // Returns the bare key text; a PK built with a null key throws here.
        return Cd_ARMarca.ToString();
      }
    } // Class
  } // Class
} // Namespace
