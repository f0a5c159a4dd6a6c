/*
 * Maps one row of the dbo.F24DelegaInail table to an object that LINQ to SQL can query, track and
 * save, and adds JSON, key and check helpers around it. Every column setter raises
 * PropertyChanging before and PropertyChanged after a real change. The three association
 * properties keep their key columns and the other side's Set_F24DelegaInail collections in step.
 * All the static lookup methods start from one private query by Id_F24DelegaInail, which can be
 * narrowed by a Dynamic LINQ filter string and projected. The nested PK class carries the key
 * value between those lookups and the PK0, PK1 and PK2 accessors.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
  /// <summary>
  /// LINQ to SQL reads the Table and Column attributes to map this class to dbo.F24DelegaInail. The
  /// TableEx attribute repeats the primary key name for the Tornenix.Sme.Core layer. The debugger
  /// display shows the key and the change action of the attached tracker.
  /// </summary>
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F24DelegaInail")]
  [global::Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.F24DelegaInail", IsView=false, PrimaryKeys="Id_F24DelegaInail")]
  [Serializable]
  [DebuggerDisplay("F24DelegaInail [{Id_F24DelegaInail}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  public class F24DelegaInail : IEntity<F24DelegaInail>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24DelegaInail>
  {
    #region [ Variables... ]

    /// <summary>
    /// Filled lazily by the Context property on first read, then reused for the lifetime of this
    /// instance.
    /// </summary>
    DC context;
    /// <summary>
    /// One shared instance with an empty property name is passed on every PropertyChanging raise.
    /// Listeners therefore never learn which property is about to change.
    /// </summary>
    static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _Id_F24DelegaInail;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Causale;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Cd_CGConto;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Cd_F24SedeInail;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private System.Nullable<int> _Id_F24CreditiDebiti;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _Id_F24Delega;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private decimal _ImportoCredito;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private decimal _ImportoDebito;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Note_F24DelegaInail;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _NumeroRiferimento;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _PosizioneAss_Cc;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _PosizioneAss_Nr;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private Binary _Ts;
    /// <summary>
    /// Hold the related rows for the three foreign keys. HasLoadedOrAssignedValue on these decides
    /// whether the matching scalar key setters may run.
    /// </summary>
    private EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti;
    private EntityRef<F24Delega> _Ref_F24Delega;
    private EntityRef<F24SedeInail> _Ref_F24SedeInail;

    #endregion

    #region [ Complex Properties... ]

    /// <summary>
    /// Serialized under the name "$ChangeTracker". The constructor gives every new instance its own
    /// tracker, including instances made by Clone.
    /// </summary>
    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<F24DelegaInail> _ChangeTracker { get; set; }
    
    public DC Context
    {
      get
      {
        // The first read calls GetDataContext and stores the result. Every later read returns that
        // stored value without calling it again.
        return context ?? (context = this.GetDataContext<F24DelegaInail, DC>());
      }
    }

    #endregion

    #region [ Events... ]

    #region [ PropertyChanging... ]

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Called by every column and association setter just before a field is written, so a
		/// handler still sees the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		#endregion

    #region [ PropertyChanged... ]

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			// The handler is copied to a local before the null test, so a handler removed between
			// the test and the call cannot cause a null invocation.
			PropertyChangedEventHandler h = this.PropertyChanged;
			if ((h != null))
			{
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

    #endregion

    #region [ OnCreated, Ctor... ]

    #region [ OnCreated... ]

    
    /// <summary>
    /// Starts with an empty Cd_F24SedeInail, zero amounts and an 8-byte Ts, so the non-null columns
    /// hold values before any property is set. The nullable columns start as null.
    /// </summary>
    public F24DelegaInail()
    {
      this._ChangeTracker = new ChangeTracker<F24DelegaInail>();

      this._Cd_F24SedeInail = string.Empty;
      this._ImportoCredito = 0;
      this._ImportoDebito = 0;
      this._Ts = new byte[8];
      this._Ref_F24CreditiDebiti = default(EntityRef<F24CreditiDebiti>);
      this._Ref_F24Delega = default(EntityRef<F24Delega>);
      this._Ref_F24SedeInail = default(EntityRef<F24SedeInail>);
    }

    #endregion

    #region [ Json Serialization... ]

    /// <summary>
    /// Json.NET runs this before writing. It swaps nulls for empty strings, and a null
    /// Id_F24CreditiDebiti for 0, so those members appear in the JSON with a value instead of null.
    /// </summary>
    [global::System.Runtime.Serialization.OnSerializing]
    public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
    {
      this._Causale = this._Causale ?? string.Empty;
      this._Cd_CGConto = this._Cd_CGConto ?? string.Empty;
      this._Id_F24CreditiDebiti = this._Id_F24CreditiDebiti ?? 0;
      // The note is passed through NullSafeTrimEnd here as well as in the property setter, and the
      // result falls back to an empty string.
      this._Note_F24DelegaInail = (this._Note_F24DelegaInail.NullSafeTrimEnd()) ?? string.Empty;
      this._NumeroRiferimento = this._NumeroRiferimento ?? string.Empty;
      this._PosizioneAss_Cc = this._PosizioneAss_Cc ?? string.Empty;
      this._PosizioneAss_Nr = this._PosizioneAss_Nr ?? string.Empty;
    }
    
    /// <summary>
    /// Runs after writing and reuses the deserialized hook, turning the placeholders back into
    /// nulls. The live object is therefore the same after serialization as before it.
    /// </summary>
    [global::System.Runtime.Serialization.OnSerialized]
    public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
    {
      this.OnJsonDeserialized(context);
    }

    [global::System.Runtime.Serialization.OnDeserializing]
    public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
    {
    }

    /// <summary>
    /// Reverses OnJsonSerializing. Any empty string, or an Id_F24CreditiDebiti of 0, becomes null.
    /// A value that really was empty or 0 before serialization also comes back as null.
    /// Cd_F24SedeInail is left out because its getter already turns null into an empty string.
    /// </summary>
    [global::System.Runtime.Serialization.OnDeserialized]
    public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
    {
      this._Note_F24DelegaInail = this._Note_F24DelegaInail.NullSafeTrimEnd();
      if (this._Causale == string.Empty) this._Causale = null;
      if (this._Cd_CGConto == string.Empty) this._Cd_CGConto = null;
      if (this._Id_F24CreditiDebiti == 0) this._Id_F24CreditiDebiti = null;
      if (this._Note_F24DelegaInail == string.Empty) this._Note_F24DelegaInail = null;
      if (this._NumeroRiferimento == string.Empty) this._NumeroRiferimento = null;
      if (this._PosizioneAss_Cc == string.Empty) this._PosizioneAss_Cc = null;
      if (this._PosizioneAss_Nr == string.Empty) this._PosizioneAss_Nr = null;
    }

    #endregion
    #endregion

    #region [ Primary Key... ]

    #region [ Column List PK (PKList1; PKList2) ]

    /// <summary>
    /// Both properties return the same static List from PK.Columns. A change to that list by any
    /// caller is seen through both properties on every instance.
    /// </summary>
    public static List<string> PKList1 { get { return PK.Columns; } }
    public List<string> PKList2 { get { return PK.Columns; } }

    #endregion
    #region [ Value PK or Only field PK (PK0; PK1; PK2) ]
    
    /// <summary>
    /// PK0 boxes a new PK as object, and PK1 returns it typed. Each read builds a fresh PK from the
    /// current Id_F24DelegaInail.
    /// </summary>
    public object PK0 { get { return new PK(this.Id_F24DelegaInail); } }
    public PK PK1 { get { return new PK(this.Id_F24DelegaInail); } }

    #endregion
    #region [ Object PK or [] PK (PK0Obj; PK1Obj) ]

    /// <summary>
    /// The single-element array has the shape that the PK(object[]) constructor and the object[]
    /// FindByPK overloads expect.
    /// </summary>
    public object[] PK2
    {
      get
      {
        return new object[] { this.Id_F24DelegaInail };
      }
    }
    
    #endregion
    #endregion
    
    #region [ Static Interface... ]

    #region [ Query... ]

    /// <summary>
    /// Every lookup below starts from this query. It is not run here. It runs only when the caller
    /// enumerates it or asks it for a first row.
    /// </summary>
    static IQueryable<F24DelegaInail> findByPK(DC dc, int Id_F24DelegaInail)
    {
      return
        from o in dc.F24DelegaInail
        where o.Id_F24DelegaInail == Id_F24DelegaInail
        select o;
    }

    #endregion

    #region [ FindByPK ]
    /// <summary>
    /// This method return a F24DelegaInail entity from its Primary Key.
    /// </summary>
    public static F24DelegaInail FindByPK(DC dc, int Id_F24DelegaInail, string extraWhere = null)
    {
      // extraWhere is a Dynamic LINQ string added as a second Where over the entity's own members.
      // A null string skips it. An invalid one fails when the string is parsed.
      var query = findByPK(dc, Id_F24DelegaInail);
      if (extraWhere != null) query = query.Where(extraWhere);
      // Returns null when no row has that id, or when the row exists but fails extraWhere.
      return query.FirstOrDefault();
    }

    /// <summary>
    /// Takes only the Id_F24DelegaInail field of pk. A null pk throws NullReferenceException here.
    /// </summary>
    public static F24DelegaInail FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return F24DelegaInail.FindByPK(dc, pk.Id_F24DelegaInail, extraWhere);
    }

    public static F24DelegaInail FindByPK(DC dc, object[] pk, string extraWhere = null)
    {
      // Goes through the PK(object[]) constructor, so pk[0] must be a boxed int. For example, new
      // object[] { 42 } works, but a long 42L throws InvalidCastException.
      return F24DelegaInail.FindByPK(dc, new PK(pk), extraWhere);
    }
    #endregion

    #region [ FindByProjectionPK ]

    #region [ Object ]
    /// <summary>
    /// extraWhere is applied before the Dynamic LINQ projection. That means extraWhere uses the
    /// member names of the entity, not of the projected object. The result is null when no row
    /// matches.
    /// </summary>
    public static object FindByPK(DC dc, string projection, int Id_F24DelegaInail, string extraWhere = null)
    {
      // The query is kept as a non-generic IQueryable because the Dynamic LINQ Select below yields
      // a runtime-built type.
      IQueryable i = F24DelegaInail.findByPK(dc, Id_F24DelegaInail);
      if (extraWhere != null) i = i.Where(extraWhere);
      // With projection "Causale, ImportoDebito" the select string becomes "new(Causale,
      // ImportoDebito)". With a null projection the whole entity is returned as object.
      if (projection != null) i = i.Select("new(" + projection + ")");
      // Every matching row is materialized before the first one is taken.
      var retv = ((IEnumerable<object>)i).ToList();
      return retv.Count == 0 ? null : retv[0];
    }
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Id_F24DelegaInail, extraWhere);
    }
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }

    #endregion
    #region [ System.Data.Common.DbDataReader ]
    /// <summary>
    /// Builds the same filtered and projected query, but returns a DbDataReader made from the
    /// command for that query instead of objects. The caller owns the reader and must close it.
    /// </summary>
    public static DbDataReader FindByPK1(DC dc, string projection, int Id_F24DelegaInail, string extraWhere = null)
    {
      IQueryable i = F24DelegaInail.findByPK(dc, Id_F24DelegaInail);
      if (extraWhere != null) i = i.Where(extraWhere);
      if (projection != null) i = i.Select("new(" + projection + ")");
      return dc.GetCommand(i).ExecuteReader();
    }
    public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Id_F24DelegaInail, extraWhere);
    }
    /// <summary>
    /// The object[] overload follows the same rule as above: pks[0] must be a boxed int.
    /// </summary>
    public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }

    #endregion
    #endregion

    #endregion
        
    #region [ Internal... ]

    /// <summary>
    /// Throws before attaching when the given dc has DeferredLoadingEnabled set to true. The entity
    /// is attached only when that flag is false.
    /// </summary>
    public void AttachToContext(DC dc)
    {
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      dc.AttachEntity<F24DelegaInail>(this);
    }
    
    /// <summary>
    /// Copies only the column fields. The clone gets a new change tracker from the constructor,
    /// empty references to the three related rows, no Context, and no event subscribers. Because Ts
    /// is copied as a reference, the clone and the source share the same Binary object.
    /// </summary>
    public F24DelegaInail Clone()
    {
      return new F24DelegaInail
      {
        _Id_F24DelegaInail = this._Id_F24DelegaInail
        , _Causale = this._Causale
        , _Cd_CGConto = this._Cd_CGConto
        , _Cd_F24SedeInail = this._Cd_F24SedeInail
        , _Id_F24CreditiDebiti = this._Id_F24CreditiDebiti
        , _Id_F24Delega = this._Id_F24Delega
        , _ImportoCredito = this._ImportoCredito
        , _ImportoDebito = this._ImportoDebito
        , _Note_F24DelegaInail = this._Note_F24DelegaInail
        , _NumeroRiferimento = this._NumeroRiferimento
        , _PosizioneAss_Cc = this._PosizioneAss_Cc
        , _PosizioneAss_Nr = this._PosizioneAss_Nr
        , _Ts = this._Ts
      };
    }

    public override string ToString()
    {
      return $"F24DelegaInail(Id_F24DelegaInail: {_Id_F24DelegaInail})";
    }

    #endregion

    #region [ ...cols: int Id_F24DelegaInail, string Causale, string Cd_CGConto, string Cd_F24SedeInail, int? Id_F24CreditiDebiti, int Id_F24Delega, decimal ImportoCredito, decimal ImportoDebito, string Note_F24DelegaInail, string NumeroRiferimento, string PosizioneAss_Cc, string PosizioneAss_Nr, Binary Ts... ]
    
    /// <summary>
    /// The database fills this identity value. AutoSync.OnInsert reads it back into the field after
    /// an insert, so a new entity shows 0 until it is saved.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24DelegaInail", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10)]
    public int Id_F24DelegaInail
    {
      get
      {
        return this._Id_F24DelegaInail;
      }
      set
      {
        // Every column setter follows the same order: compare, raise Changing, write the field,
        // raise Changed. Assigning the current value raises neither event.
        if ((this._Id_F24DelegaInail != value))
        {
          this.SendPropertyChanging();
          this._Id_F24DelegaInail = value;
          this.SendPropertyChanged("Id_F24DelegaInail");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Causale", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 1)]
    public string Causale
    {
      get
      {
        return this._Causale;
      }
      set
      {
        if ((this._Causale != value))
        {
          this.SendPropertyChanging();
          this._Causale = value;
          this.SendPropertyChanged("Causale");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 12)]
    public string Cd_CGConto
    {
      get
      {
        return this._Cd_CGConto;
      }
      set
      {
        if ((this._Cd_CGConto != value))
        {
          this.SendPropertyChanging();
          this._Cd_CGConto = value;
          this.SendPropertyChanged("Cd_CGConto");
        }
      }
    }

    /// <summary>
    /// The foreign key to F24SedeInail. The getter turns a null field into an empty string. Since
    /// the Ref_F24SedeInail setter writes null into the field when it is cleared, this getter still
    /// reads an empty string afterwards.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24SedeInail", DbType="char(5) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 5, VEName = "F24SedeInail", VEOtherKey = "Cd_F24SedeInail")]
    public string Cd_F24SedeInail
    {
      get
      {
        return this._Cd_F24SedeInail ?? string.Empty;
      }
      set
      {
        // A null assignment is normalized to an empty string before the comparison. Setting null
        // on an empty field is therefore not counted as a change.
        value = value ?? string.Empty;
        if ((this._Cd_F24SedeInail != value))
        {
          // Once Ref_F24SedeInail has been loaded or assigned, the code can only be changed
          // through that reference. Setting a different code here throws, while setting the same
          // code does nothing.
          if ((this._Ref_F24SedeInail.HasLoadedOrAssignedValue))
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging();
          this._Cd_F24SedeInail = value;
          this.SendPropertyChanged("Cd_F24SedeInail");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24CreditiDebiti", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10, VEName = "F24CreditiDebiti", VEOtherKey = "Id_F24CreditiDebiti")]
    public System.Nullable<int> Id_F24CreditiDebiti
    {
      get
      {
        return this._Id_F24CreditiDebiti;
      }
      set
      {
        if ((this._Id_F24CreditiDebiti != value))
        {
          // The same guard as for Cd_F24SedeInail: after Ref_F24CreditiDebiti is loaded or
          // assigned, a different id throws. Assigning through the reference property avoids the
          // exception.
          if ((this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue))
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging();
          this._Id_F24CreditiDebiti = value;
          this.SendPropertyChanged("Id_F24CreditiDebiti");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24Delega", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10, VEName = "F24Delega", VEOtherKey = "Id_F24Delega")]
    public int Id_F24Delega
    {
      get
      {
        return this._Id_F24Delega;
      }
      set
      {
        if ((this._Id_F24Delega != value))
        {
          // After Ref_F24Delega is loaded or assigned, changing this id directly throws
          // ForeignKeyReferenceAlreadyHasValueException.
          if ((this._Ref_F24Delega.HasLoadedOrAssignedValue))
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging();
          this._Id_F24Delega = value;
          this.SendPropertyChanged("Id_F24Delega");
        }
      }
    }

    /// <summary>
    /// Both amounts carry a database check that they are at least 0. ValidateChecks_All repeats
    /// that check in memory. The setter itself accepts negative values.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoCredito", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 9, Precision = 18, Scale = 2, DefaultTS="0", CheckName="CK_F24DelegaInail_ImportoCredito", CheckExpr="([ImportoCredito]>=(0))")]
    public decimal ImportoCredito
    {
      get
      {
        return this._ImportoCredito;
      }
      set
      {
        if ((this._ImportoCredito != value))
        {
          this.SendPropertyChanging();
          this._ImportoCredito = value;
          this.SendPropertyChanged("ImportoCredito");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoDebito", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 9, Precision = 18, Scale = 2, DefaultTS="0", CheckName="CK_F24DelegaInail_ImportoDebito", CheckExpr="([ImportoDebito]>=(0))")]
    public decimal ImportoDebito
    {
      get
      {
        return this._ImportoDebito;
      }
      set
      {
        if ((this._ImportoDebito != value))
        {
          this.SendPropertyChanging();
          this._ImportoDebito = value;
          this.SendPropertyChanged("ImportoDebito");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_F24DelegaInail", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 16)]
    public string Note_F24DelegaInail
    {
      get
      {
        return this._Note_F24DelegaInail;
      }
      set
      {
        // The value goes through NullSafeTrimEnd before the comparison. If trimming gives the
        // stored note, no change events are raised.
        value = (value.NullSafeTrimEnd());
        if ((this._Note_F24DelegaInail != value))
        {
          this.SendPropertyChanging();
          this._Note_F24DelegaInail = value;
          this.SendPropertyChanged("Note_F24DelegaInail");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroRiferimento", DbType="char(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 6)]
    public string NumeroRiferimento
    {
      get
      {
        return this._NumeroRiferimento;
      }
      set
      {
        if ((this._NumeroRiferimento != value))
        {
          this.SendPropertyChanging();
          this._NumeroRiferimento = value;
          this.SendPropertyChanged("NumeroRiferimento");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosizioneAss_Cc", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 2)]
    public string PosizioneAss_Cc
    {
      get
      {
        return this._PosizioneAss_Cc;
      }
      set
      {
        if ((this._PosizioneAss_Cc != value))
        {
          this.SendPropertyChanging();
          this._PosizioneAss_Cc = value;
          this.SendPropertyChanged("PosizioneAss_Cc");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosizioneAss_Nr", DbType="char(8) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 8)]
    public string PosizioneAss_Nr
    {
      get
      {
        return this._PosizioneAss_Nr;
      }
      set
      {
        if ((this._PosizioneAss_Nr != value))
        {
          this.SendPropertyChanging();
          this._PosizioneAss_Nr = value;
          this.SendPropertyChanged("PosizioneAss_Nr");
        }
      }
    }

    /// <summary>
    /// The row version column. IsVersion makes LINQ to SQL use it for optimistic concurrency on
    /// update and delete, and AutoSync.Always reloads it after every insert and update.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 8)]
    public Binary Ts
    {
      get
      {
        // A null field reads as a new 8-byte Binary, and a null assignment is replaced the same
        // way, so Ts never returns null.
        return this._Ts ?? new byte[8];
      }
      set
      {
        value = value ?? new byte[8];
        if ((this._Ts != value))
        {
          this.SendPropertyChanging();
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInail_F24CreditiDebiti", Storage="_Ref_F24CreditiDebiti", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti", IsForeignKey=true)]
    [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
    public F24CreditiDebiti Ref_F24CreditiDebiti
    {
      get
      {
        return this._Ref_F24CreditiDebiti.Entity;
      }
      set
      {
        F24CreditiDebiti previousValue = this._Ref_F24CreditiDebiti.Entity;
        // The setter also runs when the same value is assigned while nothing was loaded or
        // assigned yet, so the first assignment of null still marks the reference as set.
        if (((previousValue != value) 
              || (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            // Entity is cleared before the old parent's collection is updated, so during Remove
            // this reference already reads null.
            this._Ref_F24CreditiDebiti.Entity = null;
            previousValue.Set_F24DelegaInail.Remove(this);
          }
          this._Ref_F24CreditiDebiti.Entity = value;
          if ((value != null))
          {
            value.Set_F24DelegaInail.Add(this);
            // Writes the key field directly, bypassing the Id_F24CreditiDebiti setter. Its
            // foreign-key guard would throw at this point because the reference now has a value.
            this._Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
          }
          else
          {
            // Setting the reference to null also sets the key to null. This column allows null, so
            // the row simply has no F24CreditiDebiti.
            this._Id_F24CreditiDebiti = default(Nullable<int>);
          }
          this.SendPropertyChanged("Ref_F24CreditiDebiti");
        }
      }
    }

    /// <summary>
    /// DeleteOnNull is set on this association. Under LINQ to SQL, setting Ref_F24Delega to null
    /// and submitting deletes this row instead of saving it without a parent.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInail_F24Delega", Storage="_Ref_F24Delega", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
    [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = false)]
    public F24Delega Ref_F24Delega
    {
      get
      {
        return this._Ref_F24Delega.Entity;
      }
      set
      {
        F24Delega previousValue = this._Ref_F24Delega.Entity;
        if (((previousValue != value) 
              || (this._Ref_F24Delega.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            this._Ref_F24Delega.Entity = null;
            previousValue.Set_F24DelegaInail.Remove(this);
          }
          this._Ref_F24Delega.Entity = value;
          if ((value != null))
          {
            value.Set_F24DelegaInail.Add(this);
            this._Id_F24Delega = value.Id_F24Delega;
          }
          else
          {
            // A null parent resets the key to 0, which the row keeps until the delete on submit.
            this._Id_F24Delega = default(int);
          }
          this.SendPropertyChanged("Ref_F24Delega");
        }
      }
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInail_F24SedeInail", Storage="_Ref_F24SedeInail", ThisKey="Cd_F24SedeInail", OtherKey="Cd_F24SedeInail", IsForeignKey=true)]
    [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = false)]
    public F24SedeInail Ref_F24SedeInail
    {
      get
      {
        return this._Ref_F24SedeInail.Entity;
      }
      set
      {
        F24SedeInail previousValue = this._Ref_F24SedeInail.Entity;
        if (((previousValue != value) 
              || (this._Ref_F24SedeInail.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            this._Ref_F24SedeInail.Entity = null;
            previousValue.Set_F24DelegaInail.Remove(this);
          }
          this._Ref_F24SedeInail.Entity = value;
          if ((value != null))
          {
            value.Set_F24DelegaInail.Add(this);
            // The key is copied from the new F24SedeInail. A null reference writes null into the
            // field, and the Cd_F24SedeInail getter shows that as an empty string.
            this._Cd_F24SedeInail = value.Cd_F24SedeInail;
          }
          else
          {
            this._Cd_F24SedeInail = default(string);
          }
          this.SendPropertyChanged("Ref_F24SedeInail");
        }
      }
    }

    #endregion

    #region [ Validations Checks... ]

    /// <summary>
    /// Every check runs, even after one fails, so all failing check names are collected. For
    /// example, ImportoCredito -1 and ImportoDebito 5 add one name and return false. When messages
    /// is null a local list is used, and the names are lost to the caller.
    /// </summary>
    public bool ValidateChecks_All(List<string> messages = null)
    {
      messages = messages ?? new List<string>();
      bool retv = true;
      if (!ValidateCheck_CK_F24DelegaInail_ImportoCredito(messages)) { retv = false; }
      if (!ValidateCheck_CK_F24DelegaInail_ImportoDebito(messages)) { retv = false; }
      return retv;
    }

    [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name = "CK_F24DelegaInail_ImportoCredito", SourceTS = "{0}.ImportoCredito >= 0", Message = "", Columns = "ImportoCredito")]
    public bool ValidateCheck_CK_F24DelegaInail_ImportoCredito(List<string> messages)
    {
      // Zero passes. On failure the check name is added to messages, so a null list throws
      // NullReferenceException only when the amount is negative.
      if (this.ImportoCredito >= (0)) return true;
      messages.Add("CK_F24DelegaInail_ImportoCredito");
      return false;
    }

    [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name = "CK_F24DelegaInail_ImportoDebito", SourceTS = "{0}.ImportoDebito >= 0", Message = "", Columns = "ImportoDebito")]
    public bool ValidateCheck_CK_F24DelegaInail_ImportoDebito(List<string> messages)
    {
      // Same rule for ImportoDebito: 0 or more returns true, otherwise the check name is added to
      // messages and false is returned.
      if (this.ImportoDebito >= (0)) return true;
      messages.Add("CK_F24DelegaInail_ImportoDebito");
      return false;
    }

    #endregion

    #region [ class PK... ]

    /// <summary>
    /// The key of one F24DelegaInail row. The lookup overloads accept it, and PK0 and PK1 produce
    /// it.
    /// </summary>
    public class PK : IPK
    {
      public static List<string> Columns
      {
        get { return PK.columns; }
      }
      public int Id_F24DelegaInail;

      public PK
      (
        int Id_F24DelegaInail
      )
      {
        this.Id_F24DelegaInail = Id_F24DelegaInail;
      }

      public PK(object[] pk)
      {
        // Reads only the first element. An empty array throws IndexOutOfRangeException, and a
        // non-int value throws InvalidCastException.
        Id_F24DelegaInail = (int)pk[0];
      }

      /// <summary>
      /// Builds a Dynamic LINQ filter on the key. A null or blank extraFilter returns the key
      /// clause alone.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null)
      {
        string retv = @"Id_F24DelegaInail = " + Id_F24DelegaInail.ToDLinq();
        if (!extraFilter.IsNullOrWhiteSpace())
        {
          // The key clause and extraFilter fill the {0} and {1} slots, each in parentheses and
          // joined with &&. An extraFilter that contains || therefore cannot widen the key match.
          retv = "({0}) && ({1})".Merge(retv, extraFilter);
        }
        return retv;
      }

      public override string ToString()
      {
        return Id_F24DelegaInail.ToString();
      }

      /// <summary>
      /// Returned by Columns, and so by PKList1 and PKList2, as the same list instance every time.
      /// </summary>
      private static List<string> columns = new List<string> { "Id_F24DelegaInail" };
    }

    #endregion
  }
}
