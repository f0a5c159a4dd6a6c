/*
 * Maps one row of the dbo.CGLiqTelR table to a LINQ to SQL entity. Column values live in private
 * fields and are changed through properties that compare the new value first and raise
 * SendPropertyChanging and SendPropertyChanged only around a real change. Static FindByPK
 * overloads turn a key into a query against the passed dc; the key can be given as an int, a PK,
 * an object array or a ResourceId, and the query can be narrowed by a dynamic-LINQ filter and
 * projection. Two association properties keep the foreign-key ints and the parent entities in step
 * in both directions. Check methods repeat the database constraints in C# so a row can be tested
 * before saving, and the nested PK class carries the single integer key into filters, expressions
 * and resource ids.
 */
#pragma warning disable CS0675
#pragma warning disable CS1591
#pragma warning disable CS1658
#pragma warning disable 1572, 1573, 1574, 1580, 1591, 1712, 1591
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.Attributes;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
  /// <summary>
  /// ***** EntityBase.tmp ***** <br />
  /// </summary>
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiqTelR")]
  [DbTable(Name = "dbo.CGLiqTelR", PrimaryKeys = "Id_CGLiqTelR")]
  [DebuggerDisplay("CGLiqTelR [{Id_CGLiqTelR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [Serializable]
  [DebuggerStepThrough]
  public class CGLiqTelR : DbmEntity, ISqlIdentity
  {
    /// <summary>
    /// Backing field for the identity key; it stays 0 on a new entity until the database assigns a
    /// value on insert.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Id_CGLiqTelR = 0;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _Acconto = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _CreditiImposta = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _CreditoAnnoPrecedente = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _CreditoPeriodoPrecedente = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _DebitoPrecedente = 0M;

    /// <summary>
    /// Read and written only through EventiEccezionali, whose accessors pass it through
    /// AdjustValue, and copied directly by Clone.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _EventiEccezionali = default;

    /// <summary>
    /// Holds an XElement reference; Clone without changes gives the clone this same instance, so
    /// editing the XML tree of one entity also edits the other.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XElement _ExtraInfo = default;

    /// <summary>
    /// Nullable foreign key to CGLiqIva, kept in step with _Ref_CGLiqIva by the Ref_CGLiqIva
    /// setter.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? _Id_CGLiqIva = default;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Id_CGLiqTelT = 0;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _ImportoACredito = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _ImportoDaVersare = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _InteressiDovuti = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _IvaCredito = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _IvaDetratta = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _IvaDovuta = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _IvaEsigibile = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte? _Mese = default;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Metodo = default;

    /// <summary>
    /// Has no initializer, so it is 0 until the constructor sets Modulo to 1, the lowest value the
    /// Modulo check accepts.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Modulo;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _OperazioniStraordinarie = false;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _Subfornitura = false;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _TotaleOperazioniAttive = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _TotaleOperazioniPassive = 0M;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte? _Trimestre = default;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _VersamentiAutoUE = 0M;

    /// <summary>
    /// Row version; null on a new entity until the database produces a timestamp.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Binary _Ts = default;

    /// <summary>
    /// Starts with nothing loaded or assigned, so Id_CGLiqIva can still be set directly until a
    /// parent is loaded or assigned here.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<CGLiqIva> _Ref_CGLiqIva = default;

    /// <summary>
    /// Same rule for Id_CGLiqTelT: direct key changes are allowed only while this reference holds
    /// no loaded or assigned parent.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<CGLiqTelT> _Ref_CGLiqTelT = default;

    #region Costruttori e Equals ***** EntityBase.tmp ***** 
    /// <summary>
    /// Gives the entity its own ChangeTracker, then assigns column defaults through the setters.
    /// The fields already hold 0M and false, so those setters see no difference and raise nothing.
    /// Only Modulo goes from 0 to 1 and fires change events. The values match the DefaultTS
    /// attribute on each column.
    /// </summary>
    public CGLiqTelR()
    : base()
    {
      ChangeTracker = new ChangeTracker();
      Acconto = 0M;
      CreditiImposta = 0M;
      CreditoAnnoPrecedente = 0M;
      CreditoPeriodoPrecedente = 0M;
      DebitoPrecedente = 0M;
      ImportoACredito = 0M;
      ImportoDaVersare = 0M;
      InteressiDovuti = 0M;
      IvaCredito = 0M;
      IvaDetratta = 0M;
      IvaDovuta = 0M;
      IvaEsigibile = 0M;
      // The one default that actually changes its field; leaving Modulo at 0 would make
      // ValidateCheck_CK_CGLiqTelR_Modulo fail on a fresh entity.
      Modulo = 1;
      OperazioniStraordinarie = false;
      Subfornitura = false;
      TotaleOperazioniAttive = 0M;
      TotaleOperazioniPassive = 0M;
      VersamentiAutoUE = 0M;
    }

    /// <summary>
    /// Runs the parameterless constructor first, so the tracker and defaults exist, then sets the
    /// key through its setter; any non-zero id therefore raises a change for Id_CGLiqTelR.
    /// </summary>
    public CGLiqTelR(int id_CGLiqTelR)
    : this()
    {

      this.Id_CGLiqTelR = id_CGLiqTelR;
    }
    #endregion

    #region Primary Key Properties ***** EntityBase.tmp ***** 
    [JsonIgnore]
    public override IPK IPK
    {
      get
      {
        // Builds a new PK on every read, so two reads give two distinct objects holding the same
        // key.
        return new PK(Id_CGLiqTelR);
      }
    }

    [JsonIgnore]
    public PK PK1
    {
      get
      {
        // Same key as IPK but typed as the nested PK class, so callers can reach its Id_CGLiqTelR
        // field without a cast.
        return new PK(Id_CGLiqTelR);
      }
    }

    /// <summary>
    /// Primary Key Value as an Object Array
    /// </summary>
    [JsonIgnore]
    public override object[] PKAsObjectArray
    {
      get
      {
        // One element because the key has one column; positional users find Id_CGLiqTelR at index
        // 0.
        return new object[] {Id_CGLiqTelR};
      }
    }

    /// <summary>
    /// Primary Key Value as SQL literals
    /// </summary>
    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray
    {
      get
      {
        // One SQL literal per key column, produced by ToSqlLiteral for the integer key.
        return new string[] {Id_CGLiqTelR.ToSqlLiteral()};
      }
    }
    #endregion

    #region Static Methods to DLinq, ToWhere, FindByPK ***** EntityBase.tmp ***** 
    /// <summary>
    /// Converte una chianve primaria di CGLiqTelR in una stringa che puo' essere utilizzata come filtro in una query linq2dynamic.
    /// </summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      // Decodes the ResourceId through the PK(ResourceId) constructor, which asks for a single
      // int, and lets that PK build the filter text; PK.ToDLinqWhere shows how extraFilter is
      // combined.
      var pk = new PK(resourceId);
      return pk.ToDLinqWhere(extraFilter);
    }

    public static Expression<Func<CGLiqTelR, bool>> PkToWhere(object[] pks)
    {
      // pks[0] goes through Convert.ToInt32 inside PK, so an int, a long or a numeric string all
      // work; the returned expression reads the PK instance created here.
      var pk = new PK(pks);
      return pk.ToWhere();
    }

    private static IQueryable<CGLiqTelR> findByPK(DC dc, int Id_CGLiqTelR)
    {
      // Base query shared by every FindByPK and FindByPK1 overload; nothing runs against the
      // database until a caller materializes or executes it.
      return dc.CGLiqTelR.Where(e => e.Id_CGLiqTelR == Id_CGLiqTelR);
    }

    public static CGLiqTelR FindByPK(DC dc, int Id_CGLiqTelR, string extraWhere = null)
    {
      var query = findByPK(dc, Id_CGLiqTelR);
      // extraWhere is applied after the key test as a further condition, so it can only narrow the
      // match; a filter that excludes the row makes the method return null.
      if (extraWhere != null) query = query.Where(extraWhere);
      // The key is unique, so at most one row matches, and FirstOrDefault yields null when none
      // does.
      return query.FirstOrDefault();
    }

    public static CGLiqTelR FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      // Forwards only the key field of pk; passing a null pk throws NullReferenceException here.
      return FindByPK(dc, pk.Id_CGLiqTelR, extraWhere: extraWhere);
    }

    public static CGLiqTelR FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      // Builds a PK from the array, so pks must hold at least one element convertible to int.
      return FindByPK(dc, new PK(pks, dc), extraWhere: extraWhere);
    }

    /// <summary>
    /// Same lookup as the entity overloads, but the result can be a projected object rather than a
    /// CGLiqTelR.
    /// </summary>
    public static object FindByPK(DC dc, string projection, int Id_CGLiqTelR, string extraWhere = null)
    {
      IQueryable query = findByPK(dc, Id_CGLiqTelR);

      if (extraWhere != null)
        query = query.Where(extraWhere);

      // projection is a member list spliced into "new(...)": for "Id_CGLiqTelR, Acconto" the
      // select text becomes "new(Id_CGLiqTelR, Acconto)". A null projection keeps the whole entity
      // as the result.
      if (projection != null)
        query = query.Select("new(" + projection + ")");

      // After the dynamic Select the query is a non-generic IQueryable, hence ToList<object>; the
      // list has zero or one items, so the result is that item or null.
      return query.ToList<object>().FirstOrDefault();
    }

    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Id_CGLiqTelR, extraWhere);
    }

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// Builds the same query as the projecting FindByPK but executes it through a SqlCommand from
    /// dc and hands back the SqlDataReader instead of materialized objects, so the caller owns the
    /// reader and must dispose of it.
    /// </summary>
    public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CGLiqTelR, string extraWhere = null)
    {
      IQueryable query = findByPK(dc, Id_CGLiqTelR);

      if (extraWhere != null)
        query = query.Where(extraWhere);

      if (projection != null)
        query = query.Select("new(" + projection + ")");

      return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
    }

    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Id_CGLiqTelR, extraWhere);
    }

    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      // Takes the object-array key and converts it with PK(object[], DC) before delegating, so the
      // single-int rule of that constructor applies.
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }
    #endregion

