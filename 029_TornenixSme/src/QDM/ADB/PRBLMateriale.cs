/*
 * Maps rows of dbo.PRBLMateriale, keyed by the pair Id_PRBLMateriale and Id_PRBLAttivita, onto a
 * LINQ to SQL entity. Its setters raise PropertyChanging before and PropertyChanged after a real
 * change, and refuse to change a key column once the matching association is loaded or assigned.
 * Association setters keep both sides in step by moving the entity between parent
 * Set_PRBLMateriale collections and copying the parent's key into the backing fields. JSON hooks
 * turn null codes into empty strings while an instance is being written and back into null
 * afterwards and after reading. Static FindByPK overloads query by key with an optional dynamic
 * LINQ filter and projection, and ValidateCheck methods evaluate named checks, collecting the
 * names of the ones that fail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using sm = Tornenix.Sme.Core.Extensions.ExtMth_String;
using sf = Tornenix.Sme.Core.Extensions.sf;
using DC = Tornenix.Sme.QDM.ADB.DC;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB {
#region PRBLMateriale
  /// <summary>
  /// Entity class for a table with a two-column primary key, so every lookup, PK object and key
  /// array carries Id_PRBLMateriale first and Id_PRBLAttivita second.
  /// </summary>
  [Serializable()]
  [TableEx(Description=@"dbo.PRBLMateriale", IsView=false, PrimaryKeys=@"Id_PRBLMateriale,Id_PRBLAttivita" )]
  [global::System.Data.Linq.Mapping.Table(Name=@"dbo.PRBLMateriale")]
  [global::System.Diagnostics.DebuggerDisplay("PRBLMateriale [{Id_PRBLMateriale},{Id_PRBLAttivita}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  
  public class PRBLMateriale : IEntity<PRBLMateriale>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRBLMateriale> {

    #region Fields
  
    [EditorBrowsable(EditorBrowsableState.Never)]
    int _Id_PRBLMateriale;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    int _Id_PRBLAttivita;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _Cd_AR;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _Cd_ARLotto;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _Cd_ARMisura;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _Cd_MG;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _Cd_MGUbicazione;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    decimal _Consumo;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    decimal _FattoreToUM1;
    
    /// <summary>
    /// Nullable so it can hold SQL NULL; the JSON hooks write it as 0 and turn any 0 back into
    /// null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    int? _Id_PROLAttivita;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _NotePRBLMateriale;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    int _Sequenza;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    bool _Sfrido;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    short _Tipo;
    
    /// <summary>
    /// Row version read back from the database; the constructor and the Ts property keep it from
    /// being null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    global::System.Data.Linq.Binary _Ts;
    
    /// <summary>
    /// Each EntityRef starts in its default state, so HasLoadedOrAssignedValue is false until the
    /// association is loaded or an association setter assigns it, and only then do the key setters
    /// start throwing.
    /// </summary>
    EntityRef<AR> _Ref_AR;
    
    EntityRef<ARLotto> _Ref_ARLotto;
    
    EntityRef<ARMisura> _Ref_ARMisura;
    
    EntityRef<MG> _Ref_MG;
    
    EntityRef<MGUbicazione> _Ref_MGUbicazione;
    
    EntityRef<PRBLAttivita> _Ref_PRBLAttivita;
    
    /// <summary>
    /// One shared instance with an empty property name is reused for every PropertyChanging raise,
    /// so no event args are allocated per change.
    /// </summary>
    static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    #endregion    
    
    #region Child properties
    /// <summary>
    /// Serialized under the JSON name "$ChangeTracker"; the constructor creates a fresh tracker and
    /// Clone does not copy it.
    /// </summary>
    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<PRBLMateriale> _ChangeTracker {
      get;
      set;
    }
    #endregion
    
    #region Foreign properties
    
    #endregion
    
    #region DataContext
    
    /// <summary>
    /// Cache for the Context property; stays null until Context is first read.
    /// </summary>
    DC context;
    
    public DC Context {
      get {
      
        // Fetches the DataContext through GetDataContext on first use and keeps it; if that call
        // returns null, the next read tries again.
        return this.context ?? (this.context = this.GetDataContext<PRBLMateriale, DC>());
      }
    }
    #endregion
    
    #region INotifyPropertyChanging - INotifyPropertyChanged
    [method: global::System.Diagnostics.DebuggerNonUserCode]
    public event PropertyChangingEventHandler PropertyChanging;
    
    /// <summary>
    /// Raised before a field changes, with an empty property name, so listeners learn that the
    /// entity is about to change but not which property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    protected virtual void SendPropertyChanging() {
      if ((this.PropertyChanging != null)) {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    
    [method: global::System.Diagnostics.DebuggerNonUserCode]
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Raised after a field changes and carries the property name, unlike the changing event.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    protected virtual void SendPropertyChanged(String propertyName) {
      if ((this.PropertyChanged != null)) {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Sets the values given as DefaultTS on the columns (Consumo 0, FattoreToUM1 1, Sequenza 0,
    /// Sfrido false); Tipo stays 0 and the nullable codes stay null.
    /// </summary>
    public PRBLMateriale() {

      _ChangeTracker = new ChangeTracker<PRBLMateriale>();
      // Cd_ARMisura is a non-null char(2) column, so it starts as an empty string rather than
      // null.
      _Cd_ARMisura = string.Empty;
      _Consumo = new decimal(0);
      _FattoreToUM1 = new decimal(1);

      _Sequenza = 0;
      _Sfrido = false;
      // Eight zero bytes keep Ts non-null on a new instance; as a version column with
      // AutoSync.Always its value is read back from the database after insert and update.
      this._Ts = (global::System.Data.Linq.Binary)new byte[8];
      this._Ref_AR = default(EntityRef<AR>);
      this._Ref_ARLotto = default(EntityRef<ARLotto>);
      this._Ref_ARMisura = default(EntityRef<ARMisura>);
      this._Ref_MG = default(EntityRef<MG>);
      this._Ref_MGUbicazione = default(EntityRef<MGUbicazione>);
      this._Ref_PRBLAttivita = default(EntityRef<PRBLAttivita>);
    }
    #endregion
    
    #region Json Serialize/Deserialize
    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context) {
      // This runs on the live instance: null codes and notes read as "" and a null
      // Id_PROLAttivita as 0 until OnJsonSerialized turns them back into null. Fields are written
      // directly, so no change events are raised.
      this._Cd_AR = this._Cd_AR.NullSafeTrimEnd() ?? string.Empty;
      this._Cd_ARLotto = this._Cd_ARLotto.NullSafeTrimEnd() ?? string.Empty;
      this._Cd_MG = this._Cd_MG ?? string.Empty;
      this._Cd_MGUbicazione = this._Cd_MGUbicazione.NullSafeTrimEnd() ?? string.Empty;
      this._Id_PROLAttivita = this._Id_PROLAttivita ?? 0;
      this._NotePRBLMateriale = this._NotePRBLMateriale.NullSafeTrimEnd() ?? string.Empty;
    }
    
    /// <summary>
    /// Undoes OnJsonSerializing once the write is done by running the same normalisation used after
    /// reading, so the live instance gets its nulls back.
    /// </summary>
    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context) {
      this.OnJsonDeserialized(context);
    }
    
    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context) {
    }
    
    /// <summary>
    /// Runs after reading and after writing: trimmed codes and notes that end up as "" become null,
    /// and an Id_PROLAttivita of 0 becomes null. Example: Cd_MG "" becomes null, Id_PROLAttivita 5
    /// stays 5, and an Id_PROLAttivita that really was 0 also turns into null.
    /// </summary>
    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context) {
      
      // Cd_MG is not trimmed here, only compared with "" below, matching its setter, which stores
      // values as given.
      this._Cd_AR = this._Cd_AR.NullSafeTrimEnd();
      this._Cd_ARLotto = this._Cd_ARLotto.NullSafeTrimEnd();
      this._Cd_MGUbicazione = this._Cd_MGUbicazione.NullSafeTrimEnd();
      this._NotePRBLMateriale = this._NotePRBLMateriale.NullSafeTrimEnd();
      if (this._Cd_AR == string.Empty) {
        this._Cd_AR = null;
      }
      if (this._Cd_ARLotto == string.Empty) {
        this._Cd_ARLotto = null;
      }
      if (this._Cd_MG == string.Empty) {
        this._Cd_MG = null;
      }
      if (this._Cd_MGUbicazione == string.Empty) {
        this._Cd_MGUbicazione = null;
      }
      // Reverses the 0 written by OnJsonSerializing; the column has no separate marker, so a
      // stored 0 and a null are treated the same.
      if (this._Id_PROLAttivita == 0 && this._Id_PROLAttivita != null) {
        this._Id_PROLAttivita = null;
      }
      if (this._NotePRBLMateriale == string.Empty) {
        this._NotePRBLMateriale = null;
      }
    }
    #endregion
    #region PK
    
    /// <summary>
    /// Static and instance forms both return the same shared list from PK.Columns, so changing that
    /// list changes it for every caller.
    /// </summary>
    public static List<string> PKList1 { get { return PK.Columns; } }
    public List<string> PKList2 { get { return PK.Columns; } }
    /// <summary>
    /// Each read builds a new PK object from the current key values, so two reads are distinct
    /// instances.
    /// </summary>
    public Object PK0 { get { return new PK(Id_PRBLMateriale, Id_PRBLAttivita); } }
    public PK PK1 { get { return new PK(Id_PRBLMateriale, Id_PRBLAttivita); } }
    /// <summary>
    /// Boxed key values in the order PK(Object[]) expects: Id_PRBLMateriale at index 0,
    /// Id_PRBLAttivita at index 1.
    /// </summary>
    public Object[] PK2 { get { return new Object[] { Id_PRBLMateriale, Id_PRBLAttivita }; } }

    /// <summary>
    /// Builds the key filter as an expression tree on dc.PRBLMateriale; nothing runs until the
    /// caller enumerates the query.
    /// </summary>
    static IQueryable<PRBLMateriale> findByPK(DC dc,int Id_PRBLMateriale,int Id_PRBLAttivita) {
      return dc.PRBLMateriale.Where(e => e.Id_PRBLMateriale == Id_PRBLMateriale && e.Id_PRBLAttivita == Id_PRBLAttivita);
    }
    
    public static PRBLMateriale FindByPK(DC dc, int Id_PRBLMateriale, int Id_PRBLAttivita, string extraWhere = null) {
      var query = findByPK(dc, Id_PRBLMateriale, Id_PRBLAttivita);
      // extraWhere is a dynamic LINQ text parsed by Tornenix.Linq.Dynamic and ANDed onto the key
      // filter; a condition the row fails makes the result null even if the key exists.
      if (extraWhere != null) query = query.Where(extraWhere);
      // Returns null when no row matches; at most one row can match because the two ids form the
      // primary key.
      return query.FirstOrDefault();
    }
    
    /// <summary>
    /// Unpacks the PK object; a null pk throws NullReferenceException.
    /// </summary>
    public static PRBLMateriale FindByPK(DC dc, PK pk, string extraWhere = null) {
      return FindByPK(dc, pk.Id_PRBLMateriale, pk.Id_PRBLAttivita, extraWhere);
    }
    
    /// <summary>
    /// The array must hold two boxed ints in key order; other element types or fewer elements make
    /// the PK constructor throw.
    /// </summary>
    public static PRBLMateriale FindByPK(DC dc, Object[] pk, string extraWhere = null) {
      return FindByPK(dc, new PK(pk), extraWhere);
    }

    /// <summary>
    /// Returns either the entity (projection null) or an instance of the anonymous type built by
    /// "new(projection)", for example projection "Cd_AR, Consumo" yields an object with those two
    /// members.
    /// </summary>
    public static Object FindByPK(DC dc, string projection, int Id_PRBLMateriale, int Id_PRBLAttivita, string extraWhere = null) {
      
      IQueryable result = findByPK(dc, Id_PRBLMateriale, Id_PRBLAttivita);
      
      if (extraWhere != null)
        result = result.Where(extraWhere);
        
      // extraWhere is applied before the projection. The filter then runs against the entity
      // and can name any of its fields, listed in the projection or not, for example projection
      // "Cd_AR, Consumo" with extraWhere "Consumo > 0".
      if (projection != null)
        result = result.Select("new(" + projection + ")");
      
      // The cast works both with and without a projection because the element types are reference
      // types; ToList runs the query, and only the first element is used.
      var list = ((IQueryable<Object>)result).ToList();
      
      if (list.Count > 0)
        return list[0];
      
      return null;
    }
    
    public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK(dc, projection, pk.Id_PRBLMateriale, pk.Id_PRBLAttivita, extraWhere);
    }
    
    public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null) {
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }

    /// <summary>
    /// Same query as the object-returning FindByPK, but translated to a DbCommand by the
    /// DataContext and executed directly, bypassing entity materialisation and change tracking.
    /// </summary>
    public static DbDataReader FindByPK1(DC dc, string projection, int Id_PRBLMateriale, int Id_PRBLAttivita, string extraWhere = null) {
      
      IQueryable result = findByPK(dc, Id_PRBLMateriale, Id_PRBLAttivita);
      
      if (extraWhere != null)
        result = result.Where(extraWhere);
        
      if (projection != null)
        result = result.Select("new(" + projection + ")");
      
      // The caller owns the returned reader and must dispose it; columns follow the projection, or
      // all mapped columns when projection is null.
      return dc.GetCommand(result).ExecuteReader();
    }
    
    public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK1(dc, projection, pk.Id_PRBLMateriale, pk.Id_PRBLAttivita, extraWhere);
    }
    
    /// <summary>
    /// Object[] variant of FindByPK1; the array goes through PK(Object[]), so the same type and
    /// length rules apply.
    /// </summary>
    public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null) {
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }
    #endregion
    
    #region SaveViewModel support methods
    
    /// <summary>
    /// Prepares this instance for saving through a separate DataContext; attaching happens only
    /// after the check passes.
    /// </summary>
    public void AttachToContext(DC dc) {
      
      // Throws before attaching if the context loads associations on demand; the message says the
      // ViewModel must be saved with DeferredLoadingEnabled=false.
      if (dc.DeferredLoadingEnabled)
        throw new Exception($"Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      
      dc.AttachEntity<PRBLMateriale>(this);
    }


    /// <summary>
    /// Copies only the column fields, key included, into a new instance; associations, cached
    /// context, event handlers and the change tracker are not copied, the constructor gives the
    /// copy a new tracker, and fields are set directly so no change events fire.
    /// </summary>
    public PRBLMateriale Clone() {
      return new PRBLMateriale{
        _Id_PRBLMateriale = _Id_PRBLMateriale, // primary key
        _Id_PRBLAttivita = _Id_PRBLAttivita, // primary key
        _Cd_AR = _Cd_AR,
        _Cd_ARLotto = _Cd_ARLotto,
        _Cd_ARMisura = _Cd_ARMisura,
        _Cd_MG = _Cd_MG,
        _Cd_MGUbicazione = _Cd_MGUbicazione,
        _Consumo = _Consumo,
        _FattoreToUM1 = _FattoreToUM1,
        _Id_PROLAttivita = _Id_PROLAttivita,
        _NotePRBLMateriale = _NotePRBLMateriale,
        _Sequenza = _Sequenza,
        _Sfrido = _Sfrido,
        _Tipo = _Tipo,
        _Ts = _Ts,
      };
    }
    #endregion
    /// <summary>
    /// Shows both key parts, for example "PRBLMateriale(Id_PRBLMateriale: 7,Id_PRBLAttivita: 42)".
    /// </summary>
    public override String ToString() {
      return String.Format(@"PRBLMateriale(Id_PRBLMateriale: {0},Id_PRBLAttivita: {1})", this._Id_PRBLMateriale, this._Id_PRBLAttivita);
    }
    
    #region Columns
    
    /// <summary>
    /// Id_PRBLMateriale int Indentity(1,1) Not Null
    /// </summary>
    [ColumnEx(Length=4, Precision=10)]
    [global::System.Data.Linq.Mapping.Column(Storage="_Id_PRBLMateriale", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
    public int Id_PRBLMateriale
    {
      get { return this._Id_PRBLMateriale; }
      set {
        // Setting the same value does nothing and raises no events; this equality guard is
        // repeated in every column setter.
        if (this._Id_PRBLMateriale != value) {
          this.SendPropertyChanging();
          this._Id_PRBLMateriale = value;
          this.SendPropertyChanged(@"Id_PRBLMateriale");
        }
      }
    }
    
    /// <summary>
    /// Id_PRBLAttivita int Not Null
    /// </summary>
    [ColumnEx(Length=4, Precision=10, Description="Bolla cui appartiene", VEName="PRBLAttivita", VEOtherKey="Id_PRBLAttivita")]
    [global::System.Data.Linq.Mapping.Column(Storage="_Id_PRBLAttivita", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public int Id_PRBLAttivita
    {
      get { return this._Id_PRBLAttivita; }
      set {
        if (this._Id_PRBLAttivita != value) {
          // Once Ref_PRBLAttivita has been loaded or assigned, the key can only change through
          // that association, which copies the parent's id into the field itself.
          if (this._Ref_PRBLAttivita.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
        
          this.SendPropertyChanging();
          this._Id_PRBLAttivita = value;
          this.SendPropertyChanged(@"Id_PRBLAttivita");
        }
      }
    }
    
    /// <summary>
    /// Cd_AR varchar(20) Null
    /// </summary>
    [ColumnEx(Length=20, Description="FK articolo ", VEName="AR", VEOtherKey="Cd_AR", CheckName="CK_PRBLMateriale_Cd_AR", CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
    [global::System.Data.Linq.Mapping.Column(Storage="_Cd_AR", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_AR
    {
      get { return this._Cd_AR; }
      set {
        // The value is trimmed before the comparison, so "AB  " over a stored "AB" counts as no
        // change and raises nothing.
        value = value.NullSafeTrimEnd();
        if (this._Cd_AR != value) {
          // Cd_AR is part of both the AR key and the ARLotto key, so a loaded or assigned value on
          // either association blocks a direct change.
          if (this._Ref_AR.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
        
          if (this._Ref_ARLotto.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
        
          this.SendPropertyChanging();
          this._Cd_AR = value;
          this.SendPropertyChanged(@"Cd_AR");
        }
      }
    }
    
    /// <summary>
    /// Cd_ARLotto varchar(20) Null
    /// </summary>
    [ColumnEx(Length=20, VEName="ARLotto", VEThisKey="Cd_AR,Cd_ARLotto", VEOtherKey="Cd_AR,Cd_ARLotto")]
    [global::System.Data.Linq.Mapping.Column(Storage="_Cd_ARLotto", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string  Cd_ARLotto
    {
      get { return this._Cd_ARLotto; }
      set {
        value = value.NullSafeTrimEnd();
        if (this._Cd_ARLotto != value) {
          if (this._Ref_ARLotto.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
        
          this.SendPropertyChanging();
          this._Cd_ARLotto = value;
          this.SendPropertyChanged(@"Cd_ARLotto");
        }
      }
    }
    
    /// <summary>
    /// Cd_ARMisura char(2) Not Null
    /// </summary>
    [ColumnEx(Length=2, VEName="ARMisura", VEOtherKey="Cd_ARMisura")]
    [global::System.Data.Linq.Mapping.Column(Storage="_Cd_ARMisura", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_ARMisura
    {
      // Both getter and setter turn null into "", so readers never see null even though
      // Ref_ARMisura set to null writes null into the field.
      get { return this._Cd_ARMisura ?? string.Empty; }
      set {
        value = value ?? string.Empty;
        if (this._Cd_ARMisura != value) {
          if (this._Ref_ARMisura.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
        
          this.SendPropertyChanging();
          this._Cd_ARMisura = value;
          this.SendPropertyChanged(@"Cd_ARMisura");
        }
      }
    }
    
    /// <summary>
    /// Cd_MG char(5) Null
    /// </summary>
    [ColumnEx(Length=5, VEName="MG", VEOtherKey="Cd_MG", CheckName="CK_PRBLMateriale_Cd_MG", CheckExpr="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
    [global::System.Data.Linq.Mapping.Column(Storage="_Cd_MG", DbType="char(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_MG
    {
      get { return this._Cd_MG; }
      set {
        // Compared and stored without trimming, unlike the other code setters; Cd_MG is part of
        // both the MG and MGUbicazione keys, hence the two guards.
        if (this._Cd_MG != value) {
          if (this._Ref_MG.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
        
          if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
        
          this.SendPropertyChanging();
          this._Cd_MG = value;
          this.SendPropertyChanged(@"Cd_MG");
        }
      }
    }
    
    /// <summary>
    /// Cd_MGUbicazione varchar(20) Null
    /// </summary>
    [ColumnEx(Length=20, VEName="MGUbicazione", VEThisKey="Cd_MG,Cd_MGUbicazione", VEOtherKey="Cd_MG,Cd_MGUbicazione", CheckName="CK_PRBLMateriale_Cd_MGUbicazione", CheckExpr="([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
    [global::System.Data.Linq.Mapping.Column(Storage="_Cd_MGUbicazione", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string  Cd_MGUbicazione
    {
      get { return this._Cd_MGUbicazione; }
      set {
        // Trimmed like Cd_AR; only the MGUbicazione association blocks it because Cd_MGUbicazione
        // belongs to no other key.
        value = value.NullSafeTrimEnd();
        if (this._Cd_MGUbicazione != value) {
          if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
        
          this.SendPropertyChanging();
          this._Cd_MGUbicazione = value;
          this.SendPropertyChanged(@"Cd_MGUbicazione");
        }
      }
    }
    
    /// <summary>
    /// Consumo numeric(18,8) Not Null
    /// </summary>
    [ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS=@"0", Description="Quantità consumata da questa attività")]
    [global::System.Data.Linq.Mapping.Column(Storage="_Consumo", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal Consumo
    {
      get { return this._Consumo; }
      set {
        if (this._Consumo != value) {
          this.SendPropertyChanging();
          this._Consumo = value;
          this.SendPropertyChanged(@"Consumo");
        }
      }
    }
    
    /// <summary>
    /// FattoreToUM1 numeric(18,8) Not Null
    /// </summary>
    [ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS=@"1", CheckName="CK_PrBLMateriale_FattoreToUM1", CheckExpr="([FattoreToUM1] > 0)")]
    [global::System.Data.Linq.Mapping.Column(Storage="_FattoreToUM1", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal FattoreToUM1
    {
      get { return this._FattoreToUM1; }
      set {
        if (this._FattoreToUM1 != value) {
          this.SendPropertyChanging();
          this._FattoreToUM1 = value;
          this.SendPropertyChanged(@"FattoreToUM1");
        }
      }
    }
    
    /// <summary>
    /// Id_PROLAttivita int Null
    /// </summary>
    [ColumnEx(Length=4, Precision=10)]
    [global::System.Data.Linq.Mapping.Column(Storage="_Id_PROLAttivita", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public int?  Id_PROLAttivita
    {
      get { return this._Id_PROLAttivita; }
      set {
        if (this._Id_PROLAttivita != value) {
          this.SendPropertyChanging();
          this._Id_PROLAttivita = value;
          this.SendPropertyChanged(@"Id_PROLAttivita");
        }
      }
    }
    
    /// <summary>
    /// NotePRBLMateriale text Null
    /// </summary>
    [ColumnEx(Length=16, Description="Campo note libero")]
    [global::System.Data.Linq.Mapping.Column(Storage="_NotePRBLMateriale", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string  NotePRBLMateriale
    {
      get { return this._NotePRBLMateriale; }
      set {
        // The text is trimmed at the end before the comparison, so trailing whitespace alone never
        // counts as a change.
        value = value.NullSafeTrimEnd();
        if (this._NotePRBLMateriale != value) {
          this.SendPropertyChanging();
          this._NotePRBLMateriale = value;
          this.SendPropertyChanged(@"NotePRBLMateriale");
        }
      }
    }
    
    /// <summary>
    /// Sequenza int Not Null
    /// </summary>
    [ColumnEx(Length=4, Precision=10, DefaultTS=@"0", Description="Per mantenere l'ordinamento", CheckName="CK_PrBLMateriale_Sequenza", CheckExpr="([Sequenza] >= 0)")]
    [global::System.Data.Linq.Mapping.Column(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public int Sequenza
    {
      get { return this._Sequenza; }
      set {
        if (this._Sequenza != value) {
          this.SendPropertyChanging();
          this._Sequenza = value;
          this.SendPropertyChanged(@"Sequenza");
        }
      }
    }
    
    /// <summary>
    /// Sfrido bit Not Null
    /// </summary>
    [ColumnEx(Length=1, Precision=1, DefaultTS=@"false")]
    [global::System.Data.Linq.Mapping.Column(Storage="_Sfrido", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool Sfrido
    {
      get { return this._Sfrido; }
      set {
        if (this._Sfrido != value) {
          this.SendPropertyChanging();
          this._Sfrido = value;
          this.SendPropertyChanged(@"Sfrido");
        }
      }
    }
    
    /// <summary>
    /// Tipo smallint Not Null
    /// </summary>
    [ColumnEx(Length=2, Precision=5)]
    [global::System.Data.Linq.Mapping.Column(Storage="_Tipo", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public short Tipo
    {
      get { return this._Tipo; }
      set {
        if (this._Tipo != value) {
          this.SendPropertyChanging();
          this._Tipo = value;
          this.SendPropertyChanged(@"Tipo");
        }
      }
    }
    
    /// <summary>
    /// Ts timestamp Not Null
    /// </summary>
    [ColumnEx(Length=8)]
    [global::System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
    public global::System.Data.Linq.Binary Ts
    {
      // Never returns null; a missing version reads as eight zero bytes.
      get { return this._Ts ?? (global::System.Data.Linq.Binary)new byte[8]; }
      set {
        // Binary compares by content, so assigning an equal byte sequence counts as no change.
        value = value ?? (global::System.Data.Linq.Binary)new byte[8];
        if (this._Ts != value) {
          this.SendPropertyChanging();
          this._Ts = value;
          this.SendPropertyChanged(@"Ts");
        }
      }
    }
    #endregion
    
    #region Associations
    [ColumnRef(CanBeNull=true)]
    [global::System.Data.Linq.Mapping.Association(Storage="_Ref_AR", Name="FK_PrBLMateriale_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
    public AR Ref_AR
    {
      get { return this._Ref_AR.Entity; }
      set {
        AR previousValue = this._Ref_AR.Entity;
        // Runs when the target changes or when the reference has never been loaded or assigned, so
        // assigning the same entity the first time still marks it as assigned.
        if (((previousValue != value) 
              || (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging();
          // Detaches from the old parent first, clearing the reference before removing this entity
          // from the parent's Set_PRBLMateriale.
          if ((previousValue != null)) {
            this._Ref_AR.Entity = null;
            previousValue.Set_PRBLMateriale.Remove(this);
          }
          this._Ref_AR.Entity = value;
          if ((value != null)) {
            value.Set_PRBLMateriale.Add(this);
            // The key is written to the field directly because the Cd_AR setter would now throw,
            // the reference having just been assigned; no Cd_AR change event is raised, only
            // Ref_AR.
            this._Cd_AR = value.Cd_AR;
          }
          else {
            // Clearing the reference also clears the key, so Cd_AR becomes null.
            this._Cd_AR = default(string);
          }
          this.SendPropertyChanged(@"Ref_AR");
        }
      }
    }
    #region FK_PrBLMateriale_ARLotto
    /// <summary>
    /// Assigning a lot overwrites both Cd_AR and Cd_ARLotto from the lot's key, so it can replace a
    /// Cd_AR previously set through Ref_AR.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Storage="_Ref_ARLotto", Name="FK_PrBLMateriale_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
    [ColumnRef(CanBeNull=true)]
    public ARLotto Ref_ARLotto
    {
      get { return this._Ref_ARLotto.Entity; }
      set {
        ARLotto previousValue = this._Ref_ARLotto.Entity;
        if (((previousValue != value) 
              || (this._Ref_ARLotto.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging();
          if ((previousValue != null)) {
            this._Ref_ARLotto.Entity = null;
            previousValue.Set_PRBLMateriale.Remove(this);
          }
          this._Ref_ARLotto.Entity = value;
          if ((value != null)) {
            value.Set_PRBLMateriale.Add(this);
            this._Cd_AR = value.Cd_AR;
            this._Cd_ARLotto = value.Cd_ARLotto;
          }
          else {
            this._Cd_AR = default(string);
            this._Cd_ARLotto = default(string);
          }
          this.SendPropertyChanged(@"Ref_ARLotto");
        }
      }
    }
    #endregion
    #region FK_PrBLMateriale_ARMisura
    /// <summary>
    /// A null assignment writes null into _Cd_ARMisura even though the column is non-null; the
    /// Cd_ARMisura getter then reports "".
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Storage="_Ref_ARMisura", Name="FK_PrBLMateriale_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
    [ColumnRef(CanBeNull=false)]
    public ARMisura Ref_ARMisura
    {
      get { return this._Ref_ARMisura.Entity; }
      set {
        ARMisura previousValue = this._Ref_ARMisura.Entity;
        if (((previousValue != value) 
              || (this._Ref_ARMisura.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging();
          if ((previousValue != null)) {
            this._Ref_ARMisura.Entity = null;
            previousValue.Set_PRBLMateriale.Remove(this);
          }
          this._Ref_ARMisura.Entity = value;
          if ((value != null)) {
            value.Set_PRBLMateriale.Add(this);
            this._Cd_ARMisura = value.Cd_ARMisura;
          }
          else {
            this._Cd_ARMisura = default(string);
          }
          this.SendPropertyChanged(@"Ref_ARMisura");
        }
      }
    }
    #endregion
    /// <summary>
    /// Same pattern as Ref_AR, copying Cd_MG from the assigned MG or clearing it on null.
    /// </summary>
    [ColumnRef(CanBeNull=true)]
    [global::System.Data.Linq.Mapping.Association(Storage="_Ref_MG", Name="FK_PrBLMateriale_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
    public MG Ref_MG
    {
      get { return this._Ref_MG.Entity; }
      set {
        MG previousValue = this._Ref_MG.Entity;
        if (((previousValue != value) 
              || (this._Ref_MG.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging();
          if ((previousValue != null)) {
            this._Ref_MG.Entity = null;
            previousValue.Set_PRBLMateriale.Remove(this);
          }
          this._Ref_MG.Entity = value;
          if ((value != null)) {
            value.Set_PRBLMateriale.Add(this);
            this._Cd_MG = value.Cd_MG;
          }
          else {
            this._Cd_MG = default(string);
          }
          this.SendPropertyChanged(@"Ref_MG");
        }
      }
    }
    #region FK_PrBLMateriale_MGUbicazione
    /// <summary>
    /// Assigning a location copies both Cd_MG and Cd_MGUbicazione from it; clearing sets both to
    /// null, which also drops Cd_MG.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Storage="_Ref_MGUbicazione", Name="FK_PrBLMateriale_MGUbicazione", ThisKey="Cd_MG,Cd_MGUbicazione", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
    [ColumnRef(CanBeNull=true)]
    public MGUbicazione Ref_MGUbicazione
    {
      get { return this._Ref_MGUbicazione.Entity; }
      set {
        MGUbicazione previousValue = this._Ref_MGUbicazione.Entity;
        if (((previousValue != value) 
              || (this._Ref_MGUbicazione.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging();
          if ((previousValue != null)) {
            this._Ref_MGUbicazione.Entity = null;
            previousValue.Set_PRBLMateriale.Remove(this);
          }
          this._Ref_MGUbicazione.Entity = value;
          if ((value != null)) {
            value.Set_PRBLMateriale.Add(this);
            this._Cd_MG = value.Cd_MG;
            this._Cd_MGUbicazione = value.Cd_MGUbicazione;
          }
          else {
            this._Cd_MG = default(string);
            this._Cd_MGUbicazione = default(string);
          }
          this.SendPropertyChanged(@"Ref_MGUbicazione");
        }
      }
    }
    #endregion
    #region FK_PrBLMateriale_PrBLAttivita
    /// <summary>
    /// DeleteOnNull is set, so in LINQ to SQL setting this reference to null marks the row for
    /// deletion at the next SubmitChanges rather than leaving an orphan.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Storage="_Ref_PRBLAttivita", Name="FK_PrBLMateriale_PrBLAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
    [ColumnRef(CanBeNull=false)]
    public PRBLAttivita Ref_PRBLAttivita
    {
      get { return this._Ref_PRBLAttivita.Entity; }
      set {
        PRBLAttivita previousValue = this._Ref_PRBLAttivita.Entity;
        if (((previousValue != value) 
              || (this._Ref_PRBLAttivita.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging();
          if ((previousValue != null)) {
            this._Ref_PRBLAttivita.Entity = null;
            previousValue.Set_PRBLMateriale.Remove(this);
          }
          this._Ref_PRBLAttivita.Entity = value;
          if ((value != null)) {
            value.Set_PRBLMateriale.Add(this);
            this._Id_PRBLAttivita = value.Id_PRBLAttivita;
          }
          else {
            // With no parent the key field falls back to 0.
            this._Id_PRBLAttivita = default(int);
          }
          this.SendPropertyChanged(@"Ref_PRBLAttivita");
        }
      }
    }
    #endregion
    #endregion
    
    #region Check constraints
    
    /// <summary>
    /// Execute All validateCheck for current table
    /// 
    /// </summary>
    /// <param name="messages">If present then add to it message details</param>
    /// <returns>false if at least one failed</returns>
    public bool ValidateChecks_All(List<String> messages = null) {
      // When no list is given, messages go into a local list that is thrown away and only the bool
      // result counts.
      if (messages == null)
        messages = new List<string>();
      bool isok = true;
      // Each check runs regardless of earlier failures, so the list collects the name of every
      // failing check, nine checks in all.
      if (!ValidateCheck_CK_PrBLMateriale_AR_ARLotto(messages))
        isok = false;
      if (!ValidateCheck_CK_PRBLMateriale_Cd_AR(messages))
        isok = false;
      if (!ValidateCheck_CK_PRBLMateriale_Cd_MG(messages))
        isok = false;
      if (!ValidateCheck_CK_PRBLMateriale_Cd_MGUbicazione(messages))
        isok = false;
      if (!ValidateCheck_CK_PrBLMateriale_FattoreToUM1(messages))
        isok = false;
      if (!ValidateCheck_CK_PrBLMateriale_MG_MGUbicazione(messages))
        isok = false;
      if (!ValidateCheck_CK_PrBLMateriale_Sequenza(messages))
        isok = false;
      if (!ValidateCheck_CK_PrBLMateriale_Sfrido(messages))
        isok = false;
      if (!ValidateCheck_CK_PrBLMateriale_Tipo(messages))
        isok = false;
      return isok;
    }


    ///<summary>
    ///Ref_AR Ref_ARLotto 
    ///<code> 
    ///{0}.AddCheck("CK_PrBLMateriale_AR_ARLotto", 
    ///           "(noSpace(String([Cd_AR])) && noSpace(String([Cd_ARLotto])) || !noSpace(String([Cd_AR])))", CheckOptions);
    ///</code>
    ///</summary>
    [CheckInfo(Name="CK_PrBLMateriale_AR_ARLotto", SourceTS=@"!!{0}.Cd_AR.trimEnd() && !!{0}.Cd_ARLotto.trimEnd() || !{0}.Cd_AR.trimEnd()", Message=@"", Columns=@"Cd_AR,Cd_ARLotto")]
    public bool ValidateCheck_CK_PrBLMateriale_AR_ARLotto(List<String> messages) {
      // Fails only when Cd_AR is null while Cd_ARLotto is set; for example Cd_AR null with
      // Cd_ARLotto "L1" fails, and both null passes.
      if ((Cd_AR == null && Cd_ARLotto == null) || Cd_AR != null ) {
        return true;
      }
      // Only the check name is recorded; direct callers must pass a non-null list or this Add
      // throws.
      messages.Add(@"CK_PrBLMateriale_AR_ARLotto");
      return false;
    }
    ///<summary>
    ///Cd_AR Ref_AR 
    ///<code> 
    ///{0}.AddCheck("CK_PRBLMateriale_Cd_AR", 
    ///           "isUpper(String(trimEnd([Cd_AR])))", CheckOptions);
    ///</code>
    ///</summary>
    [CheckInfo(Name="CK_PRBLMateriale_Cd_AR", SourceTS=@"{0}.Cd_AR.trimEnd().isUpperCase()", Message=@"", Columns=@"Cd_AR")]
    public bool ValidateCheck_CK_PRBLMateriale_Cd_AR(List<String> messages) {
      // Passes unless the uppercase test on Cd_AR reports false; on failure the check name is
      // added to messages.
      if (sf.NIsUpper(Cd_AR).IsNotFalse()) {
        return true;
      }
      messages.Add(@"CK_PRBLMateriale_Cd_AR");
      return false;
    }
    ///<summary>
    ///Cd_MG Ref_MG 
    ///<code> 
    ///{0}.AddCheck("CK_PRBLMateriale_Cd_MG", 
    ///           "isUpper(String(trimEnd([Cd_MG])))", CheckOptions);
    ///</code>
    ///</summary>
    [CheckInfo(Name="CK_PRBLMateriale_Cd_MG", SourceTS=@"{0}.Cd_MG.trimEnd().isUpperCase()", Message=@"", Columns=@"Cd_MG")]
    public bool ValidateCheck_CK_PRBLMateriale_Cd_MG(List<String> messages) {
      if (sf.NIsUpper(Cd_MG).IsNotFalse()) {
        return true;
      }
      messages.Add(@"CK_PRBLMateriale_Cd_MG");
      return false;
    }
    ///<summary>
    ///Cd_MGUbicazione Ref_MGUbicazione 
    ///<code> 
    ///{0}.AddCheck("CK_PRBLMateriale_Cd_MGUbicazione", 
    ///           "isUpper(String(trimEnd([Cd_MGUbicazione])))", CheckOptions);
    ///</code>
    ///</summary>
    [CheckInfo(Name="CK_PRBLMateriale_Cd_MGUbicazione", SourceTS=@"{0}.Cd_MGUbicazione.trimEnd().isUpperCase()", Message=@"", Columns=@"Cd_MGUbicazione")]
    public bool ValidateCheck_CK_PRBLMateriale_Cd_MGUbicazione(List<String> messages) {
      if (sf.NIsUpper(Cd_MGUbicazione).IsNotFalse()) {
        return true;
      }
      messages.Add(@"CK_PRBLMateriale_Cd_MGUbicazione");
      return false;
    }
    ///<summary>
    ///FattoreToUM1  
    ///<code> 
    ///{0}.AddCheck("CK_PrBLMateriale_FattoreToUM1", 
    ///           "[FattoreToUM1] > 0", CheckOptions);
    ///</code>
    ///</summary>
    [CheckInfo(Name="CK_PrBLMateriale_FattoreToUM1", SourceTS=@"{0}.FattoreToUM1 > 0", Message=@"", Columns=@"FattoreToUM1")]
    public bool ValidateCheck_CK_PrBLMateriale_FattoreToUM1(List<String> messages) {
      // A new instance passes because the constructor sets FattoreToUM1 to 1; 0 or a negative
      // factor fails.
      if (FattoreToUM1 > 0) {
        return true;
      }
      messages.Add(@"CK_PrBLMateriale_FattoreToUM1");
      return false;
    }
    ///<summary>
    ///Cd_MG Cd_MGUbicazione Ref_MG Ref_MGUbicazione 
    ///<code> 
    ///{0}.AddCheck("CK_PrBLMateriale_MG_MGUbicazione", 
    ///           "(noSpace(String([Cd_MG])) && noSpace(String([Cd_MGUbicazione])) || !noSpace(String([Cd_MG])))", CheckOptions);
    ///</code>
    ///</summary>
    [CheckInfo(Name="CK_PrBLMateriale_MG_MGUbicazione", SourceTS=@"!!{0}.Cd_MG.trimEnd() && !!{0}.Cd_MGUbicazione.trimEnd() || !{0}.Cd_MG.trimEnd()", Message=@"", Columns=@"Cd_MG,Cd_MGUbicazione")]
    public bool ValidateCheck_CK_PrBLMateriale_MG_MGUbicazione(List<String> messages) {
      // Fails only when Cd_MG is null while Cd_MGUbicazione is set, the same shape as the article
      // and lot check.
      if ((Cd_MG == null && Cd_MGUbicazione == null) || Cd_MG != null ) {
        return true;
      }
      messages.Add(@"CK_PrBLMateriale_MG_MGUbicazione");
      return false;
    }
    ///<summary>
    ///Sequenza  
    ///<code> 
    ///{0}.AddCheck("CK_PrBLMateriale_Sequenza", 
    ///           "[Sequenza] >= 0", CheckOptions);
    ///</code>
    ///</summary>
    [CheckInfo(Name="CK_PrBLMateriale_Sequenza", SourceTS=@"{0}.Sequenza >= 0", Message=@"", Columns=@"Sequenza")]
    public bool ValidateCheck_CK_PrBLMateriale_Sequenza(List<String> messages) {
      // Passes for 0, the constructor default, and every positive value.
      if (Sequenza >= 0) {
        return true;
      }
      messages.Add(@"CK_PrBLMateriale_Sequenza");
      return false;
    }
    ///<summary>
    ///Sfrido Consumo 
    ///<code> 
    ///{0}.AddCheck("CK_PrBLMateriale_Sfrido", 
    ///           "![Sfrido] || [Sfrido] && [Consumo] < 0", CheckOptions);
    ///</code>
    ///</summary>
    [CheckInfo(Name="CK_PrBLMateriale_Sfrido", SourceTS=@"!{0}.Sfrido || {0}.Sfrido && {0}.Consumo < 0", Message=@"", Columns=@"Consumo,Sfrido")]
    public bool ValidateCheck_CK_PrBLMateriale_Sfrido(List<String> messages) {
      // Passes when Sfrido is false, or when it is true and Consumo is negative. Example: Sfrido
      // true with Consumo 0 fails, and Sfrido true with Consumo -2 passes.
      if (!Sfrido || Sfrido && Consumo < 0) {
        return true;
      }
      messages.Add(@"CK_PrBLMateriale_Sfrido");
      return false;
    }
    ///<summary>
    ///Tipo Cd_AR Cd_ARLotto Id_PROLAttivita Ref_AR Ref_ARLotto 
    ///<code> 
    ///{0}.AddCheck("CK_PrBLMateriale_Tipo", 
    ///           "[Tipo] === 2 && !![Id_PROLAttivita] && !noSpace(String([Cd_AR])) || [Tipo] === 3 && ![Id_PROLAttivita] && !!noSpace(String([Cd_ARLotto])) && [Consumo] >= 0", CheckOptions);
    ///</code>
    ///</summary>
    [CheckInfo(Name="CK_PrBLMateriale_Tipo", SourceTS=@"{0}.Tipo === 2 && !!{0}.Id_PROLAttivita && !{0}.Cd_AR.trimEnd() || {0}.Tipo === 3 && !{0}.Id_PROLAttivita && !!{0}.Cd_ARLotto.trimEnd() && {0}.Consumo >= 0", Message=@"", Columns=@"Cd_AR,Cd_ARLotto,Consumo,Id_PROLAttivita,Tipo")]
    public bool ValidateCheck_CK_PrBLMateriale_Tipo(List<String> messages) {
      // Passes for Tipo 2 with Id_PROLAttivita null and Cd_AR set, or for Tipo 3 with
      // Id_PROLAttivita set, Cd_ARLotto null and Consumo at least 0. Tipo starts at 0, so a new
      // instance fails this check until Tipo becomes 2 or 3.
      if ((Tipo == 2 && Id_PROLAttivita == null && Cd_AR != null) || (Tipo == 3 && Id_PROLAttivita != null && Cd_ARLotto == null && Consumo >= 0) ) {
        return true;
      }
      messages.Add(@"CK_PrBLMateriale_Tipo");
      return false;
    }
    #endregion
    
    #region PK class
    /// <summary>
    /// Key value object used by the FindByPK overloads and the PK0 and PK1 properties; its fields
    /// are public and mutable.
    /// </summary>
    public class PK : IPK {
      public int Id_PRBLMateriale;
      public int Id_PRBLAttivita;
      
      /// <summary>
      /// Column names in key order, shared by all callers through Columns, PKList1 and PKList2.
      /// </summary>
      static List<string> columns = new List<string> { @"Id_PRBLMateriale", @"Id_PRBLAttivita" };
      
      public static List<string> Columns { get { return columns; } }
      
      public PK(int Id_PRBLMateriale, int Id_PRBLAttivita) {
        this.Id_PRBLMateriale = Id_PRBLMateriale;
        this.Id_PRBLAttivita = Id_PRBLAttivita;
      }
      
      /// <summary>
      /// Unboxes with (int) casts, so elements must be boxed ints: a boxed long or short throws
      /// InvalidCastException, and an array shorter than two throws IndexOutOfRangeException.
      /// </summary>
      public PK(Object[] pk) {
        this.Id_PRBLMateriale = (int)pk[0];
        this.Id_PRBLAttivita = (int)pk[1];
      }
      
      /// <summary>
      /// Builds a dynamic LINQ filter text that matches this key, with each value rendered by
      /// ExtMth_ToDLinq.ToDLinq.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null) {
        string where = @"Id_PRBLMateriale = " + ExtMth_ToDLinq.ToDLinq(Id_PRBLMateriale) + @" && Id_PRBLAttivita = " + ExtMth_ToDLinq.ToDLinq(Id_PRBLAttivita);
        // A null, empty or whitespace filter returns the key condition alone.
        if (sm.IsNullOrWhiteSpace(extraFilter))
          return where;
        // Both conditions are wrapped in parentheses before being joined with &&, so an extra
        // filter containing || cannot widen the key match.
        return sm.Merge("({0}) && ({1})", new object[] { where, extraFilter });
      }
      
      public override String ToString() {
        // Joins the two numbers with no separator, so key (12, 3) gives "123", as does (1, 23).
        return Id_PRBLMateriale.ToString() + Id_PRBLAttivita.ToString();
      }
    }
    #endregion
  }
  #endregion

}
