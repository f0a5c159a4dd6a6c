/*
 * Maps one row of table dbo.CGMastro2, keyed by the 12-character code Cd_CGMastro2, as a LINQ to
 * SQL entity. Each property setter normalizes its input and raises PropertyChanging and
 * PropertyChanged, so a DataContext sees every change. Ref_CGMastro1 and Set_CGMastro3 keep both
 * ends of their associations in step. The static FindByPK overloads build one key query,
 * optionally add a dynamic LINQ filter and projection, and return the entity, a projected object
 * or an open data reader. The serialization hooks, AttachToContext and the ValidateCheck methods
 * prepare the entity for transport, saving and the same checks the database enforces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CGMastro2")]
  [global::System.Diagnostics.DebuggerDisplayAttribute("CGMastro2 [{Cd_CGMastro2}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  [Serializable]
  [global::Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.CGMastro2",IsView=false,PrimaryKeys="Cd_CGMastro2")]
  public class CGMastro2 : IEntity<CGMastro2>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGMastro2>
  {
    /// <summary>
    /// One shared instance serves every PropertyChanging raise, because the event never names the
    /// property that is about to change.
    /// </summary>
    private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private string _Cd_CGMastro2;

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private string _Cd_CGMastro1;

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private string _Descrizione;

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private string _SezioneBilancio;

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private byte _TipoConto;

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private global::System.Data.Linq.Binary _Ts;

    /// <summary>
    /// Holds the parent row behind Cd_CGMastro1; its loaded-or-assigned state decides whether
    /// Cd_CGMastro1 may still be set directly.
    /// </summary>
    private EntityRef<CGMastro1> _Ref_CGMastro1;
    private EntitySet<CGMastro3> _Set_CGMastro3;
    private EntityRef<CGSezioneBilancio> _Ref_CGSezioneBilancio = default(EntityRef<CGSezioneBilancio>);

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMastro2_CGSezioneBilancio",Storage="_Ref_CGSezioneBilancio",ThisKey="SezioneBilancio",OtherKey="SezioneBilancio",IsForeignKey=true)]
    [TableEx]
    public CGSezioneBilancio Ref_CGSezioneBilancio
    {
      get
      {
        return this._Ref_CGSezioneBilancio.Entity;
      }
      set
      {
        this._Ref_CGSezioneBilancio.Entity = value;
      }
    }

    /// <summary>
    /// The constructor creates the tracker, and AttachToContext reads its ChangeAction to decide
    /// whether the child rows are attached too.
    /// </summary>
    [JsonProperty(PropertyName="$ChangeTracker")]
    public ChangeTracker<CGMastro2> _ChangeTracker { get; set; }

    private DC context;
    public DC Context
    {
      get
      {
        // The context is resolved through GetDataContext and then cached in the field, so later
        // reads reuse it once a non-null result has been stored.
        return context ?? (context=this.GetDataContext<CGMastro2,DC>());
      }
    }

    #region Extensibility Method Definitions
    public event PropertyChangingEventHandler PropertyChanging;
    /// <summary>
    /// Every setter raises this before writing its field, so a listening DataContext can record the
    /// entity as modified before the value changes.
    /// </summary>
    protected virtual void SendPropertyChanging() 
    {
      if (PropertyChanging!=null)
        PropertyChanging(this,emptyChangingEventArgs);
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if (PropertyChanged!=null)
        PropertyChanged(this,new PropertyChangedEventArgs(propertyName));
    }
    #endregion

    public CGMastro2()
    {
      // Creates a fresh tracker, so every new or cloned instance starts with its own tracker.
      _ChangeTracker=new ChangeTracker<CGMastro2>();
      this._Cd_CGMastro2=string.Empty;
      this._Cd_CGMastro1=string.Empty;
      // These defaults match the DefaultTS values declared on the columns below.
      this._Descrizione="<descrizione mancante>";
      this._SezioneBilancio="P";
      this._Ref_CGMastro1=default(EntityRef<CGMastro1>);
      // The callbacks make adding or removing a child through the set also update that child's
      // Ref_CGMastro2.
      this._Set_CGMastro3=new EntitySet<CGMastro3>(new Action<CGMastro3>(this.attach_CGMastro3),new Action<CGMastro3>(this.detach_CGMastro3));
    }

    [OnSerializing()]
    public void OnJsonSerializing(StreamingContext context)
    {
      // A description that is null after trimming is sent as an empty string.
      this._Descrizione=this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
      // A null row version is replaced by an 8-byte value, the length declared for the Ts column.
      _Ts = _Ts ?? new System.Data.Linq.Binary(new byte[ 8]);
    }
    [OnSerialized()]
    public void OnJsonSerialized(StreamingContext context)
    {
    }
    [OnDeserializing()]
    public void OnJsonDeserializing(StreamingContext context)
    {
    }
    [OnDeserialized()]
    public void OnJsonDeserialized(StreamingContext context)
    {
      // No ?? fallback is used here, so whatever NullSafeTrimEnd returns for a null description is
      // stored as it is.
      this._Descrizione=this._Descrizione.NullSafeTrimEnd();
    }

    /// <summary>
    /// The key is exposed in several shapes (column list, boxed PK, typed PK, object array) for
    /// callers that need one form or another.
    /// </summary>
    public static List<string> PKList1 => PK.Columns;
    public        List<string> PKList2 => PK.Columns;

    public object       PK0 => new    PK(Cd_CGMastro2);
    public PK           PK1 => new    PK(Cd_CGMastro2);
    public object[]     PK2 => new object[] { Cd_CGMastro2 };

    public class PK: IPK
    {
      public string Cd_CGMastro2;
      public PK(string Cd_CGMastro2) { this.Cd_CGMastro2 = Cd_CGMastro2; }
      /// <summary>
      /// Takes the first array element as the key; a non-string element throws InvalidCastException
      /// and an empty array throws IndexOutOfRangeException.
      /// </summary>
      public PK(object[] pk) { Cd_CGMastro2 = (string)pk[0]; }
      public string ToDLinqWhere(string extraFilter = null)
      {
        // The key is turned into a literal by ToDLinq; with an extra filter such as "TipoConto =
        // 1" the result has the form "(Cd_CGMastro2 = <key>) && (TipoConto = 1)". The parentheses
        // keep an extra filter that contains || from widening the key match.
        var pkFilter = "Cd_CGMastro2 = "+Cd_CGMastro2.ToDLinq()
                ;
        return extraFilter.IsNullOrWhiteSpace() ? pkFilter
             : "({0}) && ({1})".Merge(pkFilter,extraFilter);
      }
      static readonly List<string> columns = new List<string> { "Cd_CGMastro2" };
      public static List<string> Columns => columns;
      public override string ToString() => Cd_CGMastro2.ToString();
    }

    /// <summary>
    /// Every lookup overload starts from this query, so filters and projections compose on top of
    /// the key equality.
    /// </summary>
    private static global::System.Linq.IQueryable<CGMastro2> findByPK(DC dc, string Cd_CGMastro2)
    {
      return dc.CGMastro2.Where(e => e.Cd_CGMastro2==Cd_CGMastro2);
    }

    public static CGMastro2 FindByPK(DC dc, string Cd_CGMastro2, string extraWhere = null)
    {
      var query = findByPK(dc,Cd_CGMastro2);
      // extraWhere is dynamic LINQ text that is parsed at run time, so a bad member name fails
      // here rather than at compile time.
      if (extraWhere != null) query = query.Where(extraWhere);
      // Returns null when no row has the key or the extra filter excludes it.
      return query
            .FirstOrDefault();
    }
    public static CGMastro2 FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc,pk.Cd_CGMastro2, extraWhere);
    }
    public static CGMastro2 FindByPK(DC dc, object[] pk, string extraWhere = null)
    {
      return FindByPK(dc,new PK(pk), extraWhere);
    }

    /// <summary>
    /// A projection such as "Descrizione, TipoConto" becomes "new(Descrizione, TipoConto)". Because
    /// extraWhere is applied before the projection, it can name any member of the entity. The
    /// result is the first row, or null when there is none.
    /// </summary>
    public static object FindByPK(DC dc, string projection, string Cd_CGMastro2, string extraWhere = null)
    {
      // The query is kept non-generic because a string Select produces a runtime-created type.
      IQueryable query = findByPK(dc,Cd_CGMastro2);
      if (extraWhere != null)
        query = query.Where(extraWhere);
      if (projection != null)
        query = query.Select("new("+projection+")");
      // Materializing the whole result is cheap because the key filter matches at most one row.
      var list = ((IEnumerable<object>)query).ToList();
      return (list.Count == 0 ? null : list[0]);
    }
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc,projection,pk.Cd_CGMastro2,extraWhere);
    }
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc,projection,new PK(pks),extraWhere);
    }

    /// <summary>
    /// Builds the same query as FindByPK but runs its SQL directly. ExecuteReader needs the
    /// context's connection to be open already, and the caller owns the returned reader and must
    /// dispose it.
    /// </summary>
    public static global::System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_CGMastro2, string extraWhere = null)
    {
      IQueryable query = findByPK(dc,Cd_CGMastro2);
      if (extraWhere != null)
        query = query.Where(extraWhere);
      if (projection != null)
        query = query.Select("new("+projection+")");
      var cmd = dc.GetCommand(query);
      return cmd.ExecuteReader();
    }
    public static global::System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc,projection,pk.Cd_CGMastro2,extraWhere);
    }
    /// <summary>
    /// Object-array form of FindByPK1; it converts the array through the PK constructor and
    /// delegates.
    /// </summary>
    public static global::System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc,projection,new PK(pks),extraWhere);
    }

    public void AttachToContext(DC dc)
    {
      // Throws before anything is attached if deferred loading is on.
      if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      dc.AttachEntity(this);
      // Only an entity marked for insert brings its children along, and each child attaches its
      // own descendants through its own AttachToContext; other actions attach this entity alone.
      if (_ChangeTracker.ChangeAction==ChangeAction.Insert)
      {
        _Set_CGMastro3.ForEach(e=>
          {
            e.AttachToContext(dc);
          });
      }
    }

    /// <summary>
    /// Copies column values only; the constructor gives the clone a new tracker, an empty child set
    /// and no parent, and the initializer then overwrites the constructor's defaults.
    /// </summary>
    public CGMastro2 Clone()
    {
      return new CGMastro2
      {
        _Cd_CGMastro2 = this._Cd_CGMastro2,
        _Cd_CGMastro1 = this._Cd_CGMastro1,
        _Descrizione = this._Descrizione,
        _SezioneBilancio = this._SezioneBilancio,
        _TipoConto = this._TipoConto,
        _Ts = this._Ts
      };
    }
    public override string ToString()
    {
      return string.Format("CGMastro2(Cd_CGMastro2: {0})",this._Cd_CGMastro2);
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGMastro2",DbType="char(12) Not Null",CanBeNull=false,IsPrimaryKey=true,UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 12, CheckName = "CK_CGMastro2_Cd_CGMastro2", CheckExpr = "([Cd_CGMastro2] <> '')")]
    public string Cd_CGMastro2
    {
      get
      {
        return this._Cd_CGMastro2 ?? string.Empty;
      }
      set
      {
        // Null is coerced before the comparison, so setting null on an empty key raises no events.
        value=value ?? string.Empty;
        if (this._Cd_CGMastro2 != value)
        {
          this.SendPropertyChanging();
          this._Cd_CGMastro2 = value;
          this.SendPropertyChanged("Cd_CGMastro2");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGMastro1",DbType="char(12) Not Null",CanBeNull=false,UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 12, VEName = "CGMastro1", VEOtherKey = "Cd_CGMastro1")]
    public string Cd_CGMastro1
    {
      get
      {
        return this._Cd_CGMastro1 ?? string.Empty;
      }
      set
      {
        value=value ?? string.Empty;
        if (this._Cd_CGMastro1 != value)
        {
          // Once the parent reference is loaded or assigned, the key can only change through
          // Ref_CGMastro1; setting the same value does not throw, because this test sits inside
          // the inequality check.
          if (this._Ref_CGMastro1.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging();
          this._Cd_CGMastro1 = value;
          this.SendPropertyChanged("Cd_CGMastro1");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione",DbType="varchar(60) Not Null",CanBeNull=false,UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 60, DefaultTS = "\"<descrizione mancante>\"", Description = "Descrizione del conto.")]
    public string Descrizione
    {
      get
      {
        return this._Descrizione ?? "<descrizione mancante>";
      }
      set
      {
        value=value ?? "<descrizione mancante>";
        // Trailing spaces are removed before the comparison, so "Cassa   " is stored as "Cassa"
        // and setting it over "Cassa" raises no events.
        value=value.TrimEnd();                  
        if (this._Descrizione != value)
        {
          this.SendPropertyChanging();
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }

    [ColumnEx(Length = 1, DefaultTS = "\"P\"", Description = "Sezione bilancio P = Patrimoniale, E = Economico, O = D'Ordine", CheckName = "CK_CGMastro2_SezioneBilancio", CheckExpr = "([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SezioneBilancio",DbType="char(1) Not Null",CanBeNull=false,IsDbGenerated=true,UpdateCheck=UpdateCheck.WhenChanged,AutoSync=AutoSync.Always)]
    public string SezioneBilancio
    {
      get
      {
        return this._SezioneBilancio ?? "P";
      }
      set
      {
        value=value ?? "P";
        if (this._SezioneBilancio != value)
        {
          this.SendPropertyChanging();
          this._SezioneBilancio = value;
          this.SendPropertyChanged("SezioneBilancio");
        }
      }
    }

    /// <summary>
    /// The field is not initialized, so a new instance holds 0, which fails CK_CGMastro2_TipoConto
    /// until 1 or 2 is set.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoConto",DbType="tinyint Not Null",CanBeNull=false,UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 1, Precision = 3, Description = "Per i conti Patrimoniali:     1 - Attivo       2 - Passivo  Per i conti Economici:      1 - Costo       2 - Ricavo  Per i conti d'Ordine:          Non gestito ( 1 )", CheckName = "CK_CGMastro2_TipoConto", CheckExpr = "([TipoConto] = 2 or [TipoConto] = 1)")]
    public byte TipoConto
    {
      get
      {
        return this._TipoConto;
      }
      set
      {
        if (this._TipoConto != value)
        {
          this.SendPropertyChanging();
          this._TipoConto = value;
          this.SendPropertyChanged("TipoConto");
        }
      }
    }

    /// <summary>
    /// As the version column, Ts is used by LINQ to SQL for optimistic concurrency on updates and
    /// deletes and is refreshed after each write.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts",DbType="timestamp Null",IsDbGenerated=true,UpdateCheck=UpdateCheck.WhenChanged,IsVersion=true,AutoSync=AutoSync.Always)]
    [ColumnEx(Length = 8)]
    public global::System.Data.Linq.Binary Ts
    {
      get
      {
        return this._Ts;
      }
      set
      {
        if (this._Ts != value)
        {
          this.SendPropertyChanging();
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }

    /// <summary>
    /// DeleteOnNull makes LINQ to SQL delete this row on submit when the parent reference is set to
    /// null.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMastro2_CGMastro1",Storage="_Ref_CGMastro1",ThisKey="Cd_CGMastro1",OtherKey="Cd_CGMastro1",IsForeignKey=true,DeleteRule="CASCADE",DeleteOnNull=true)]
    [ColumnRef(CanBeNull = false)]
    public CGMastro1 Ref_CGMastro1
    {
      get
      {
        return this._Ref_CGMastro1.Entity;
      }
      set
      {
        CGMastro1 previousValue = this._Ref_CGMastro1.Entity;
        // The second condition lets the first assignment run even when the value equals the
        // unloaded default, so that assignment is recorded.
        if (((previousValue != value) 
              || (this._Ref_CGMastro1.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            // The reference is cleared before the removal, so a removal that re-enters this setter
            // finds no previous parent and does not remove a second time.
            this._Ref_CGMastro1.Entity=null;
            previousValue.Set_CGMastro2.Remove(this);
          }
          this._Ref_CGMastro1.Entity = value;
          if ((value != null))
          {
            value.Set_CGMastro2.Add(this);
            // The key field is written directly, which bypasses the Cd_CGMastro1 setter whose
            // loaded-reference check would throw.
            this._Cd_CGMastro1 = value.Cd_CGMastro1;
          }
          else
          {
            // A null key is read back as an empty string by the Cd_CGMastro1 getter.
            this._Cd_CGMastro1=null;
          }
          this.SendPropertyChanged("Ref_CGMastro1");
        }
      }
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMastro3_CGMastro2",Storage="_Set_CGMastro3",ThisKey="Cd_CGMastro2",OtherKey="Cd_CGMastro2")]
    public EntitySet<CGMastro3> Set_CGMastro3
    {
      get
      {
        return this._Set_CGMastro3;
      }
      set
      {
        // Assign replaces the contents, and each removed or added child passes through the detach
        // or attach callback.
        this._Set_CGMastro3.Assign(value);
      }
    }

    private void attach_CGMastro3(CGMastro3 entity)
    {
      // Raised first so the context records this entity as changing before the child's reference
      // moves.
      this.SendPropertyChanging();
      entity.Ref_CGMastro2 = this;
    }
    private void detach_CGMastro3(CGMastro3 entity)
    {
      this.SendPropertyChanging();
      entity.Ref_CGMastro2 = null;
    }

    /// <summary>
    /// The three checks run without short-circuiting, so every failing constraint is reported. For
    /// example, an empty key with TipoConto 0 returns false and adds the Cd_CGMastro2 and TipoConto
    /// check names. When the list is null, a private list is used and the caller sees only the
    /// bool.
    /// </summary>
    public bool ValidateChecks_All(List<string> messages=null)
    {
      messages = messages ?? new List<string>();
      bool result = true;
      if (!ValidateCheck_CK_CGMastro2_Cd_CGMastro2(messages)) result=false;
      if (!ValidateCheck_CK_CGMastro2_SezioneBilancio(messages)) result=false;
      if (!ValidateCheck_CK_CGMastro2_TipoConto(messages)) result=false;
      return result;
    }

    [CheckInfo(Name = "CK_CGMastro2_Cd_CGMastro2", SourceTS = "!!{0}.Cd_CGMastro2.trimEnd()", Message = "", Columns = "Cd_CGMastro2")]
    public bool ValidateCheck_CK_CGMastro2_Cd_CGMastro2(List<string> messages)
    {
      // TrimEnd makes an all-space key fail as well, which matches the server check, because SQL
      // Server ignores trailing spaces when comparing with ''.
      if (Cd_CGMastro2.TrimEnd()!=string.Empty)
      {
        return true;
      }
      messages.Add("CK_CGMastro2_Cd_CGMastro2");
      return false;
    }
    [CheckInfo(Name = "CK_CGMastro2_SezioneBilancio", SourceTS = "({0}.SezioneBilancio.trimEnd() === \"O\" || {0}.SezioneBilancio.trimEnd() === \"E\" || {0}.SezioneBilancio.trimEnd() === \"P\")", Message = "", Columns = "SezioneBilancio")]
    public bool ValidateCheck_CK_CGMastro2_SezioneBilancio(List<string> messages)
    {
      // Accepts the same three codes as the database CHECK constraint.
      if (SezioneBilancio.NnIn("O","E","P"))
      {
        return true;
      }
      messages.Add("CK_CGMastro2_SezioneBilancio");
      return false;
    }
    [CheckInfo(Name = "CK_CGMastro2_TipoConto", SourceTS = "({0}.TipoConto === 2 || {0}.TipoConto === 1)", Message = "", Columns = "TipoConto")]
    public bool ValidateCheck_CK_CGMastro2_TipoConto(List<string> messages)
    {
      // The byte is widened to int so it compares against the int literals; the default 0 fails.
      if (((int)TipoConto).In(2,1))
      {
        return true;
      }
      messages.Add("CK_CGMastro2_TipoConto");
      return false;
    }
  }
}