#pragma warning disable CS0809

    /// <summary>
    /// Attaches this entity to dc through the base DbmEntity implementation, after casting dc to
    /// DataContext.
    /// </summary>
    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // The guard comes before the attach, so nothing is attached when dc has deferred loading
      // enabled; the failure is a plain Exception carrying an Italian message.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      base.AttachToContext((DataContext)dc);

      if (attachChildren)
      {
        var action = ChangeTracker.ChangeAction;

      }
    }

    /// <summary>
    /// Crea una nuova istanza di CGLiqTelR a partire da un altra.
    /// </summary>
    public CGLiqTelR Clone(Dictionary<string, object> changes = null)
    {
      // The clone goes through the constructor, so it gets its own ChangeTracker and defaults
      // before the fields are overwritten below.
      var clone = new CGLiqTelR();

      // With no changes, every column field is copied directly, bypassing the setters, so the
      // clone raises no change events. Association references are not copied: the clone carries
      // the foreign-key ints but no loaded parents.
      if (changes == null)
      {
          clone._Id_CGLiqTelR = _Id_CGLiqTelR;
          clone._Acconto = _Acconto;
          clone._CreditiImposta = _CreditiImposta;
          clone._CreditoAnnoPrecedente = _CreditoAnnoPrecedente;
          clone._CreditoPeriodoPrecedente = _CreditoPeriodoPrecedente;
          clone._DebitoPrecedente = _DebitoPrecedente;
          clone._EventiEccezionali = _EventiEccezionali;
          clone._ExtraInfo = _ExtraInfo;
          clone._Id_CGLiqIva = _Id_CGLiqIva;
          clone._Id_CGLiqTelT = _Id_CGLiqTelT;
          clone._ImportoACredito = _ImportoACredito;
          clone._ImportoDaVersare = _ImportoDaVersare;
          clone._InteressiDovuti = _InteressiDovuti;
          clone._IvaCredito = _IvaCredito;
          clone._IvaDetratta = _IvaDetratta;
          clone._IvaDovuta = _IvaDovuta;
          clone._IvaEsigibile = _IvaEsigibile;
          clone._Mese = _Mese;
          clone._Metodo = _Metodo;
          clone._Modulo = _Modulo;
          clone._OperazioniStraordinarie = _OperazioniStraordinarie;
          clone._Subfornitura = _Subfornitura;
          clone._TotaleOperazioniAttive = _TotaleOperazioniAttive;
          clone._TotaleOperazioniPassive = _TotaleOperazioniPassive;
          clone._Trimestre = _Trimestre;
          clone._VersamentiAutoUE = _VersamentiAutoUE;
          clone._Ts = _Ts;
      }
      else
      {
          // Each field reads the entry keyed by its property name, with the current field value
          // passed as the fallback. For example, changes holding only "Acconto" = 10M gives a
          // clone equal to this entity except for Acconto.
          clone._Id_CGLiqTelR = changes.GetValueOrDefault<int>("Id_CGLiqTelR", _Id_CGLiqTelR);
          clone._Acconto = changes.GetValueOrDefault<decimal>("Acconto", _Acconto);
          clone._CreditiImposta = changes.GetValueOrDefault<decimal>("CreditiImposta", _CreditiImposta);
          clone._CreditoAnnoPrecedente = changes.GetValueOrDefault<decimal>("CreditoAnnoPrecedente", _CreditoAnnoPrecedente);
          clone._CreditoPeriodoPrecedente = changes.GetValueOrDefault<decimal>("CreditoPeriodoPrecedente", _CreditoPeriodoPrecedente);
          clone._DebitoPrecedente = changes.GetValueOrDefault<decimal>("DebitoPrecedente", _DebitoPrecedente);
          // In this branch the two char(1) strings go through AdjustValue with the same arguments
          // their property accessors use.
          clone._EventiEccezionali = AdjustValue(changes.GetValueOrDefault<string>(nameof(EventiEccezionali), _EventiEccezionali), true, 1);
          clone._ExtraInfo = changes.GetValueOrDefault<XElement>("ExtraInfo", _ExtraInfo);
          clone._Id_CGLiqIva = changes.GetValueOrDefault<int?>("Id_CGLiqIva", _Id_CGLiqIva);
          clone._Id_CGLiqTelT = changes.GetValueOrDefault<int>("Id_CGLiqTelT", _Id_CGLiqTelT);
          clone._ImportoACredito = changes.GetValueOrDefault<decimal>("ImportoACredito", _ImportoACredito);
          clone._ImportoDaVersare = changes.GetValueOrDefault<decimal>("ImportoDaVersare", _ImportoDaVersare);
          clone._InteressiDovuti = changes.GetValueOrDefault<decimal>("InteressiDovuti", _InteressiDovuti);
          clone._IvaCredito = changes.GetValueOrDefault<decimal>("IvaCredito", _IvaCredito);
          clone._IvaDetratta = changes.GetValueOrDefault<decimal>("IvaDetratta", _IvaDetratta);
          clone._IvaDovuta = changes.GetValueOrDefault<decimal>("IvaDovuta", _IvaDovuta);
          clone._IvaEsigibile = changes.GetValueOrDefault<decimal>("IvaEsigibile", _IvaEsigibile);
          clone._Mese = changes.GetValueOrDefault<byte?>(nameof(Mese), _Mese);
          clone._Metodo = AdjustValue(changes.GetValueOrDefault<string>(nameof(Metodo), _Metodo), true, 1);
          clone._Modulo = changes.GetValueOrDefault<int>("Modulo", _Modulo);
          clone._OperazioniStraordinarie = changes.GetValueOrDefault<bool>("OperazioniStraordinarie", _OperazioniStraordinarie);
          clone._Subfornitura = changes.GetValueOrDefault<bool>("Subfornitura", _Subfornitura);
          clone._TotaleOperazioniAttive = changes.GetValueOrDefault<decimal>("TotaleOperazioniAttive", _TotaleOperazioniAttive);
          clone._TotaleOperazioniPassive = changes.GetValueOrDefault<decimal>("TotaleOperazioniPassive", _TotaleOperazioniPassive);
          clone._Trimestre = changes.GetValueOrDefault<byte?>(nameof(Trimestre), _Trimestre);
          clone._VersamentiAutoUE = changes.GetValueOrDefault<decimal>("VersamentiAutoUE", _VersamentiAutoUE);
          // Ts is carried over too, so the clone holds the same row version as the source entity.
          clone._Ts = changes.GetValueOrDefault<Binary>(nameof(Ts), _Ts);
      }

      return clone;
    }

    public override object CloneBase(Dictionary<string, object> changes)
    {
      // Lets code that only knows the base type clone through the same path and still receive a
      // CGLiqTelR.
      return Clone(changes);
    }

    public CGLiqTelR GetOriginalEntity()
    {
      // Typed wrapper that binds the base generic method to CGLiqTelR, so callers need no type
      // argument or cast.
      return GetOriginalEntity<CGLiqTelR>();
    }

    public T GetMemberOriginalValue<T>(Expression<Func<CGLiqTelR, T>> lamdba)
    {
      // The lambda selects the member; for e => e.Acconto the result is what the base class
      // reports as the original value of Acconto.
      return GetMemberOriginalValue<CGLiqTelR, T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<CGLiqTelR, T>> lamdba)
    {
      // Same member selection as GetMemberOriginalValue, answered by the base class as a modified
      // or unmodified flag.
      return IsMemberModified<CGLiqTelR, T>(lamdba);
    }

    public override string ToString()
    {
        // For key 42 the text is "CGLiqTelR(Id_CGLiqTelR: 42)"; only the key is shown.
        return string.Format("CGLiqTelR(Id_CGLiqTelR: {0})", Id_CGLiqTelR);
    }

    #region Column and Relation Mapping Properties ***** EntityBase.tmp ***** DataMembers
    /// <summary>
    /// Identity column: IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the generated
    /// value back into this property after an insert, so a new entity's key is 0 until changes are
    /// submitted.
    /// </summary>
    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
    [Column(Storage = "_Id_CGLiqTelR", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert)]
    public int Id_CGLiqTelR
    {
      get
      {
        return this._Id_CGLiqTelR;
      }
      set
      {
        // The equality test keeps a repeated assignment from raising change events; every column
        // setter below follows the same pattern.
        if (_Id_CGLiqTelR != value)
        {
          SendPropertyChanging(nameof(Id_CGLiqTelR), _Id_CGLiqTelR, value);
          this._Id_CGLiqTelR = value;
          SendPropertyChanged(nameof(Id_CGLiqTelR));
        }
      }
    }

    /// <summary>
    /// numeric(18,2) with NOT NULL; UpdateCheck.WhenChanged includes the column in the concurrency
    /// comparison only when it was modified.
    /// </summary>
    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_Acconto", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal Acconto
    {
      get
      {
        return this._Acconto;
      }
      set
      {
        if (_Acconto != value)
        {
          SendPropertyChanging(nameof(Acconto), _Acconto, value);
          this._Acconto = value;
          SendPropertyChanged(nameof(Acconto));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_CreditiImposta", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal CreditiImposta
    {
      get
      {
        return this._CreditiImposta;
      }
      set
      {
        if (_CreditiImposta != value)
        {
          SendPropertyChanging(nameof(CreditiImposta), _CreditiImposta, value);
          this._CreditiImposta = value;
          SendPropertyChanged(nameof(CreditiImposta));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_CreditoAnnoPrecedente", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal CreditoAnnoPrecedente
    {
      get
      {
        return this._CreditoAnnoPrecedente;
      }
      set
      {
        if (_CreditoAnnoPrecedente != value)
        {
          SendPropertyChanging(nameof(CreditoAnnoPrecedente), _CreditoAnnoPrecedente, value);
          this._CreditoAnnoPrecedente = value;
          SendPropertyChanged(nameof(CreditoAnnoPrecedente));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_CreditoPeriodoPrecedente", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal CreditoPeriodoPrecedente
    {
      get
      {
        return this._CreditoPeriodoPrecedente;
      }
      set
      {
        if (_CreditoPeriodoPrecedente != value)
        {
          SendPropertyChanging(nameof(CreditoPeriodoPrecedente), _CreditoPeriodoPrecedente, value);
          this._CreditoPeriodoPrecedente = value;
          SendPropertyChanged(nameof(CreditoPeriodoPrecedente));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_DebitoPrecedente", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal DebitoPrecedente
    {
      get
      {
        return this._DebitoPrecedente;
      }
      set
      {
        if (_DebitoPrecedente != value)
        {
          SendPropertyChanging(nameof(DebitoPrecedente), _DebitoPrecedente, value);
          this._DebitoPrecedente = value;
          SendPropertyChanged(nameof(DebitoPrecedente));
        }
      }
    }

    /// <summary>
    /// No Storage is named, so LINQ to SQL reads and writes this column through the property
    /// itself, and values loaded from the database also pass through AdjustValue. The constraint
    /// accepts null or one of three one-character codes.
    /// </summary>
    [ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_CGLiqTelR_EventiEccezionali", ChkExpr = "([EventiEccezionali] IS NULL OR ([EventiEccezionali]='9' OR [EventiEccezionali]='1' OR [EventiEccezionali]='2'))")]
    [Column(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string EventiEccezionali
    {
      get
      {
        return AdjustValue(_EventiEccezionali, true, 1);
      }
      set
      {
        // The incoming value is normalised before the comparison, so assigning a value that
        // normalises to the stored one raises no events.
        value = AdjustValue(value, true, 1);
        if (_EventiEccezionali != value)
        {
          SendPropertyChanging(nameof(EventiEccezionali), _EventiEccezionali, value);
          this._EventiEccezionali = value;
          SendPropertyChanged(nameof(EventiEccezionali));
        }
      }
    }

    /// <summary>
    /// UpdateCheck.Never leaves the xml column out of the optimistic-concurrency comparison; Length
    /// -1 marks an unbounded column.
    /// </summary>
    [ColumnEx(Length = -1, SqlUserTypeId = 241)]
    [Column(Storage = "_ExtraInfo", DbType = "xml Null", UpdateCheck = UpdateCheck.Never)]
    [JsonIgnore]
    public XElement ExtraInfo
    {
      get
      {
        return this._ExtraInfo;
      }
      set
      {
        // Compares references, so an equal but distinct XElement still counts as a change, while
        // edits to nodes inside the current element never pass through this setter.
        if ((this._ExtraInfo != value))
        {
          SendPropertyChanging(nameof(ExtraInfo), _ExtraInfo, value);
          this._ExtraInfo = value;
          SendPropertyChanged(nameof(ExtraInfo));
        }
      }
    }

    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGLiqIva")]
    [Column(Storage = "_Id_CGLiqIva", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public int? Id_CGLiqIva
    {
      get
      {
        return this._Id_CGLiqIva;
      }
      set
      {
        if (_Id_CGLiqIva != value)
        {
          // Once a CGLiqIva parent is loaded or assigned, the key can change only through
          // Ref_CGLiqIva, and LINQ to SQL's exception signals that. The equality test runs first,
          // so assigning the current value never throws.
          if (_Ref_CGLiqIva.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging(nameof(Id_CGLiqIva), _Id_CGLiqIva, value);
          this._Id_CGLiqIva = value;
          SendPropertyChanged(nameof(Id_CGLiqIva));
          // Id_CGLiqIva è di tipo Nullable
        }
      }
    }

    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGLiqTelT")]
    [Column(Storage = "_Id_CGLiqTelT", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public int Id_CGLiqTelT
    {
      get
      {
        return this._Id_CGLiqTelT;
      }
      set
      {
        if (_Id_CGLiqTelT != value)
        {
          // Same rule as Id_CGLiqIva: with a CGLiqTelT parent loaded or assigned, a different key
          // must go through Ref_CGLiqTelT.
          if (_Ref_CGLiqTelT.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging(nameof(Id_CGLiqTelT), _Id_CGLiqTelT, value);
          this._Id_CGLiqTelT = value;
          SendPropertyChanged(nameof(Id_CGLiqTelT));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_ImportoACredito", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal ImportoACredito
    {
      get
      {
        return this._ImportoACredito;
      }
      set
      {
        if (_ImportoACredito != value)
        {
          SendPropertyChanging(nameof(ImportoACredito), _ImportoACredito, value);
          this._ImportoACredito = value;
          SendPropertyChanged(nameof(ImportoACredito));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_ImportoDaVersare", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal ImportoDaVersare
    {
      get
      {
        return this._ImportoDaVersare;
      }
      set
      {
        if (_ImportoDaVersare != value)
        {
          SendPropertyChanging(nameof(ImportoDaVersare), _ImportoDaVersare, value);
          this._ImportoDaVersare = value;
          SendPropertyChanged(nameof(ImportoDaVersare));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_InteressiDovuti", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal InteressiDovuti
    {
      get
      {
        return this._InteressiDovuti;
      }
      set
      {
        if (_InteressiDovuti != value)
        {
          SendPropertyChanging(nameof(InteressiDovuti), _InteressiDovuti, value);
          this._InteressiDovuti = value;
          SendPropertyChanged(nameof(InteressiDovuti));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_IvaCredito", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal IvaCredito
    {
      get
      {
        return this._IvaCredito;
      }
      set
      {
        if (_IvaCredito != value)
        {
          SendPropertyChanging(nameof(IvaCredito), _IvaCredito, value);
          this._IvaCredito = value;
          SendPropertyChanged(nameof(IvaCredito));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_IvaDetratta", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal IvaDetratta
    {
      get
      {
        return this._IvaDetratta;
      }
      set
      {
        if (_IvaDetratta != value)
        {
          SendPropertyChanging(nameof(IvaDetratta), _IvaDetratta, value);
          this._IvaDetratta = value;
          SendPropertyChanged(nameof(IvaDetratta));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_IvaDovuta", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal IvaDovuta
    {
      get
      {
        return this._IvaDovuta;
      }
      set
      {
        if (_IvaDovuta != value)
        {
          SendPropertyChanging(nameof(IvaDovuta), _IvaDovuta, value);
          this._IvaDovuta = value;
          SendPropertyChanged(nameof(IvaDovuta));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_IvaEsigibile", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal IvaEsigibile
    {
      get
      {
        return this._IvaEsigibile;
      }
      set
      {
        if (_IvaEsigibile != value)
        {
          SendPropertyChanging(nameof(IvaEsigibile), _IvaEsigibile, value);
          this._IvaEsigibile = value;
          SendPropertyChanged(nameof(IvaEsigibile));
        }
      }
    }

    /// <summary>
    /// tinyint column; the constraint allows null or 1 through 12.
    /// </summary>
    [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, ChkName = "CK_CGLiqTelR_Mese", ChkExpr = "([Mese] IS NULL OR [Mese]>=(1) AND [Mese]<=(12))")]
    [Column(Storage = "_Mese", DbType = "tinyint Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public byte? Mese
    {
      get
      {
        return this._Mese;
      }
      set
      {
        if (_Mese != value)
        {
          SendPropertyChanging(nameof(Mese), _Mese, value);
          this._Mese = value;
          SendPropertyChanged(nameof(Mese));
          // Mese è di tipo Nullable<byte>
        }
      }
    }

    [ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_CGLiqTelR_Metodo", ChkExpr = "([Metodo] IS NULL OR ([Metodo]='1' OR [Metodo]='2' OR [Metodo]='3' OR [Metodo]='4'))")]
    [Column(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Metodo
    {
      get
      {
        return AdjustValue(_Metodo, true, 1);
      }
      set
      {
        // Normalised before comparing, as for EventiEccezionali; the constraint accepts null or
        // one of four one-character codes.
        value = AdjustValue(value, true, 1);
        if (_Metodo != value)
        {
          SendPropertyChanging(nameof(Metodo), _Metodo, value);
          this._Metodo = value;
          SendPropertyChanged(nameof(Metodo));
        }
      }
    }

    /// <summary>
    /// The 1 to 5 constraint and the default of 1 agree with the constructor's assignment.
    /// </summary>
    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "1", ChkName = "CK_CGLiqTelR_Modulo", ChkExpr = "([Modulo]>=(1) AND [Modulo]<=(5))")]
    [Column(Storage = "_Modulo", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public int Modulo
    {
      get
      {
        return this._Modulo;
      }
      set
      {
        if (_Modulo != value)
        {
          SendPropertyChanging(nameof(Modulo), _Modulo, value);
          this._Modulo = value;
          SendPropertyChanged(nameof(Modulo));
        }
      }
    }

    /// <summary>
    /// bit NOT NULL with default false, as set in the constructor.
    /// </summary>
    [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
    [Column(Storage = "_OperazioniStraordinarie", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public bool OperazioniStraordinarie
    {
      get
      {
        return this._OperazioniStraordinarie;
      }
      set
      {
        if (_OperazioniStraordinarie != value)
        {
          SendPropertyChanging(nameof(OperazioniStraordinarie), _OperazioniStraordinarie, value);
          this._OperazioniStraordinarie = value;
          SendPropertyChanged(nameof(OperazioniStraordinarie));
        }
      }
    }

    [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
    [Column(Storage = "_Subfornitura", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public bool Subfornitura
    {
      get
      {
        return this._Subfornitura;
      }
      set
      {
        if (_Subfornitura != value)
        {
          SendPropertyChanging(nameof(Subfornitura), _Subfornitura, value);
          this._Subfornitura = value;
          SendPropertyChanged(nameof(Subfornitura));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_TotaleOperazioniAttive", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal TotaleOperazioniAttive
    {
      get
      {
        return this._TotaleOperazioniAttive;
      }
      set
      {
        if (_TotaleOperazioniAttive != value)
        {
          SendPropertyChanging(nameof(TotaleOperazioniAttive), _TotaleOperazioniAttive, value);
          this._TotaleOperazioniAttive = value;
          SendPropertyChanged(nameof(TotaleOperazioniAttive));
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_TotaleOperazioniPassive", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal TotaleOperazioniPassive
    {
      get
      {
        return this._TotaleOperazioniPassive;
      }
      set
      {
        if (_TotaleOperazioniPassive != value)
        {
          SendPropertyChanging(nameof(TotaleOperazioniPassive), _TotaleOperazioniPassive, value);
          this._TotaleOperazioniPassive = value;
          SendPropertyChanged(nameof(TotaleOperazioniPassive));
        }
      }
    }

    /// <summary>
    /// Accepts null or 1 through 5; by the Periodo_2 constraint, value 5 pairs only with months 10
    /// to 12 rather than month 15.
    /// </summary>
    [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, ChkName = "CK_CGLiqTelR_Trimestre", ChkExpr = "([Trimestre] IS NULL OR [Trimestre]>=(1) AND [Trimestre]<=(5))")]
    [Column(Storage = "_Trimestre", DbType = "tinyint Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public byte? Trimestre
    {
      get
      {
        return this._Trimestre;
      }
      set
      {
        if (_Trimestre != value)
        {
          SendPropertyChanging(nameof(Trimestre), _Trimestre, value);
          this._Trimestre = value;
          SendPropertyChanged(nameof(Trimestre));
          // Trimestre è di tipo Nullable<byte>
        }
      }
    }

    [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
    [Column(Storage = "_VersamentiAutoUE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal VersamentiAutoUE
    {
      get
      {
        return this._VersamentiAutoUE;
      }
      set
      {
        if (_VersamentiAutoUE != value)
        {
          SendPropertyChanging(nameof(VersamentiAutoUE), _VersamentiAutoUE, value);
          this._VersamentiAutoUE = value;
          SendPropertyChanged(nameof(VersamentiAutoUE));
        }
      }
    }

    /// <summary>
    /// Timestamp row version: IsVersion makes LINQ to SQL use it in the concurrency check on update
    /// and delete, and AutoSync.Always refreshes it after every insert and update. Holding an older
    /// value than the database makes the next update's version comparison fail.
    /// </summary>
    [ColumnEx(Length = 8, SqlUserTypeId = 189)]
    [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
    public System.Data.Linq.Binary Ts
    {
      get
      {
        return this._Ts;
      }
      set
      {
        if (_Ts != value)
        {
          SendPropertyChanging(nameof(Ts), _Ts, value);
          this._Ts = value;
          SendPropertyChanged(nameof(Ts));
        }
      }
    }

    #endregion

    #region Column and Relation Mapping Properties ***** EntityBase.tmp ***** AssociationsEx for Entity<CGLiqTelR>
    
    /// <summary>
    /// Optional parent; the association joins Id_CGLiqIva here to Id_CGLiqIva on CGLiqIva.
    /// </summary>
    [JsonIgnore]
    [AssociationEx(IsNullable = true)]
    [Association(Name="FK_CGLiqTelR_Id_CGliqIva", Storage="_Ref_CGLiqIva", ThisKey = nameof(Id_CGLiqIva), OtherKey = "Id_CGLiqIva", IsForeignKey = true)]
    public CGLiqIva Ref_CGLiqIva
    {
      get
      {
         return _Ref_CGLiqIva.Entity;
      }
      set
      {
        // The previous parent is captured before anything changes, so it can be detached below.
        CGLiqIva previousValue = this._Ref_CGLiqIva.Entity;
        // Also runs when nothing was loaded or assigned yet, so the first assignment, even of
        // null, always goes through and marks the reference as assigned.
        if ((previousValue != value) 
              || (_Ref_CGLiqIva.HasLoadedOrAssignedValue == false))
        {
          SendPropertyChanging(nameof(Ref_CGLiqIva));
          if ((previousValue != null))
          {
            // The reference is cleared before Remove, so this entity already points at no parent
            // while the old parent's collection is updated.
            this._Ref_CGLiqIva.Entity = null;
            previousValue.Set_CGLiqTelR.Remove(this);
          }
          _Ref_CGLiqIva.Entity = value;
          if ((value != null))
          {
            value.Set_CGLiqTelR.Add(this);
            // Writes the backing field rather than Id_CGLiqIva, whose setter would throw now that
            // the reference holds a value; no separate events are raised for the key itself.
            _Id_CGLiqIva = value.Id_CGLiqIva;
          }
          else
          {
            // A null parent sets the key to null, matching the nullable column.
            _Id_CGLiqIva = default(Nullable<int>);
          }
          SendPropertyChanged(nameof(Ref_CGLiqIva));
        }
      }
    }

    /// <summary>
    /// Required parent. DeleteOnNull tells LINQ to SQL to delete this row on submit when the parent
    /// is set to null. DeleteRule CASCADE records that deleting the parent row removes these rows
    /// in the database.
    /// </summary>
    [JsonIgnore]
    [AssociationEx(IsNullable = false)]
    [Association(Name="FK_CGLiqTelR_CGLiqTelT", Storage="_Ref_CGLiqTelT", ThisKey = nameof(Id_CGLiqTelT), OtherKey = "Id_CGLiqTelT", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
    public CGLiqTelT Ref_CGLiqTelT
    {
      get
      {
         return _Ref_CGLiqTelT.Entity;
      }
      set
      {
        CGLiqTelT previousValue = this._Ref_CGLiqTelT.Entity;
        if ((previousValue != value) 
              || (_Ref_CGLiqTelT.HasLoadedOrAssignedValue == false))
        {
          SendPropertyChanging(nameof(Ref_CGLiqTelT));
          if ((previousValue != null))
          {
            this._Ref_CGLiqTelT.Entity = null;
            previousValue.Set_CGLiqTelR.Remove(this);
          }
          _Ref_CGLiqTelT.Entity = value;
          if ((value != null))
          {
            value.Set_CGLiqTelR.Add(this);
            _Id_CGLiqTelT = value.Id_CGLiqTelT;
          }
          else
          {
            // Without a parent the key falls back to 0; because of DeleteOnNull on this
            // association, the row is treated as a deletion rather than saved with key 0.
            _Id_CGLiqTelT = default(int);
          }
          SendPropertyChanged(nameof(Ref_CGLiqTelT));
        }
      }
    }
    #endregion

    #region Validate Checks ***** EntityBase.tmp ***** 

    /// <summary>
    /// Runs every check without stopping at the first failure, so messages ends up listing each
    /// failing constraint name, and returns false if any failed. A null list is replaced by a local
    /// one so the individual checks can add to it, though the caller then sees only the result.
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null)
    {
      messages = messages ?? new List<string>();
      var valid = true;

      // The call order fixes the order of names in messages: EventiEccezionali, Iva_1, Mese,
      // Metodo, Modulo, Periodo_1, Periodo_2, Trimestre.
      if (ValidateCheck_CK_CGLiqTelR_EventiEccezionali(messages) == false) valid = false;
      if (ValidateCheck_CK_CGLiqTelR_Iva_1(messages) == false) valid = false;
      if (ValidateCheck_CK_CGLiqTelR_Mese(messages) == false) valid = false;
      if (ValidateCheck_CK_CGLiqTelR_Metodo(messages) == false) valid = false;
      if (ValidateCheck_CK_CGLiqTelR_Modulo(messages) == false) valid = false;
      if (ValidateCheck_CK_CGLiqTelR_Periodo_1(messages) == false) valid = false;
      if (ValidateCheck_CK_CGLiqTelR_Periodo_2(messages) == false) valid = false;
      if (ValidateCheck_CK_CGLiqTelR_Trimestre(messages) == false) valid = false;

      return valid;
    }


    /// <remarks>
    /// SourceCS: <code>(sf.OR(EventiEccezionali == null, sf.NIn(EventiEccezionali, "9", "1", "2"))).IsNotFalse()</code><br />
    /// SourceTS: <code>sf.IsNotFalse(sf.OR(sf.IsNull({0}.EventiEccezionali), ({0}.EventiEccezionali === "9" || {0}.EventiEccezionali === "1" || {0}.EventiEccezionali === "2")))</code><br />
    /// SourceSQL: <code>([EventiEccezionali] IS NULL OR ([EventiEccezionali]='9' OR [EventiEccezionali]='1' OR [EventiEccezionali]='2'))</code><br />
    /// </remarks>
    [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CGLiqTelR_EventiEccezionali", SourceCS = @"(sf.OR(EventiEccezionali == null, sf.NIn(EventiEccezionali, ""9"", ""1"", ""2""))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.EventiEccezionali), ({0}.EventiEccezionali === ""9"" || {0}.EventiEccezionali === ""1"" || {0}.EventiEccezionali === ""2"")))", Columns = "EventiEccezionali", SourceSQL = @"([EventiEccezionali] IS NULL OR ([EventiEccezionali]='9' OR [EventiEccezionali]='1' OR [EventiEccezionali]='2'))")]
    public bool ValidateCheck_CK_CGLiqTelR_EventiEccezionali(List<string> messages)
    {
      // Mirrors the SQL constraint of the same name. On failure the constraint name, not a
      // readable text, is added, so a null messages list throws at Add when called directly.
      if (sf.OR(EventiEccezionali == null, sf.NIn(EventiEccezionali, "9", "1", "2")).IsNotFalse()) return true;
      messages.Add("CK_CGLiqTelR_EventiEccezionali");
      return false;
    }


    /// <remarks>
    /// SourceCS: <code>IvaDovuta == 0 || IvaCredito == 0</code><br />
    /// SourceTS: <code>sf.IsNotFalse(sf.OR(sf.EQ({0}.IvaDovuta, 0), sf.EQ({0}.IvaCredito, 0)))</code><br />
    /// SourceSQL: <code>([IvaDovuta]=(0) OR [IvaCredito]=(0))</code><br />
    /// </remarks>
    [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CGLiqTelR_Iva_1", SourceCS = @"IvaDovuta == 0 || IvaCredito == 0", SourceTS = @"sf.IsNotFalse(sf.OR(sf.EQ({0}.IvaDovuta, 0), sf.EQ({0}.IvaCredito, 0)))", Columns = "IvaCredito,IvaDovuta", SourceSQL = @"([IvaDovuta]=(0) OR [IvaCredito]=(0))")]
    public bool ValidateCheck_CK_CGLiqTelR_Iva_1(List<string> messages)
    {
      // Plain C# test: IvaDovuta 120 with IvaCredito 0 passes, both 0 (a new entity) passes, and
      // IvaDovuta 120 with IvaCredito 30 fails and adds "CK_CGLiqTelR_Iva_1".
      if (IvaDovuta == 0 || IvaCredito == 0) return true;
      messages.Add("CK_CGLiqTelR_Iva_1");
      return false;
    }


    /// <remarks>
    /// SourceCS: <code>(sf.OR(Mese == null, sf.AND(sf.GE(Mese, 1), sf.LE(Mese, 12)))).IsNotFalse()</code><br />
    /// SourceTS: <code>sf.IsNotFalse(sf.OR(sf.IsNull({0}.Mese), sf.AND(sf.GE({0}.Mese, 1), sf.LE({0}.Mese, 12))))</code><br />
    /// SourceSQL: <code>([Mese] IS NULL OR [Mese]>=(1) AND [Mese]<=(12))</code><br />
    /// </remarks>
    [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CGLiqTelR_Mese", SourceCS = @"(sf.OR(Mese == null, sf.AND(sf.GE(Mese, 1), sf.LE(Mese, 12)))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.Mese), sf.AND(sf.GE({0}.Mese, 1), sf.LE({0}.Mese, 12))))", Columns = "Mese", SourceSQL = @"([Mese] IS NULL OR [Mese]>=(1) AND [Mese]<=(12))")]
    public bool ValidateCheck_CK_CGLiqTelR_Mese(List<string> messages)
    {
      // The literals are cast to byte to match the byte? type of Mese; per the mirrored
      // constraint, null or 1 through 12 passes and 13 fails.
      if (sf.OR(Mese == null, sf.AND(sf.GE(Mese, (byte)1), sf.LE(Mese, (byte)12))).IsNotFalse()) return true;
      messages.Add("CK_CGLiqTelR_Mese");
      return false;
    }


    /// <remarks>
    /// SourceCS: <code>(sf.OR(Metodo == null, sf.NIn(Metodo, "1", "2", "3", "4"))).IsNotFalse()</code><br />
    /// SourceTS: <code>sf.IsNotFalse(sf.OR(sf.IsNull({0}.Metodo), ({0}.Metodo === "1" || {0}.Metodo === "2" || {0}.Metodo === "3" || {0}.Metodo === "4")))</code><br />
    /// SourceSQL: <code>([Metodo] IS NULL OR ([Metodo]='1' OR [Metodo]='2' OR [Metodo]='3' OR [Metodo]='4'))</code><br />
    /// </remarks>
    [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CGLiqTelR_Metodo", SourceCS = @"(sf.OR(Metodo == null, sf.NIn(Metodo, ""1"", ""2"", ""3"", ""4""))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.Metodo), ({0}.Metodo === ""1"" || {0}.Metodo === ""2"" || {0}.Metodo === ""3"" || {0}.Metodo === ""4"")))", Columns = "Metodo", SourceSQL = @"([Metodo] IS NULL OR ([Metodo]='1' OR [Metodo]='2' OR [Metodo]='3' OR [Metodo]='4'))")]
    public bool ValidateCheck_CK_CGLiqTelR_Metodo(List<string> messages)
    {
      // Mirrors CK_CGLiqTelR_Metodo; the stored value is already normalised by the Metodo
      // accessors before this comparison.
      if (sf.OR(Metodo == null, sf.NIn(Metodo, "1", "2", "3", "4")).IsNotFalse()) return true;
      messages.Add("CK_CGLiqTelR_Metodo");
      return false;
    }


    /// <remarks>
    /// SourceCS: <code>Modulo >= 1 && Modulo <= 5</code><br />
    /// SourceTS: <code>sf.IsNotFalse(sf.AND(sf.GE({0}.Modulo, 1), sf.LE({0}.Modulo, 5)))</code><br />
    /// SourceSQL: <code>([Modulo]>=(1) AND [Modulo]<=(5))</code><br />
    /// </remarks>
    [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CGLiqTelR_Modulo", SourceCS = @"Modulo >= 1 && Modulo <= 5", SourceTS = @"sf.IsNotFalse(sf.AND(sf.GE({0}.Modulo, 1), sf.LE({0}.Modulo, 5)))", Columns = "Modulo", SourceSQL = @"([Modulo]>=(1) AND [Modulo]<=(5))")]
    public bool ValidateCheck_CK_CGLiqTelR_Modulo(List<string> messages)
    {
      // Plain C# range test: Modulo 0 or 6 fails, and the constructor's default of 1 passes.
      if (Modulo >= 1 && Modulo <= 5) return true;
      messages.Add("CK_CGLiqTelR_Modulo");
      return false;
    }


    /// <remarks>
    /// SourceCS: <code>Mese != null || Trimestre != null</code><br />
    /// SourceTS: <code>sf.IsNotFalse(sf.OR(sf.IsNotNull({0}.Mese), sf.IsNotNull({0}.Trimestre)))</code><br />
    /// SourceSQL: <code>([Mese] IS NOT NULL OR [Trimestre] IS NOT NULL)</code><br />
    /// </remarks>
    [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CGLiqTelR_Periodo_1", SourceCS = @"Mese != null || Trimestre != null", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNotNull({0}.Mese), sf.IsNotNull({0}.Trimestre)))", Columns = "Mese,Trimestre", SourceSQL = @"([Mese] IS NOT NULL OR [Trimestre] IS NOT NULL)")]
    public bool ValidateCheck_CK_CGLiqTelR_Periodo_1(List<string> messages)
    {
      // A new entity has both Mese and Trimestre null, so this check fails until at least one
      // period is set; Mese 3 with Trimestre null passes.
      if (Mese != null || Trimestre != null) return true;
      messages.Add("CK_CGLiqTelR_Periodo_1");
      return false;
    }


    /// <remarks>
    /// SourceCS: <code>(sf.OR(sf.OR(Mese == null || Trimestre == null, sf.EQ(Trimestre * 3, Mese)), sf.AND((sf.In(Mese, 12, 11, 10)), sf.EQ(Trimestre, 5)))).IsNotFalse()</code><br />
    /// SourceTS: <code>sf.IsNotFalse(sf.OR(sf.OR(sf.OR(sf.IsNull({0}.Mese), sf.IsNull({0}.Trimestre)), sf.EQ({0}.Trimestre * 3, {0}.Mese)), sf.AND((({0}.Mese === 12 || {0}.Mese === 11 || {0}.Mese === 10)), sf.EQ({0}.Trimestre, 5))))</code><br />
    /// SourceSQL: <code>([Mese] IS NULL OR [Trimestre] IS NULL OR [Trimestre]*(3)=[Mese] OR ([Mese]=(12) OR [Mese]=(11) OR [Mese]=(10)) AND [Trimestre]=(5))</code><br />
    /// </remarks>
    [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CGLiqTelR_Periodo_2", SourceCS = @"(sf.OR(sf.OR(Mese == null || Trimestre == null, sf.EQ(Trimestre * 3, Mese)), sf.AND((sf.In(Mese, 12, 11, 10)), sf.EQ(Trimestre, 5)))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.OR(sf.OR(sf.IsNull({0}.Mese), sf.IsNull({0}.Trimestre)), sf.EQ({0}.Trimestre * 3, {0}.Mese)), sf.AND((({0}.Mese === 12 || {0}.Mese === 11 || {0}.Mese === 10)), sf.EQ({0}.Trimestre, 5))))", Columns = "Mese,Trimestre", SourceSQL = @"([Mese] IS NULL OR [Trimestre] IS NULL OR [Trimestre]*(3)=[Mese] OR ([Mese]=(12) OR [Mese]=(11) OR [Mese]=(10)) AND [Trimestre]=(5))")]
    public bool ValidateCheck_CK_CGLiqTelR_Periodo_2(List<string> messages)
    {
      // Trimestre * 3 lifts byte? arithmetic to int?, hence the int? cast of Mese. Per the
      // mirrored constraint, Trimestre 2 with Mese 6 passes because 2 * 3 = 6, Trimestre 5 with
      // Mese 11 passes through the second branch, and Trimestre 2 with Mese 5 fails. Either value
      // null passes, leaving the both-null case to Periodo_1.
      if (sf.OR(sf.OR(Mese == null || Trimestre == null, sf.EQ(Trimestre * 3, (int?)Mese)), sf.AND((sf.In((int?)Mese, 12, 11, 10)), sf.EQ(Trimestre, (byte)5))).IsNotFalse()) return true;
      messages.Add("CK_CGLiqTelR_Periodo_2");
      return false;
    }


    /// <remarks>
    /// SourceCS: <code>(sf.OR(Trimestre == null, sf.AND(sf.GE(Trimestre, 1), sf.LE(Trimestre, 5)))).IsNotFalse()</code><br />
    /// SourceTS: <code>sf.IsNotFalse(sf.OR(sf.IsNull({0}.Trimestre), sf.AND(sf.GE({0}.Trimestre, 1), sf.LE({0}.Trimestre, 5))))</code><br />
    /// SourceSQL: <code>([Trimestre] IS NULL OR [Trimestre]>=(1) AND [Trimestre]<=(5))</code><br />
    /// </remarks>
    [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CGLiqTelR_Trimestre", SourceCS = @"(sf.OR(Trimestre == null, sf.AND(sf.GE(Trimestre, 1), sf.LE(Trimestre, 5)))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.Trimestre), sf.AND(sf.GE({0}.Trimestre, 1), sf.LE({0}.Trimestre, 5))))", Columns = "Trimestre", SourceSQL = @"([Trimestre] IS NULL OR [Trimestre]>=(1) AND [Trimestre]<=(5))")]
    public bool ValidateCheck_CK_CGLiqTelR_Trimestre(List<string> messages)
    {
      // Literals cast to byte as in the Mese check; per the mirrored constraint, null or 1 through
      // 5 passes.
      if (sf.OR(Trimestre == null, sf.AND(sf.GE(Trimestre, (byte)1), sf.LE(Trimestre, (byte)5))).IsNotFalse()) return true;
      messages.Add("CK_CGLiqTelR_Trimestre");
      return false;
    }


    #endregion

    #region ISqlIdentity implementation and SqlIdentityProperty ***** EntityBase.tmp ***** 
    /// <summary>
    /// Exposes the identity through ISqlIdentity; both accessors go through Id_CGLiqTelR, so
    /// setting it here raises the same change events as the property.
    /// </summary>
    public int SqlIdentityProperty
    {
      get
      {
        return this.Id_CGLiqTelR;
      }
      set
      {
        this.Id_CGLiqTelR = value;
      }
    }
    #endregion

    #region Primary Key Class ***** EntityBase.tmp ***** 
    /// <summary>
    /// Holds the one-column key and implements both IPK and IResourceId, so the same object serves
    /// for query filters and for resource ids.
    /// </summary>
    public class PK : IPK, IResourceId
    {
      /// <summary>
      /// Public and mutable; every filter, expression and id built by this class reads it at the
      /// time of the call.
      /// </summary>
      public int Id_CGLiqTelR;

      public Domain Domain
      {
        get
        {
          // Always Domain.ERP, whatever the key value.
          return Domain.ERP;
        }
      }

      /// <summary>
      /// Shared by the constructors so each one ends by storing the same single field.
      /// </summary>
      private void initialize(int Id_CGLiqTelR)
      {
        this.Id_CGLiqTelR = Id_CGLiqTelR;
      }

      public PK(int Id_CGLiqTelR)
      {
        initialize(Id_CGLiqTelR);
      }

      public PK(object[] pk, DC dc = null)
      {
        // Only pk[0] is read. A null or empty array throws, a null element converts to 0 under
        // Convert.ToInt32, and a non-numeric string throws FormatException.
        initialize(Convert.ToInt32(pk[0]));
      }

      /// <summary>
      /// DecodeKey is asked for one int, and its result is cast to object[] and handed to the array
      /// constructor, so the same conversion rules apply.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null)
      : this((object[])resourceId.DecodeKey(new Type[] { typeof(int) }), dc)
      {
      }

      /// <summary>
      /// Converte una chianve primaria di CGLiqTelR in una stringa che puo' essere utilizzata come filtro in una query linq2dynamic.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null)
      {
        // The key value is formatted for the dynamic-LINQ text by ToDLinq.
        var filter = "Id_CGLiqTelR = " + Id_CGLiqTelR.ToDLinq();
        // A null or whitespace extraFilter returns the key filter alone. Otherwise both parts are
        // parenthesised and joined with &&, so an extraFilter containing || still cannot match a
        // row with another key.
        return extraFilter.IsNullOrWhiteSpace()
            ? filter
            : "({0}) && ({1})".Merge(filter, extraFilter);
      }

      public Expression<Func<CGLiqTelR, bool>> ToWhere()
      {
        // The lambda reads Id_CGLiqTelR through this PK instance, so changing the field after
        // ToWhere returns also changes what the expression matches when it is evaluated.
        return e => 
          e.Id_CGLiqTelR == Id_CGLiqTelR;
      }

      public string ToResourceId(bool skipTenant = false)
      {
        // Encodes the key as a one-element object array, the same shape the ResourceId constructor
        // decodes with one int type.
        return ResourceId.Encode(new object[] {Id_CGLiqTelR});
      }
    
      public override string ToString()
      {
        // Plain integer text, for example "42", with no type name around it, unlike the entity's
        // ToString.
        return Id_CGLiqTelR.ToString();
      }
    }
    #endregion


#pragma warning restore CS0809

  }
}
#pragma warning restore 1591
