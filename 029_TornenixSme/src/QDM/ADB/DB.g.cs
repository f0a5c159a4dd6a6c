using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Threading;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;


namespace Tornenix.Sme.QDM.ADB
{
  [DebuggerDisplay("DB [{Cd_AR}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  [Table(Name="dbo.DB")]
  [TableEx(Description="dbo.DB", IsView=false, PrimaryKeys="Cd_AR")]
  [Serializable]
  public class DB : IEntity<DB>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DB>
  {
    private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

    private DC context;
    private PropertyChangingEventHandler propertyChangingHandler;
    private PropertyChangedEventHandler propertyChangedHandler;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _Id_DB;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Cd_AR;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private DateTime? _FineValidita;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private DateTime _InizioValidita;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _NoteDB;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private Binary _Ts;

    private EntityRef<AR> _Ref_AR;
    private EntitySet<DBCiclo> _Set_DBCiclo;
    private EntitySet<DBMateriale> _Set_DBMateriale;

    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<DB> _ChangeTracker { get; set; }
    
    [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
    public DC Context { get { return this.context ?? (this.context = this.GetDataContext<DB, DC>()); } }

    #region INotifyPropertyChanging/Changed
    public event PropertyChangingEventHandler PropertyChanging { add { PropertyChangingEventHandler current, previous; current = this.propertyChangingHandler; do { previous = current; current = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.propertyChangingHandler, (PropertyChangingEventHandler)System.Delegate.Combine(previous, value), current); } while (current != previous); } remove { PropertyChangingEventHandler current, previous; current = this.propertyChangingHandler; do { previous = current; current = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.propertyChangingHandler, (PropertyChangingEventHandler)System.Delegate.Remove(previous, value), current); } while (current != previous); } }
    protected virtual void SendPropertyChanging() { if ((this.propertyChangingHandler != null)) { this.propertyChangingHandler(this, emptyChangingEventArgs); } }

    public event PropertyChangedEventHandler PropertyChanged { add { PropertyChangedEventHandler current, previous; current = this.propertyChangedHandler; do { previous = current; current = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, (PropertyChangedEventHandler)System.Delegate.Combine(previous, value), current); } while (current != previous); } remove { PropertyChangedEventHandler current, previous; current = this.propertyChangedHandler; do { previous = current; current = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, (PropertyChangedEventHandler)System.Delegate.Remove(previous, value), current); } while (current != previous); } }
    protected virtual void SendPropertyChanged(String propertyName) { if ((this.propertyChangedHandler != null)) { this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName)); } }
    #endregion

    public DB()
    {
      this._ChangeTracker = new ChangeTracker<DB>();
      #region .ctor -> [Notnull], [Id], [Versioned]
      this._Cd_AR = string.Empty;
      this._InizioValidita = new DateTime(1900, 1, 1);
      this._Ts = new byte[8];
      #endregion
      #region .ctor -> References
      this._Ref_AR = default(EntityRef<AR>);
      #endregion
      #region .ctor -> Sets
      this._Set_DBCiclo = new EntitySet<DBCiclo>(this.attach_DBCiclo, this.detach_DBCiclo);
      this._Set_DBMateriale = new EntitySet<DBMateriale>(this.attach_DBMateriale, this.detach_DBMateriale);
      #endregion
    }

    #region JSON Serialization
    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context)
    {
      #region OnJsonSerializing -> [Notnull], [Id], [Versioned]
      this._Cd_AR = this._Cd_AR.NullSafeTrimEnd() ?? string.Empty;
      this._FineValidita = this._FineValidita ?? default(DateTime);
      this._NoteDB = this._NoteDB.NullSafeTrimEnd() ?? string.Empty;
      #endregion
    }

    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context)
    {
      this.OnJsonDeserialized(context);
    }

    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context) { }

    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context)
    {
      #region OnJsonDeserialized -> [Notnull], [Id], [Versioned]
      this._Cd_AR = this._Cd_AR.NullSafeTrimEnd();
      this._NoteDB = this._NoteDB.NullSafeTrimEnd();
      if (this._NoteDB == string.Empty) { this._NoteDB = null; }
      #endregion
      if (this._FineValidita == default(DateTime)) { this._FineValidita = null; }
    }
    #endregion
    #region PrimaryKey

    #region PKList, PK0, PK1, PK2, PK

    public static List<String> PKList1 { get { return PK.Columns; } }
    public List<String> PKList2 { get { return PK.Columns; } }

    public object PK0 { get { return new  PK(this.Cd_AR); } }
    public PK PK1 { get { return new PK(this.Cd_AR); } }
    public object[] PK2 { get { return new object[] { this.Cd_AR }; } }

    public class PK : IPK
    {
      static List<string> columns = new List<string>() { "Cd_AR" };
      public static List<String> Columns { get { return columns; } }

      public String Cd_AR;

      public PK(String Cd_AR)
      {
        this.Cd_AR = Cd_AR;
      }

      public PK(object[] pk)
      {
        this.Cd_AR = (String)pk[0];
      }

      public string ToDLinqWhere(string extraFilter = null)
      {
        var result = @"Cd_AR = " + this.Cd_AR.ToDLinq();
        if (!extraFilter.IsNullOrWhiteSpace())
          return ExtMth_String.Merge("({0}) && ({1})", result, extraFilter);
        return result;
      }

      public override string ToString()
      {
        return this.Cd_AR.ToString();
      }
    }
    #endregion PK
    #endregion PrimaryKey
    #region FindByPK

    private static IQueryable<DB> findByPK(DC dc, String Cd_AR)
    {
      var keyValues = new { Cd_AR = Cd_AR};
      return dc.DB.Where(e => e.Cd_AR == keyValues.Cd_AR );
    }

    public static DB FindByPK(DC dc, String Cd_AR, string extraWhere = null)
    {
      var query = findByPK(dc, Cd_AR);
      if (extraWhere != null) query = query.Where(extraWhere);
      return query.FirstOrDefault();
    }

    public static DB FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Cd_AR, extraWhere);
    }

    public static DB FindByPK(DC dc, object[] pk, string extraWhere = null)
    {
      return FindByPK(dc, new PK(pk), extraWhere);
    }

    public static object FindByPK(DC dc, string projection, String Cd_AR, string extraWhere = null)
    {
      IQueryable le = findByPK(dc, Cd_AR);

      if (extraWhere != null)
        le = le.Where(extraWhere);
      if (projection != null)
        le = le.Select("new(" + projection + ")");

      var result = ((IEnumerable<object>)le).ToList();
      if (result.Count > 0)
        return result[0];
      return null;
    }

    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Cd_AR, extraWhere);
    }

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }

    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, String Cd_AR, string extraWhere = null)
    {
      IQueryable le = findByPK(dc, Cd_AR);

      if (extraWhere != null)
        le = le.Where(extraWhere);
      if (projection != null)
        le = le.Select("new(" + projection + ")");

      var cmd = dc.GetCommand(le);
      return cmd.ExecuteReader();
    }

    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Cd_AR, extraWhere);
    }

    public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }

    #endregion FindByPK

    public void AttachToContext(DC dc)
    {
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext " +
          "con .DeferredLoadingEnabled=false.");

      dc.AttachEntity(this);
      if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
      {
        #region Attach delle Collections

        this.Set_DBCiclo.ForEach(e => e.AttachToContext(dc));

        this.Set_DBMateriale.ForEach(e => e.AttachToContext(dc));

        #endregion
      }
    }
    #region Clone
    public DB Clone()
    {
      return new DB()
      {
#region Value
          _Id_DB = this._Id_DB,
          _Cd_AR = this._Cd_AR,
          _FineValidita = this._FineValidita,
          _InizioValidita = this._InizioValidita,
          _NoteDB = this._NoteDB,
          _Ts = this._Ts,
#endregion        
      };
    }
    #endregion

    public override String ToString()
    {
        return String.Format("DB(Cd_AR: {0})",
          this._Cd_AR);
    }

    #region Columns

    [Column(Storage = "_Id_DB", DbType = "int Indentity(1,1) Not Null", IsDbGenerated = true, IsPrimaryKey = false, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
    [ColumnEx(Length = 4, Precision = 10)]
    public int Id_DB
    {
      get { return this._Id_DB; }
      set
      {
        if (this._Id_DB != value)
        {
          this.SendPropertyChanging();
          this._Id_DB = value;
          this.SendPropertyChanged("Id_DB");
        }
      }
    }

    [Column(Storage = "_Cd_AR", DbType = "varchar(20) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 20, VEName="AR", VEOtherKey="Cd_AR", CheckName="CK_DB_Cd_AR", CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
    public String Cd_AR
    {
      get { return this._Cd_AR ?? string.Empty; }
      set
      {
        value = value ?? string.Empty;
        value = value.TrimEnd();
        if (this._Cd_AR != value)
        {
          if (this._Ref_AR.HasLoadedOrAssignedValue) { throw new ForeignKeyReferenceAlreadyHasValueException(); }
          this.SendPropertyChanging();
          this._Cd_AR = value;
          this.SendPropertyChanged("Cd_AR");
        }
      }
    }

    [Column(Storage = "_FineValidita", DbType = "smalldatetime Null", IsPrimaryKey = false, CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 4, Precision = 16)]
    public DateTime? FineValidita
    {
      get { return this._FineValidita; }
      set
      {
        if (this._FineValidita != value)
        {
          this.SendPropertyChanging();
          this._FineValidita = value;
          this.SendPropertyChanged("FineValidita");
        }
      }
    }

    [Column(Storage = "_InizioValidita", DbType = "smalldatetime Not Null", IsPrimaryKey = false, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 4, Precision = 16, DefaultTS="new Date(1900,0,1)")]
    public DateTime InizioValidita
    {
      get { return this._InizioValidita; }
      set
      {
        if (this._InizioValidita != value)
        {
          this.SendPropertyChanging();
          this._InizioValidita = value;
          this.SendPropertyChanged("InizioValidita");
        }
      }
    }

    [Column(Storage = "_NoteDB", DbType = "text Null", IsPrimaryKey = false, CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 16)]
    public String NoteDB
    {
      get { return this._NoteDB; }
      set
      {
        value = value.NullSafeTrimEnd();
        if (this._NoteDB != value)
        {
          this.SendPropertyChanging();
          this._NoteDB = value;
          this.SendPropertyChanged("NoteDB");
        }
      }
    }

    [Column(Storage = "_Ts", DbType = "timestamp Not Null", IsDbGenerated = true, IsPrimaryKey = false, CanBeNull = false, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
    [ColumnEx(Length = 8)]
    public Binary Ts
    {
      get { return this._Ts ?? new byte[8]; }
      set
      {
        value = value ?? new byte[8];
        if (this._Ts != value)
        {
          this.SendPropertyChanging();
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }

    #endregion Columns
    #region Associations
    [Association(Name = "FK_DB_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true)]
    [ColumnRef(CanBeNull=false)]
    public AR Ref_AR
    {
      get { return this._Ref_AR.Entity; }
      set
      {
        var previousValue = this._Ref_AR.Entity;
        if (previousValue != value || this._Ref_AR.HasLoadedOrAssignedValue == false)
        {
          this.SendPropertyChanging();
          if (previousValue != null)
          {
            this._Ref_AR.Entity = null;
            previousValue.Ext_DB = null; 
          }
          this._Ref_AR.Entity = value;
          if (value != null)
          {
            value.Ext_DB = this;
            this._Cd_AR = value.Cd_AR;
          }
          else
          {
            this._Cd_AR = default(String);
          }
          this.SendPropertyChanged("Ref_AR");
        }
      }
    }
    [Association(Name = "FK_DBCiclo_DB", Storage = "_Set_DBCiclo", ThisKey = "Id_DB", OtherKey = "Id_DB")]
    public EntitySet<DBCiclo> Set_DBCiclo
    {
      get { return this._Set_DBCiclo; }
      set { this._Set_DBCiclo.Assign(value); }
    }
    private void attach_DBCiclo(DBCiclo entity)
    {
      this.SendPropertyChanging();
      entity.Ref_DB = this;
    }
    private void detach_DBCiclo(DBCiclo entity)
    {
      this.SendPropertyChanging();
      entity.Ref_DB = null;
    }
    [Association(Name = "FK_DBMateriale_DB", Storage = "_Set_DBMateriale", ThisKey = "Id_DB", OtherKey = "Id_DB")]
    public EntitySet<DBMateriale> Set_DBMateriale
    {
      get { return this._Set_DBMateriale; }
      set { this._Set_DBMateriale.Assign(value); }
    }
    private void attach_DBMateriale(DBMateriale entity)
    {
      this.SendPropertyChanging();
      entity.Ref_DB = this;
    }
    private void detach_DBMateriale(DBMateriale entity)
    {
      this.SendPropertyChanging();
      entity.Ref_DB = null;
    }
    #endregion Associations
    #region CheckExpr validation

    /// <summary>
    /// Validate CheckExpr/Rule checks
    /// </summary>
    /// <param name="messages">[OUT] List of validation failures: would report all checks that have been FALSEd</param>
    /// <returns>Validation outcome, TRUE if all checks are OK.</returns>
    public bool ValidateChecks_All(List<string> messages = null)
    {
      messages = messages ?? new List<string>();
      bool ok = true;
      if (!this.ValidateCheck_CK_DB_Cd_AR(messages))
        ok = false;

      return ok;
    }

    [CheckInfo(Name = "CK_DB_Cd_AR", SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase()", Message = "", Columns = "Cd_AR")]
    public bool ValidateCheck_CK_DB_Cd_AR(List<string> messages)
    {
      if (this.Cd_AR.NnIsUpper())
        return true;
      messages.Add("CK_DB_Cd_AR");
      return false;
    }
    #endregion
  }
}
