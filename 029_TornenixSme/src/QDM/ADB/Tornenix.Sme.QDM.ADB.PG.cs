/*
 * Maps rows of the dbo.PG table to a LINQ to SQL entity and adds default values, JSON
 * serialization hooks, primary-key lookups and client-side copies of the table's CHECK
 * constraints. Each property setter first normalises its value. When the value really changes, it
 * raises PropertyChanging before writing and PropertyChanged after, which is how a DataContext
 * notices edits. The Banca reference setter and the four child EntitySets keep both ends of each
 * association in step through the setter and the attach/detach callbacks. The lookup helpers start
 * from a query on the context's PG table filtered by Cd_PG, optionally narrowed by a dynamic-LINQ
 * string and projected. AttachToContext requires a context with deferred loading turned off.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;

using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
  
namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// The DebuggerDisplay text reads _ChangeTracker.ChangeAction; the constructor always creates
    /// the tracker, so the debugger shows a change action for any instance built through it.
    /// </summary>
    [Serializable]
    [Table(Name = "dbo.PG")]
    [Tornenix.Sme.Core.DataModels.TableEx(Description = "dbo.PG", IsView = false, PrimaryKeys = "Cd_PG")]
    [System.Diagnostics.DebuggerDisplay("PG [{Cd_PG}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class PG : IEntity<PG>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PG>
  {

    #region Fields
    /// <summary>
    /// Cache for the Context property; it stays null until Context is first read.
    /// </summary>
    private DC context;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Cd_PG;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private decimal _AccontoFissoE;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private decimal _AccontoPerc;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _ApplicaNC;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool _Blocco;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Cd_CGConto_Banca;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Descrizione;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Note_PG;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private short _NumeroRate;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private byte _Partenza;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private short _PrimaRata;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Provvigione;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Sconto;
    /// <summary>
    /// Row version bytes; null on a new instance until the database or deserialization supplies
    /// them.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;
    /// <summary>
    /// Holds the Banca row; the key for that row is mirrored in _Cd_CGConto_Banca by the
    /// Ref_CGConto_Banca setter.
    /// </summary>
    private EntityRef<Banca> _Ref_CGConto_Banca;
    /// <summary>
    /// Child rows whose Cd_PG equals this row's key; the constructor wires each set to
    /// attach/detach callbacks that keep the children's Ref_PG in step.
    /// </summary>
    private EntitySet<CF> _Set_CF;
    private EntitySet<CGMovT> _Set_CGMovT;
    private EntitySet<DOTes> _Set_DOTes;
    private EntitySet<SC> _Set_SC;
    /// <summary>
    /// Reference resolved through the Partenza column; nothing in this class writes to it except
    /// the Ref_PGPartenza setter.
    /// </summary>
    private EntityRef<PGPartenza> _Ref_PGPartenza = default(EntityRef<PGPartenza>);
    /// <summary>
    /// A single shared instance is reused for every changing notification, so setters allocate
    /// nothing for it; listeners receive an empty property name.
    /// </summary>
    private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    #endregion

    #region Change Tracking and Notification
    /// <summary>
    /// The setter only swaps the referenced entity: the Partenza column and any collection on
    /// PGPartenza are left as they are.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.TableEx]
    [Association(Name = "FK_PG_PGPartenza", Storage = "_Ref_PGPartenza", ThisKey = "Partenza", OtherKey = "Partenza", IsForeignKey = true)]
    public PGPartenza Ref_PGPartenza
    {
      get { return this._Ref_PGPartenza.Entity; }
      set { this._Ref_PGPartenza.Entity = value; }
    }

    /// <summary>
    /// Serialized under "$ChangeTracker" so that a JSON round trip carries the pending ChangeAction
    /// that AttachToContext later inspects.
    /// </summary>
    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<PG> _ChangeTracker { get; set; }

    public DC Context
    {
      // Resolved lazily and cached; if GetDataContext returns null, nothing is cached and the
      // lookup runs again on the next read.
      get { return this.context ?? (this.context = ExtMth_Entity.GetDataContext<PG, DC>(this)); }
    }

    public event PropertyChangingEventHandler PropertyChanging;

    /// <summary>
    /// Must run before the backing field is written so that listeners can still read the old value;
    /// it does nothing when there are no subscribers.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if (this.PropertyChanging != null)
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Runs after the field is written and names the property that changed; it does nothing when
    /// there are no subscribers.
    /// </summary>
    protected virtual void SendPropertyChanged(string propertyName)
    {
      if (this.PropertyChanged != null)
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion

    #region CTor e Utility Methods
    /// <summary>
    /// Defaults are assigned to the backing fields, so no change events fire during construction;
    /// _Cd_CGConto_Banca, _Note_PG and _Ts stay null.
    /// </summary>
    public PG()
    {
      this._ChangeTracker = new ChangeTracker<PG>();
      //---------------------------------------------------------------------
      // QMisc Defaults
      //---
      this._Cd_PG = string.Empty;
      // These defaults match the DefaultTS values declared on the columns, e.g. AccontoFissoE 0
      // and NumeroRate 1.
      this._AccontoFissoE = (decimal)0;
      this._AccontoPerc = (decimal)0;
      this._ApplicaNC = false;
      this._Blocco = false;
      // The same placeholder is substituted for null by both the Descrizione getter and its
      // setter.
      this._Descrizione = "<Descrizione Mancante>";
      this._NumeroRate = (short)1;
      // With Partenza 1, a new instance passes CK_PG_Partenza; with Cd_PG empty, it fails
      // CK_PG_Cd_PG until a code is set.
      this._Partenza = (byte)1;
      this._PrimaRata = (short)0;
      this._Provvigione = string.Empty;
      this._Sconto = string.Empty;
      //---------------------------------------------------------------------
      // QMisc References Initialization
      //---
      this._Ref_CGConto_Banca = default(EntityRef<Banca>);
      //---------------------------------------------------------------------
      // QMisc Sets Initialization
      //---
      this._Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
      this._Set_CGMovT = new EntitySet<CGMovT>(attach_CGMovT, detach_CGMovT);
      this._Set_DOTes = new EntitySet<DOTes>(attach_DOTes, detach_DOTes);
      this._Set_SC = new EntitySet<SC>(attach_SC, detach_SC);
    }

    /// <summary>
    /// Runs before serialization and changes the live object, not a copy: string fields are
    /// trimmed, and a null result becomes "". After it, Note_PG reads "" instead of null until
    /// OnJsonDeserialized runs on some instance, and a null _Ts becomes an 8-byte array.
    /// </summary>
    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context)
    {
      //---------------------------------------------------------------------
      this._Cd_CGConto_Banca = this._Cd_CGConto_Banca ?? string.Empty;
      //---
      this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
      //---
      this._Note_PG = this._Note_PG.NullSafeTrimEnd() ?? string.Empty;
      //---
      this._Provvigione = this._Provvigione.NullSafeTrimEnd() ?? string.Empty;
      //---
      this._Sconto = this._Sconto.NullSafeTrimEnd() ?? string.Empty;
      //---
      this._Ts = this._Ts ?? new byte[8];
      //---------------------------------------------------------------------
    }

    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context)
    {
    }

    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context)
    {
    }

    /// <summary>
    /// Runs after deserialization and trims the text fields. It then turns the "" written by
    /// OnJsonSerializing back into null for the two nullable columns, so that a round trip restores
    /// NULL rather than an empty value.
    /// </summary>
    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context)
    {
      //---------------------------------------------------------------------
      this._Descrizione = this._Descrizione.NullSafeTrimEnd();
      //---
      this._Note_PG = this._Note_PG.NullSafeTrimEnd();
      //---
      this._Provvigione = this._Provvigione.NullSafeTrimEnd();
      //---
      this._Sconto = this._Sconto.NullSafeTrimEnd();
      //---------------------------------------------------------------------
      if (this._Cd_CGConto_Banca == string.Empty) this._Cd_CGConto_Banca = null;
      // A note made only of spaces trims to "" and so ends up null here.
      if (this._Note_PG == string.Empty) this._Note_PG = null;
    }

    #pragma warning disable 0169
    //-------------------------------------------------------------------------
    public static List<string> PKList1 { get { return PG.PK.Columns; } }
    /// <summary>
    /// PKList1, PKList2 and the PK0/PK1/PK2 properties expose the same single-column key in the
    /// shapes different callers expect; PKList1 and PKList2 both return the one static list.
    /// </summary>
    public List<string> PKList2 { get { return PG.PK.Columns; } }
    public object PK0 { get { return new PK(this.Cd_PG); } }
    public PK PK1 { get { return new PK(this.Cd_PG); } }
    public object[] PK2 { get { return new object[] { this.Cd_PG }; } }

    /// <summary>
    /// Only builds the query; nothing reaches the database until a caller enumerates it.
    /// </summary>
    private static IQueryable<PG> findByPK(DC dc, string Cd_PG)
    {
      return dc.PG.Where(e => e.Cd_PG == Cd_PG);
    }

    /// <summary>
    /// extraWhere is a dynamic-LINQ string evaluated against PG members. FirstOrDefault yields null
    /// both when no row has this key and when the extra filter rejects the row.
    /// </summary>
    public static PG FindByPK(DC dc, string Cd_PG, string extraWhere = null)
    {
      var query = findByPK(dc, Cd_PG);
      if (extraWhere != null) query = query.Where(extraWhere);
      return query.FirstOrDefault();
    }

    public static PG FindByPK(DC dc, PG.PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Cd_PG, extraWhere);
    }

    /// <summary>
    /// pk[0] must be a string: another type makes the PK constructor throw InvalidCastException,
    /// and an empty array throws IndexOutOfRangeException.
    /// </summary>
    public static PG FindByPK(DC dc, object[] pk, string extraWhere = null)
    {
      return FindByPK(dc, new PK(pk), extraWhere);
    }

    public static object FindByPK(DC dc, string projection, string Cd_PG, string extraWhere = null)
    {
      IQueryable iq = findByPK(dc, Cd_PG);
      // The filter is applied before the projection, so extraWhere is evaluated against the
      // entity. With projection "Cd_PG, Descrizione", a filter on Blocco still resolves.
      if (extraWhere != null) iq = iq.Where(extraWhere);
      // Without a projection the result is the PG entity itself; with one, it is a dynamic object
      // holding only the listed members.
      if (projection != null) iq = iq.Select("new(" + projection + ")");
      // The cast enumerates the query and runs it; the key filter leaves at most one row, so the
      // first element or null is returned.
      var ql = ((IEnumerable<object>)iq).ToList();
      return (ql.Count == 0) ? null : ql[0];
    }

    public static object FindByPK(DC dc, string projection, PG.PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Cd_PG, extraWhere);
    }

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }

    /// <summary>
    /// Returns an open reader over the SQL the query translates to. The command's connection must
    /// already be open for ExecuteReader, and the caller must dispose the reader.
    /// </summary>
    public static DbDataReader FindByPK1(DC dc, string projection, string Cd_PG, string extraWhere = null)
    {
      IQueryable iq = findByPK(dc, Cd_PG);
      if (extraWhere != null) iq = iq.Where(extraWhere);
      if (projection != null) iq = iq.Select("new(" + projection + ")");
      return dc.GetCommand(iq).ExecuteReader();
    }

    public static DbDataReader FindByPK1(DC dc, string projection, PG.PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Cd_PG, extraWhere);
    }

    /// <summary>
    /// Routes the object array through the typed PK overload, so the same casting rules apply as in
    /// the PK(object[]) constructor.
    /// </summary>
    public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }
    //-------------------------------------------------------------------------
    #pragma warning restore 0169

    public class PK : IPK
    {
      public static List<string> Columns { get { return PK.columns; } }
      /// <summary>
      /// Static list shared by every caller of Columns, PKList1 and PKList2; changing its contents
      /// changes it for all of them.
      /// </summary>
      private static List<string> columns = new List<string> { "Cd_PG" };
      public string Cd_PG;

      public PK(string Cd_PG) { this.Cd_PG = Cd_PG; }

      public PK(object[] pk)
      {
        this.Cd_PG = (string)pk[0];
      }

      /// <summary>
      /// Builds a dynamic-LINQ filter from the key, with the value written as a literal by ToDLinq.
      /// A null or whitespace extraFilter returns the key filter alone; otherwise both filters are
      /// wrapped in parentheses and joined with &amp;&amp;, so an "a || b" filter cannot loosen the
      /// key match.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null)
      {
        string pkFilter = "Cd_PG = " + this.Cd_PG.ToDLinq();

        if (extraFilter.IsNullOrWhiteSpace()) return pkFilter;
        return "({0}) && ({1})".Merge(pkFilter, extraFilter);
      }

      public override string ToString() { return Cd_PG.ToString(); }
    }

    public void AttachToContext(DC dc)
    {
      // Precondition: with deferred loading on, the method throws before attaching anything.
      if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      dc.AttachEntity(this);

      // Only an entity marked for insert pulls its child sets into the context. For updates and
      // deletes, only this row is attached, and children must be attached by the caller.
      if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
      {
        this.Set_CF.ForEach(e => e.AttachToContext(dc));
        this.Set_CGMovT.ForEach(e => e.AttachToContext(dc));
        this.Set_DOTes.ForEach(e => e.AttachToContext(dc));
        this.Set_SC.ForEach(e => e.AttachToContext(dc));
      }
    }

    /// <summary>
    /// Copies the column values only. The new instance gets its own fresh tracker, an empty Banca
    /// reference, empty child sets and no cached context, while _Ts shares the same Binary
    /// instance. The initializer runs after the constructor, so its defaults are overwritten.
    /// </summary>
    public PG Clone()
    {
      return new PG
      {
        _Cd_PG = this._Cd_PG,
        _AccontoFissoE = this._AccontoFissoE,
        _AccontoPerc = this._AccontoPerc,
        _ApplicaNC = this._ApplicaNC,
        _Blocco = this._Blocco,
        _Cd_CGConto_Banca = this._Cd_CGConto_Banca,
        _Descrizione = this._Descrizione,
        _Note_PG = this._Note_PG,
        _NumeroRate = this._NumeroRate,
        _Partenza = this._Partenza,
        _PrimaRata = this._PrimaRata,
        _Provvigione = this._Provvigione,
        _Sconto = this._Sconto,
        _Ts = this._Ts,
      };
    }

    public override string ToString() { return String.Format("PG(Cd_PG: {0})", this._Cd_PG); }

    #endregion

    #region Primitive Properties
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length = (short)4,
      Description = "Codice del pagamento.",
      CheckName = "CK_PG_Cd_PG",
      CheckExpr = "([Cd_PG]<>'')"
    )]
    [Column(
      Storage  = "_Cd_PG",
      DbType   = "char(4) Not Null",
      IsPrimaryKey = true,
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    public string Cd_PG
    {
      // Null reads and writes both become "", so assigning null over an empty code raises no
      // events; unlike Descrizione, the key is not trimmed.
      get { return this._Cd_PG ?? string.Empty; }
      set // string
      {
        value = value ?? string.Empty;
        //---
        if (this._Cd_PG != value)
        {
          // Raised before the write so a tracking context can snapshot the original key value.
          this.SendPropertyChanging();
          this._Cd_PG = value;
          this.SendPropertyChanged("Cd_PG");          
        }
      }
    }

    [Column(
      Storage  = "_AccontoFissoE",
      DbType   = "numeric(18,2) Not Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length = (short)9,  // decimal tra 0,01 = 1 byte e 999.999.999,99 = 9 bytes
      Precision= (byte)18, Scale= (byte)2,
      DefaultTS = "0",
      Description="Valore dell'acconto per la creazione di scadenze da prima nota o da documenti se l'acconto del documento "+
                  "è vuoto"
    )]
    public decimal AccontoFissoE
    {
      get { return this._AccontoFissoE; }
      set // decimal
      {
        if (this._AccontoFissoE != value)
        {
          this.SendPropertyChanging();
          this._AccontoFissoE = value;
          this.SendPropertyChanged("AccontoFissoE");          
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length = (short)9,  // decimal tra 0,01 = 1 byte e 999.999.999,99 = 9 bytes
      Precision= (byte)18, Scale= (byte)2,
      DefaultTS = "0",
      CheckName = "CK_PG_AccontoPerc",
      CheckExpr = "([AccontoPerc]>=(0) AND [AccontoPerc]<=(100))"
    )]
    [Column(
      Storage  = "_AccontoPerc",
      DbType   = "numeric(18,2) Not Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    public decimal AccontoPerc
    {
      get { return this._AccontoPerc; }
      set // decimal
      {
        // Any decimal is accepted here; the 0–100 range is enforced only by
        // ValidateCheck_CK_PG_AccontoPerc and the database constraint.
        if (this._AccontoPerc != value)
        {
          this.SendPropertyChanging();
          this._AccontoPerc = value;
          this.SendPropertyChanged("AccontoPerc");          
        }
      }
    }

    [Column(
      Storage  = "_ApplicaNC",
      DbType   = "bit Not Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      DefaultTS = "false",
      Length = (short)1, Precision = (byte)1
    )]
    public bool ApplicaNC
    {
      get { return this._ApplicaNC; }
      set // bool
      {
        if (this._ApplicaNC != value)
        {
          this.SendPropertyChanging();
          this._ApplicaNC = value;
          this.SendPropertyChanged("ApplicaNC");          
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Description = "Genera effetti già bloccati.",
      Length = (short)1, Precision = (byte)1,
      DefaultTS = "false"
    )]
    [Column(
      Storage  = "_Blocco",
      DbType   = "bit Not Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    public bool Blocco
    {
      get { return this._Blocco; }
      set // bool
      {
        if (this._Blocco != value)
        {
          this.SendPropertyChanging();
          this._Blocco = value;
          this.SendPropertyChanged("Blocco");          
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      VEName = "Banca",
      VEOtherKey = "Cd_CGConto",
      Length = (short)12
    )]
    [Column(
      Storage  = "_Cd_CGConto_Banca",
      DbType   = "char(12) Null",
      UpdateCheck = UpdateCheck.WhenChanged
    )]
    public string Cd_CGConto_Banca
    {
      get { return this._Cd_CGConto_Banca; }
      set // string
      {
        if (this._Cd_CGConto_Banca != value)
        {
          // Once the Banca reference has been loaded or assigned, changing the raw key throws, so
          // the key and the reference cannot diverge; change it through Ref_CGConto_Banca instead.
          // Null and "" are stored as given.
          if (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging();
          this._Cd_CGConto_Banca = value;
          this.SendPropertyChanged("Cd_CGConto_Banca");          
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Description = "Descrizione.",
      Length = (short)60,
      DefaultTS =  "\"<Descrizione Mancante>\""
    )]
    [Column(
      Storage  = "_Descrizione",
      DbType   = "varchar(60) Not Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    public string Descrizione
    {
      get { return this._Descrizione ?? "<Descrizione Mancante>"; }
      set // string
      {
        value = value ?? "<Descrizione Mancante>";
        // Trimming happens before the comparison, so assigning "Rimessa  " over a stored "Rimessa"
        // compares equal and raises no events.
        value = value.TrimEnd();
        //---
        if (this._Descrizione != value)
        {
          this.SendPropertyChanging();
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");          
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length = (short)16
    )]
    [Column(
      Storage  = "_Note_PG",
      DbType   = "text Null",
      UpdateCheck = UpdateCheck.WhenChanged
    )]
    public string Note_PG
    {
      get { return this._Note_PG; }
      set // string
      {
        // Null stays null here; an empty string is kept as "" and only becomes null in
        // OnJsonDeserialized.
        value = value.NullSafeTrimEnd();
        //---
        if (this._Note_PG != value)
        {
          this.SendPropertyChanging();
          this._Note_PG = value;
          this.SendPropertyChanged("Note_PG");          
        }
      }
    }

    [Column(
      Storage  = "_NumeroRate",
      DbType   = "smallint Not Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length = (short)2, Precision = (byte)5,
      DefaultTS = "1",
      Description="Numero di scadenze generate fino ad un massimo di 99."
    )]
    public short NumeroRate
    {
      get { return this._NumeroRate; }
      set // short
      {
        if (this._NumeroRate != value)
        {
          this.SendPropertyChanging();
          // No CHECK helper exists for NumeroRate or PrimaRata, so any short is accepted.
          this._NumeroRate = value;
          this.SendPropertyChanged("NumeroRate");          
        }
      }
    }

    [Column(
      Storage  = "_Partenza",
      DbType   = "tinyint Not Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length = (short)1, Precision = (byte)3,
      DefaultTS = "1",
      Description="Paramentro per calcolare la data di decorrenza della prima scadenza: " +
                  "   F = Fine Mese. " +
                  "   D = Data fattura",
      CheckName = "CK_PG_Partenza",
      CheckExpr = "([Partenza]>=(1) AND [Partenza]<=(2))"
    )]
    public byte Partenza
    {
      get { return this._Partenza; }
      set // byte
      {
        if (this._Partenza != value)
        {
          this.SendPropertyChanging();
          // Values outside 1–2 are accepted here and caught only by ValidateCheck_CK_PG_Partenza.
          // Changing Partenza does not reset Ref_PGPartenza.
          this._Partenza = value;
          this.SendPropertyChanged("Partenza");          
        }
      }
    }

    [Column(
      Storage  = "_PrimaRata",
      DbType   = "smallint Not Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length = (short)2, Precision = (byte)5,
      DefaultTS = "0"
    )]
    public short PrimaRata
    {
      get { return this._PrimaRata; }
      set // short
      {
        if (this._PrimaRata != value)
        {
          this.SendPropertyChanging();
          this._PrimaRata = value;
          this.SendPropertyChanged("PrimaRata");          
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)",
      Length = (short)10,
      DefaultTS = "\"\"",
      CheckName = "CK_PG_Provvigione",
      CheckExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))"
    )]
    [Column(
      Storage  = "_Provvigione",
      DbType   = "varchar(10) Not Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    public string Provvigione
    {
      get { return this._Provvigione ?? string.Empty; }
      set // string
      {
        // The same null-to-"" and trailing-trim rules as Sconto apply; whether the expression is
        // well formed is checked only by ValidateCheck_CK_PG_Provvigione.
        value = value ?? string.Empty;
        value = value.TrimEnd();
        //---
        if (this._Provvigione != value)
        {
          this.SendPropertyChanging();
          this._Provvigione = value;
          this.SendPropertyChanged("Provvigione");          
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)",
      Length = (short)10,
      DefaultTS = "\"\"",
      CheckName = "CK_PG_Sconto",
      CheckExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))"
    )]
    [Column(
      Storage  = "_Sconto",
      DbType   = "varchar(10) Not Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      CanBeNull    = false
    )]
    public string Sconto
    {
      get { return this._Sconto ?? string.Empty; }
      set // string
      {
        // As with Provvigione, a null or space-padded value is stored trimmed, and its content is
        // validated only by ValidateCheck_CK_PG_Sconto.
        value = value ?? string.Empty;
        value = value.TrimEnd();
        //---
        if (this._Sconto != value)
        {
          this.SendPropertyChanging();
          this._Sconto = value;
          this.SendPropertyChanged("Sconto");          
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length = (short)8
    )]
    [Column(
      Storage  = "_Ts",
      DbType   = "timestamp Null",
      UpdateCheck = UpdateCheck.WhenChanged,
      AutoSync     = AutoSync.Always,
      IsDbGenerated = true,
      IsVersion    = true
    )]
    public System.Data.Linq.Binary Ts
    {
      get { return this._Ts; }
      set // System.Data.Linq.Binary
      {
        // Binary's != compares contents. The column is the row version marked AutoSync.Always, so
        // LINQ to SQL uses it for optimistic concurrency and refreshes it after each insert or
        // update.
        if (this._Ts != value)
        {
          this.SendPropertyChanging();
          this._Ts = value;
          this.SendPropertyChanged("Ts");          
        }
      }
    }

    #endregion

    #region Foreign Key Properties
    [ColumnRef( CanBeNull = true )]
    [Association(Name="FK_PG_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
    public Tornenix.Sme.QDM.ADB.Banca Ref_CGConto_Banca
    {
      get { return this._Ref_CGConto_Banca.Entity; }
      set // Tornenix.Sme.QDM.ADB.Banca
      {
        Tornenix.Sme.QDM.ADB.Banca previousValue = this._Ref_CGConto_Banca.Entity;
        // The second condition lets the first assignment run even when it repeats the current
        // value, e.g. null, which marks the reference as assigned.
        if (((previousValue != value) || (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            // The reference is cleared before removing this row from the old Banca's collection. A
            // re-entrant call to this setter with null then finds previousValue equal to value and
            // does nothing.
            this._Ref_CGConto_Banca.Entity = null;
            previousValue.Set_PG_CGConto_Banca.Remove(this);
          }
          this._Ref_CGConto_Banca.Entity = value;
          if ((value != null))
          {
            value.Set_PG_CGConto_Banca.Add(this); 
            // The key follows the reference: assigning a Banca copies its Cd_CGConto, and
            // assigning null clears Cd_CGConto_Banca.
            this._Cd_CGConto_Banca = value.Cd_CGConto;
          }
          else
          {
            this._Cd_CGConto_Banca = default(string);
          }
          this.SendPropertyChanged("Ref_CGConto_Banca");          
        }
      }
    }

    #endregion

    #region Foreign Key Lists
    [Association(Name="FK_CF_PG", Storage="_Set_CF", ThisKey="Cd_PG", OtherKey="Cd_PG")]
    public System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.CF> Set_CF
    {
      get { return this._Set_CF; } // System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.CF>
      set // System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.CF>
      {
        // Assign replaces the contents of the existing set rather than the set instance, so each
        // removed or added child passes through detach_CF or attach_CF.
        this._Set_CF.Assign(value);
      }
    }

    /// <summary>
    /// Called when a CF is added to Set_CF; this row raises a changing notification and then
    /// becomes the child's Ref_PG.
    /// </summary>
    private void attach_CF(Tornenix.Sme.QDM.ADB.CF entity)
    {
      this.SendPropertyChanging();
      entity.Ref_PG = this;
    }

    /// <summary>
    /// Called when a CF leaves Set_CF; it clears the child's back reference to this row.
    /// </summary>
    private void detach_CF(Tornenix.Sme.QDM.ADB.CF entity)
    {
      this.SendPropertyChanging();
      entity.Ref_PG = null;
    }

    [Association(Name="FK_CGMovT_PG", Storage="_Set_CGMovT", ThisKey="Cd_PG", OtherKey="Cd_PG")]
    public System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.CGMovT> Set_CGMovT
    {
      get { return this._Set_CGMovT; } // System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.CGMovT>
      set // System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.CGMovT>
      {
        this._Set_CGMovT.Assign(value);
      }
    }

    /// <summary>
    /// Same pattern as attach_CF, for movement headers added to Set_CGMovT.
    /// </summary>
    private void attach_CGMovT(Tornenix.Sme.QDM.ADB.CGMovT entity)
    {
      this.SendPropertyChanging();
      entity.Ref_PG = this;
    }

    /// <summary>
    /// Same pattern as detach_CF; the removed CGMovT loses its Ref_PG.
    /// </summary>
    private void detach_CGMovT(Tornenix.Sme.QDM.ADB.CGMovT entity)
    {
      this.SendPropertyChanging();
      entity.Ref_PG = null;
    }

    [Association(Name="FK_DOTes_PG", Storage="_Set_DOTes", ThisKey="Cd_PG", OtherKey="Cd_PG")]
    public System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.DOTes> Set_DOTes
    {
      get { return this._Set_DOTes; } // System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.DOTes>
      set // System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.DOTes>
      {
        this._Set_DOTes.Assign(value);
      }
    }

    /// <summary>
    /// Same pattern as attach_CF, for DOTes rows added to Set_DOTes.
    /// </summary>
    private void attach_DOTes(Tornenix.Sme.QDM.ADB.DOTes entity)
    {
      this.SendPropertyChanging();
      entity.Ref_PG = this;
    }

    /// <summary>
    /// Same pattern as detach_CF; the removed DOTes loses its Ref_PG.
    /// </summary>
    private void detach_DOTes(Tornenix.Sme.QDM.ADB.DOTes entity)
    {
      this.SendPropertyChanging();
      entity.Ref_PG = null;
    }

    [Association(Name="FK_SC_PG", Storage="_Set_SC", ThisKey="Cd_PG", OtherKey="Cd_PG")]
    public System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.SC> Set_SC
    {
      get { return this._Set_SC; } // System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.SC>
      set // System.Data.Linq.EntitySet<Tornenix.Sme.QDM.ADB.SC>
      {
        this._Set_SC.Assign(value);
      }
    }

    /// <summary>
    /// Same pattern as attach_CF, for SC rows added to Set_SC.
    /// </summary>
    private void attach_SC(Tornenix.Sme.QDM.ADB.SC entity)
    {
      this.SendPropertyChanging();
      entity.Ref_PG = this;
    }

    /// <summary>
    /// Same pattern as detach_CF; the removed SC loses its Ref_PG.
    /// </summary>
    private void detach_SC(Tornenix.Sme.QDM.ADB.SC entity)
    {
      this.SendPropertyChanging();
      entity.Ref_PG = null;
    }

    #endregion

    #region Column CHECK CONSTRAINTS
    //---
    public bool ValidateChecks_All(List<string> messages = null)
    {
      // When messages is null, a private list is used and the caller sees only the return value.
      messages = messages ?? new List<string>();
      //---
      bool rv = true;
      // Every check runs with no short-circuit, so all failures are collected; e.g. Cd_PG "" with
      // Partenza 3 adds "CK_PG_Cd_PG" and then "CK_PG_Partenza", and the method returns false.
      if (!this.ValidateCheck_CK_PG_AccontoPerc(messages)) rv = false;
      if (!this.ValidateCheck_CK_PG_Cd_PG(messages)) rv = false;
      if (!this.ValidateCheck_CK_PG_Partenza(messages)) rv = false;
      if (!this.ValidateCheck_CK_PG_Provvigione(messages)) rv = false;
      if (!this.ValidateCheck_CK_PG_Sconto(messages)) rv = false;
      return rv;
    }

    [Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
      Name = "CK_PG_AccontoPerc", Columns = "AccontoPerc",
      SourceTS = "{0}.AccontoPerc >= 0 && {0}.AccontoPerc <= 100",
      Message = ""
    )]
    public bool ValidateCheck_CK_PG_AccontoPerc(List<string> messages)
    {
      // Both bounds are inclusive: 100 passes and 100.01 fails, and the same holds for the
      // negative side at 0.
      if ((this.AccontoPerc >= 0 && this.AccontoPerc <= 100)) return true;
      messages.Add("CK_PG_AccontoPerc"); return false;
    }

    [Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
      Name = "CK_PG_Cd_PG", Columns = "Cd_PG",
      SourceTS = "!!{0}.Cd_PG.trimEnd()",
      Message = ""
    )]
    public bool ValidateCheck_CK_PG_Cd_PG(List<string> messages)
    {
      // The Cd_PG getter never returns null, so TrimEnd is always safe here; a code of four spaces
      // fails.
      if ((this.Cd_PG.TrimEnd()!=string.Empty)) return true;
      messages.Add("CK_PG_Cd_PG"); return false;
    }

    [Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
      Name = "CK_PG_Partenza", Columns = "Partenza",
      SourceTS = "{0}.Partenza >= 1 && {0}.Partenza <= 2",
      Message = ""
    )]
    public bool ValidateCheck_CK_PG_Partenza(List<string> messages)
    {
      // Partenza is a byte, so only 1 and 2 pass, and 0 or anything from 3 to 255 fails.
      if ((this.Partenza >= 1 && this.Partenza <= 2)) return true;
      messages.Add("CK_PG_Partenza"); return false;
    }

    [Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
      Name = "CK_PG_Provvigione", Columns = "Provvigione",
      SourceTS = "SqlFunctions.percStrValid({0}.Provvigione.trimEnd())",
      Message = ""
    )]
    public bool ValidateCheck_CK_PG_Provvigione(List<string> messages)
    {
      // No trim is applied here, unlike the SourceTS text; the setter has already removed trailing
      // spaces, and the getter turns null into "".
      if ((sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse())) return true;
      messages.Add("CK_PG_Provvigione"); return false;
    }

    [Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
      Name = "CK_PG_Sconto", Columns = "Sconto",
      SourceTS = "SqlFunctions.percStrValid({0}.Sconto.trimEnd())",
      Message = ""
    )]
    public bool ValidateCheck_CK_PG_Sconto(List<string> messages)
    {
      // Same evaluation as the Provvigione check, applied to the trimmed Sconto value; only the
      // constraint name added to messages differs.
      if ((sf.EQ(sf.PercStrValid(this.Sconto), true).IsNotFalse())) return true;
      messages.Add("CK_PG_Sconto"); return false;
    }

    #endregion
  }
}
