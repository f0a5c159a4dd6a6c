/*
 * Maps one row of dbo.SLTesto, keyed by Cd_SL and Sollecito and linked to a parent SL, as a LINQ
 * to SQL entity with change notification and JSON serialization hooks. Each column setter
 * normalizes its value and then raises PropertyChanging and PropertyChanged around the field
 * write. The Ref_SL association keeps the key field and the parent's Set_SLTesto collection in
 * step. The static FindByPK and FindByPK1 overloads all build their query through the private
 * findByPK. The dynamic-string variants then add extraWhere before any projection, and either
 * return the first row or hand back a raw data reader.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
  [Serializable]
  [Table(Name = "dbo.SLTesto")]
  [TableEx(Description = "dbo.SLTesto", IsView = false, PrimaryKeys = "Cd_SL,Sollecito")]
  [System.Diagnostics.DebuggerDisplay("SLTesto [{Cd_SL},{Sollecito}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  public partial class SLTesto : IEntity<SLTesto>, IEntity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<SLTesto>
  {
    /// <summary>
    /// One shared instance with an empty property name serves every PropertyChanging raise, so
    /// subscribers learn that something is changing but not which property.
    /// </summary>
    private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs =
                new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

    /// <summary>
    /// Backing cache for Context; stays null until Context is first read.
    /// </summary>
    private DC context;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private string _Cd_SL;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private byte _Sollecito;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private string _Oggetto;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private string _Piede;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private string _Testo;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;
    /// <summary>
    /// Holds the parent SL; its HasLoadedOrAssignedValue flag decides whether the Cd_SL setter may
    /// still change the key.
    /// </summary>
    private EntityRef<SL> _Ref_SL;

    [Newtonsoft.Json.JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<SLTesto> _ChangeTracker { get; set; }

    public DC Context
    {
      // The first read fetches the context and stores it, and later reads return the stored one.
      get { return context ?? (context = this.GetDataContext<SLTesto, DC>()); }
    }

    public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

    /// <summary>
    /// Called by every setter before the backing field is written; the null check means nothing
    /// happens when there are no subscribers.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if (this.PropertyChanging != null)
        this.PropertyChanging(this, emptyChangingEventArgs);
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanged(string propertyName)
    {
      if (this.PropertyChanged != null)
        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Key fields start as an empty string and 0; Oggetto, Piede, Testo and Ts stay null.
    /// </summary>
    public SLTesto()
    {
      _ChangeTracker = new ChangeTracker<SLTesto>();
      _Cd_SL = string.Empty;
      _Sollecito = 0;
      // A default EntityRef has no loaded or assigned value, so a new instance may still have
      // Cd_SL set.
      _Ref_SL = default(EntityRef<SL>);
    }

    [System.Runtime.Serialization.OnSerializing]
    public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
    {
      // Fields are assigned directly, so this normalization of the live object raises no change
      // events; a null result is stored as string.Empty.
      _Oggetto = _Oggetto.NullSafeTrimEnd() ?? string.Empty;
      _Piede = _Piede.NullSafeTrimEnd() ?? string.Empty;
      _Testo = _Testo.NullSafeTrimEnd() ?? string.Empty;
      // A null Ts becomes a new 8-byte array, the column's Length = 8, so the serialized form
      // always carries a value.
      _Ts = _Ts ?? (System.Data.Linq.Binary)new byte[8];
    }

    [System.Runtime.Serialization.OnSerialized]
    public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
    {
    }

    [System.Runtime.Serialization.OnDeserializing]
    public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
    {
    }

    [System.Runtime.Serialization.OnDeserialized]
    public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
    {
      // Reverses OnJsonSerializing: text that normalizes to empty is turned back into null. For
      // example, Oggetto null is written as "" and read back as null.
      _Oggetto = _Oggetto.NullSafeTrimEnd();
      _Piede = _Piede.NullSafeTrimEnd();
      _Testo = _Testo.NullSafeTrimEnd();
      if (_Oggetto == string.Empty)
        _Oggetto = null;
      if (_Piede == string.Empty)
        _Piede = null;
      if (_Testo == string.Empty)
        _Testo = null;
    }

    /// <summary>
    /// PKList1 and PKList2 both return the one static Columns list, the same instance on every
    /// call.
    /// </summary>
    public static List<string> PKList1 { get { return PK.Columns; } }
    public List<string> PKList2 { get { return PK.Columns; } }
    public object PK0 { get { return new PK(Cd_SL, Sollecito); } }
    public SLTesto.PK PK1 { get { return new PK(Cd_SL, Sollecito); } }
    /// <summary>
    /// Element order matches Columns and is the order that PK(object[]) reads back.
    /// </summary>
    public object[] PK2 { get { return new object[] { Cd_SL, Sollecito }; } }

    public class PK : IPK
    {
      public string Cd_SL;
      public byte Sollecito;

      private static List<string> columns = new List<string>() { "Cd_SL", "Sollecito" };
      public static List<string> Columns { get { return columns; } }

      public PK(string Cd_SL, byte Sollecito)
      {
        this.Cd_SL = Cd_SL;
        this.Sollecito = Sollecito;
      }

      /// <summary>
      /// pk[0] must be a string and pk[1] a boxed byte; unboxing a boxed int as byte throws
      /// InvalidCastException, and an array shorter than two elements throws
      /// IndexOutOfRangeException.
      /// </summary>
      public PK(object[] pk)
      {
        Cd_SL = (string)pk[0];
        Sollecito = (byte)pk[1];
      }

      public string ToDLinqWhere(string extraFilter = null)
      {
        // Builds a Linq.Dynamic condition of the form "Cd_SL = … && Sollecito = …", with each
        // literal produced by ToDLinq.
        string where = (
            "Cd_SL = " + Cd_SL.ToDLinq() +
            " && " +
            "Sollecito = " + Sollecito.ToDLinq());
        // A null or whitespace-only filter yields the key condition alone; otherwise the template
        // parenthesises both parts so an || inside extraFilter stays bound to the key test.
        if (extraFilter.IsNullOrWhiteSpace())
          return where;
        else
          return "({0}) && ({1})".Merge(where, extraFilter);
      }

      public override string ToString()
      {
        // The two values are joined with no separator, e.g. Cd_SL "A" and Sollecito 3 give "A3".
        return (Cd_SL.ToString() + Sollecito.ToString());
      }
    }

    /// <summary>
    /// Returns an unexecuted query that every FindByPK and FindByPK1 overload starts from.
    /// </summary>
    private static IQueryable<SLTesto> findByPK(DC dc, string Cd_SL, byte Sollecito)
    {
      return dc.SLTesto.Where(e =>
          (e.Cd_SL == Cd_SL)
          &&
          (e.Sollecito == Sollecito));
    }

    public static SLTesto FindByPK(DC dc, string Cd_SL, byte Sollecito, string extraWhere = null)
    {
      var result = findByPK(dc, Cd_SL, Sollecito);
      // Only null skips the filter; an empty or whitespace string is still passed to the dynamic
      // Where.
      if (extraWhere != null) result = result.Where(extraWhere);
      return result.FirstOrDefault();
    }

    public static SLTesto FindByPK(DC dc, SLTesto.PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Cd_SL, pk.Sollecito, extraWhere: extraWhere);
    }

    public static SLTesto FindByPK(DC dc, object[] pk, string extraWhere = null)
    {
      // Goes through PK(object[]), so the same casting rules on element types apply.
      return FindByPK(dc, new SLTesto.PK(pk), extraWhere: extraWhere);
    }

    /// <summary>Performes the same as <see cref="SLTesto.FindByPK"/> but using the Linq.Dynamic extension (query as string).
    /// <para>Example: SLTesto.FindByPK(dc, "new(Field1Name as F1, Field2Name as F2)", ("FirstPKEpression"), ("OtherPKFilter") OR ("FirstPKExpression",), @"Field3Name != null && Field4Name != null")</para>
    /// </summary>
    /// <param name="dc">SLTesto DataContext</param>
    /// <param name="projection">IF given "new(...)" is automatically added. Can be: null (to map on the object, "Field1Name", "new(Field1Name)", "new(Field1Name as Alias1, Field2Name or Alias2)".</param>
    /// <param name="Cd_SL">PK expression element (see also: Linq.PredicateBuilder)</param>
    /// <param name="Sollecito">PK expression element (see also: Linq.PredicateBuilder)</param>
    /// <param name="extraWhere">Filter as string (Linq.Dynamic format)</param>
    /// <returns>The object mapped from query, or null if not found.</returns>
    public static object FindByPK(DC dc, string projection, string Cd_SL, byte Sollecito, string extraWhere = null)
    {
      // Where runs before Select, so extraWhere is checked against SLTesto and uses its member
      // names, not the projection's aliases, with or without a projection.
      IQueryable query = findByPK(dc, Cd_SL, Sollecito);

      if (extraWhere != null)
      {
        query = query.Where(extraWhere);
      }
      if (projection != null)
      {
        // The projection is wrapped, so "Oggetto, Testo as T" becomes "new(Oggetto, Testo as T)",
        // and each row is returned as a dynamically created type instead of an SLTesto.
        query = query.Select("new(" + projection + ")");
      }

      var resultEnum = (IEnumerable<object>)query;
      // Materializes every matching row before taking the first; a key lookup matches at most one
      // row unless extraWhere removes it.
      var resultList = resultEnum.ToList();
      if (resultList.Count > 0)
        return resultList[0];
      else
        return null;
    }

    public static object FindByPK(DC dc, string projection, SLTesto.PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Cd_SL, pk.Sollecito, extraWhere);
    }

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new SLTesto.PK(pks), extraWhere);
    }

    /// <summary>Performes the same as <see cref="SLTesto.FindByPK"/> but using the Linq.Dynamic extension (query as string).
    /// <para>Example: SLTesto.FindByPK1(dc, "new(Field1Name as F1, Field2Name as F2)", ("FirstPKEpression"), ("OtherPKFilter") OR ("FirstPKExpression",), @"Field3Name != null && Field4Name != null")</para>
    /// </summary>
    /// <param name="dc">SLTesto DataContext</param>
    /// <param name="projection">IF given "new(...)" is automatically added. Even single/multi values can be specified: null (to map on the object, "Field1Name", "new(Field1Name)", "new(Field1Name as Alias1, Field2Name or Alias2)".</param>
    /// <param name="Cd_SL">PK expression element (see also: Linq.PredicateBuilder)</param>
    /// <param name="Sollecito">PK expression element (see also: Linq.PredicateBuilder)</param>
    /// <param name="extraWhere">Filter as string (Linq.Dynamic format)</param>
    /// <returns>The DbDataReader (result must be casted as Linq.Dynamic anonymous type).</returns>
    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_SL, byte Sollecito, string extraWhere = null)
    {
      // Builds the query exactly as the object-returning FindByPK does, but executes it as a raw
      // command.
      IQueryable query = findByPK(dc, Cd_SL, Sollecito);

      if (extraWhere != null)
      {
        query = query.Where(extraWhere);
      }
      if (projection != null)
      {
        query = query.Select("new(" + projection + ")");
      }

      // GetCommand turns the query into a DbCommand on the context's connection, which
      // ExecuteReader needs open; the caller owns the returned reader and must dispose it.
      var command = dc.GetCommand(query);
      return command.ExecuteReader();
    }

    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, SLTesto.PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Cd_SL, pk.Sollecito, extraWhere);
    }

    public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      // Converts the array through PK(object[]), so element order and types must match Columns.
      return FindByPK1(dc, projection, new SLTesto.PK(pks), extraWhere);
    }

    public void AttachToContext(DC dc)
    {
      // Attaching is refused while deferred loading is on; the context must have
      // DeferredLoadingEnabled set to false.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      dc.AttachEntity<SLTesto>(this);
      var checkVar = _ChangeTracker.ChangeAction;
    }

    public SLTesto Clone()
    {
      // Copies only the column fields; the copy gets a fresh ChangeTracker from the constructor,
      // no cached context, no Ref_SL and no event subscribers.
      return new SLTesto
      {
        _Cd_SL = this._Cd_SL,
        _Sollecito = this._Sollecito,
        _Oggetto = this._Oggetto,
        _Piede = this._Piede,
        _Testo = this._Testo,
        _Ts = this._Ts,
      };
    }

    public override string ToString()
    {
      // For example, Cd_SL "A" and Sollecito 3 give "SLTesto(Cd_SL: A,Sollecito: 3)".
      return string.Format("SLTesto(" + ("Cd_SL: {0}," + "Sollecito: {1}") + ")",
          _Cd_SL, _Sollecito);
    }

    [Column(Storage = "_Cd_SL", DbType = "char(10) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 10, VEName = "SL", VEOtherKey = "Cd_SL")]
    public string Cd_SL
    {
      // Never returns null: a null field reads as an empty string.
      get { string result = this._Cd_SL ?? string.Empty; return result; }
      set
      {
        // Null is coerced to empty, so assigning null to a key that is already "" raises no
        // events.
        value = value ?? string.Empty;
        if ((this._Cd_SL != value))
        {
          // Once Ref_SL is loaded or assigned, the key may only change through Ref_SL; assigning
          // an equal value still passes because this check sits inside the inequality test.
          if (this._Ref_SL.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          // Order is the partial Changing hook, PropertyChanging, the write, PropertyChanged, then
          // the Changed hook; LINQ to SQL change tracking relies on PropertyChanging arriving
          // before the field changes.
          this.OnCd_SLChanging(value);
          this.SendPropertyChanging();
          this._Cd_SL = value;
          this.SendPropertyChanged("Cd_SL");
          this.OnCd_SLChanged();
        }
      }
    }

    partial void OnCd_SLChanging(string value);
    partial void OnCd_SLChanged();

    [Column(Storage = "_Sollecito", DbType = "tinyint Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 1, Precision = 3, DefaultTS = "0")]
    public byte Sollecito
    {
      get { byte result = this._Sollecito; return result; }
      set
      {
        // A byte needs no normalization, so only the equality test guards the notification
        // sequence.
        if ((this._Sollecito != value))
        {
          this.OnSollecitoChanging(value);
          this.SendPropertyChanging();
          this._Sollecito = value;
          this.SendPropertyChanged("Sollecito");
          this.OnSollecitoChanged();
        }
      }
    }

    partial void OnSollecitoChanging(byte value);
    partial void OnSollecitoChanged();

    [Column(Storage = "_Oggetto", DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 80)]
    public string Oggetto
    {
      get { string result = this._Oggetto; return result; }
      set
      {
        // The value is passed through NullSafeTrimEnd before comparison, so an input that
        // normalizes to the stored value raises no events.
        value = value.NullSafeTrimEnd();
        if ((this._Oggetto != value))
        {
          this.OnOggettoChanging(value);
          this.SendPropertyChanging();
          this._Oggetto = value;
          this.SendPropertyChanged("Oggetto");
          this.OnOggettoChanged();
        }
      }
    }

    partial void OnOggettoChanging(string value);
    partial void OnOggettoChanged();

    [Column(Storage = "_Piede", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 16)]
    public string Piede
    {
      get { string result = this._Piede; return result; }
      set
      {
        // Same normalization and notification order as Oggetto.
        value = value.NullSafeTrimEnd();
        if ((this._Piede != value))
        {
          this.OnPiedeChanging(value);
          this.SendPropertyChanging();
          this._Piede = value;
          this.SendPropertyChanged("Piede");
          this.OnPiedeChanged();
        }
      }
    }

    partial void OnPiedeChanging(string value);
    partial void OnPiedeChanged();

    [Column(Storage = "_Testo", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 16)]
    public string Testo
    {
      get { string result = this._Testo; return result; }
      set
      {
        // Same normalization and notification order as Oggetto.
        value = value.NullSafeTrimEnd();
        if ((this._Testo != value))
        {
          this.OnTestoChanging(value);
          this.SendPropertyChanging();
          this._Testo = value;
          this.SendPropertyChanged("Testo");
          this.OnTestoChanged();
        }
      }
    }

    partial void OnTestoChanging(string value);
    partial void OnTestoChanged();

    /// <summary>
    /// IsVersion, IsDbGenerated and AutoSync.Always make LINQ to SQL refresh Ts from the database
    /// after inserts and updates and use it for optimistic concurrency checks.
    /// </summary>
    [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
    [ColumnEx(Length = 8)]
    public System.Data.Linq.Binary Ts
    {
      get { System.Data.Linq.Binary result = this._Ts; return result; }
      set
      {
        if ((this._Ts != value))
        {
          this.OnTsChanging(value);
          this.SendPropertyChanging();
          this._Ts = value;
          this.SendPropertyChanged("Ts");
          this.OnTsChanged();
        }
      }
    }

    partial void OnTsChanging(System.Data.Linq.Binary value);
    partial void OnTsChanged();

    /// <summary>
    /// DeleteOnNull = true means setting Ref_SL to null on a tracked entity schedules this row for
    /// deletion on SubmitChanges.
    /// </summary>
    [Association(Name = "FK_SLTesto_SL", Storage = "_Ref_SL", ThisKey = "Cd_SL", OtherKey = "Cd_SL", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
    [ColumnRef(CanBeNull = false)]
    public SL Ref_SL
    {
      get { return this._Ref_SL.Entity; }
      set
      {
        SL previousValue = this._Ref_SL.Entity;
        // It also runs when the value is unchanged but nothing was loaded or assigned yet, so a
        // first assignment, even of null, marks the reference as assigned.
        if (((previousValue != value)
                    || (this._Ref_SL.HasLoadedOrAssignedValue == false)))
        {
          this.OnRef_SLChanging(value);
          this.SendPropertyChanging();
          // The old parent's collection is cleared of this row before the new parent is attached,
          // so the row never sits in two Set_SLTesto collections at once.
          if ((previousValue != null))
          {
            this._Ref_SL.Entity = null;
            previousValue.Set_SLTesto.Remove(this);
          }
          this._Ref_SL.Entity = value;
          if ((value != null))
          {
            value.Set_SLTesto.Add(this);
            // Writes the field directly, because the Cd_SL setter would throw now that the
            // reference holds a value.
            this._Cd_SL = value.Cd_SL;
          }
          else
          {
            // Stores null in the field, but the Cd_SL getter still reports an empty string.
            this._Cd_SL = default(string);
          }
          this.SendPropertyChanged("Ref_SL");
          this.OnRef_SLChanged();
        }
      }
    }

    partial void OnRef_SLChanging(SL value);
    partial void OnRef_SLChanged();

    /// <summary>
    /// Has no checks: it returns true and leaves messages untouched.
    /// </summary>
    public bool ValidateChecks_All(List<string> messages = null)
    {
      return true;
    }
  }
}
