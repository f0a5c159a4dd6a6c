/*
 * Maps the dbo.VBCliente table to an entity that raises change notifications, holds foreign-key
 * references and a child set, and supports primary-key lookups. The nested PK class holds the
 * single key column. It turns that key into a Dynamic LINQ string, a typed filter expression or a
 * resource id. The static FindByPK overloads start from findByPK, may add an extraWhere and a
 * projection, and return an entity, a projected object or an open reader. Column setters pass
 * values through AdjustValue, and association setters keep the raw key fields matched to the
 * referenced entities. RefreshComputedProperties rebuilds three stored computed columns, and
 * ValidateChecks_All repeats the table's check constraints in memory.
 */
using Tornenix.Extensions;
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace Tornenix.ERP.DBM
{
  using Tornenix.Extensions;
  using Tornenix.Linq.Dynamic;
  using Newtonsoft.Json;
  using System.Collections.Generic;
  using System.Data.Common;
  using Tornenix.DBM;
  using Tornenix.DBM.Attributes;

  /// <summary>Record della tabella [dbo].[VBCliente]</summary>
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.VBCliente")]
  [
  Serializable(),
  DebuggerStepThrough,
  DebuggerDisplay("VBCliente [{Cd_VBCliente}] (ChangeAction: {ChangeTracker.ChangeAction}) "),
  Tornenix.DBM.Attributes.DbTable(Name = "dbo.VBCliente", PrimaryKeys = "Cd_VBCliente")
  ]
  public class VBCliente : DbmEntity
  {

    #region Definizioni interne alla classe
    /// <summary>Primary Key della tabella VBCliente</summary>
    public class PK : IPK, IResourceId
    {
      #region Properties & Fields
      /// <summary>
      /// Public and writable, so callers can change the key after construction. ToWhere reads it
      /// each time its expression is evaluated, so such a change also affects filters built
      /// earlier.
      /// </summary>
      public string Cd_VBCliente;
      #endregion

      #region Costruttori

      /// <summary>Costruttore per inizializzazione campi della primary key</summary>
      public PK(string Cd_VBCliente)
      {
        // Both array-based and string-based construction end in initialize, so the key is assigned
        // in one place.
        initialize(Cd_VBCliente);
      }

      /// <summary>Costruttore per inizializzazione campi della primary key da ArrayObject</summary>
      public PK(object[] pk, DC dc = null)
      {
        // Only pk[0] is read and any further elements are ignored. An empty array throws
        // IndexOutOfRangeException. A null element becomes an empty string, because
        // Convert.ToString on a null object returns String.Empty. The dc argument is accepted but
        // not read here.
        initialize(
          Convert.ToString(pk[0])
        );
      }

      /// <summary>Costruttore per inizializzazione campi della primary key da Dominio + ArrayStringHex</summary>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) { }

      /// <summary>
      /// Parameter and field share the name Cd_VBCliente, so the assignment below needs the this
      /// qualifier to reach the field.
      /// </summary>
      void initialize(string Cd_VBCliente)
      {
        this.Cd_VBCliente = Cd_VBCliente;
      }

      #endregion Costruttori

      #region IPK members
      /// <summary>
      /// Every VBCliente key reports the same Domain.ERP value, whatever its column value.
      /// </summary>
      public Domain Domain
      {
        get { return Domain.ERP; }
      }

      #endregion IPK members

      /// <summary>Restituisce una stringa DLinq che può essere usata dalla Query .Where(..) filtrando per primary key</summary>
      public string ToDLinqWhere(string extraFilter = null)
      {
        // The key literal comes from the ToDLinq extension, so quoting and escaping of the string
        // are handled there rather than by plain concatenation.
        string result =
           "Cd_VBCliente = " + Cd_VBCliente.ToDLinq()
        ;
        // When extraFilter passes IsNullOrWhiteSpace, only the key condition is returned.
        // Otherwise each side is wrapped in parentheses and joined with &&, so an extra filter
        // containing || cannot widen the key match. For example, an extraFilter of Sconto != ""
        // gives (Cd_VBCliente = key literal) && (Sconto != "").
        return extraFilter.IsNullOrWhiteSpace()
          ? result
          : "({0}) && ({1})".Merge(result, extraFilter);
      }

      /// <summary>Restituisce un'espressione che filtra per primary key.</summary>
      public Expression<Func<VBCliente, bool>> ToWhere()
      {
        // The lambda captures this PK instance rather than a copy of the field, so the key value
        // is read whenever the expression is evaluated or translated.
        return e =>
          e.Cd_VBCliente == Cd_VBCliente
        ;
      }

      /// <summary>
      /// Only the key column is encoded; skipTenant does not change the result.
      /// </summary>
      public string ToResourceId(bool skipTenant = false)
      {
        return ResourceId.Encode(Cd_VBCliente);
      }

      /// <summary>
      /// Calling ToString on a null Cd_VBCliente throws NullReferenceException, so a PK built with
      /// a null key cannot be printed this way.
      /// </summary>
      public override string ToString()
      {
        return Cd_VBCliente.ToString();
      }
    }
    #endregion



    #region Backing Fields

    /// <summary>
    /// Raw column storage, hidden from the debugger. Properties pass string values through
    /// AdjustValue on read and on write, but Clone without changes and the association setters
    /// write these fields directly and skip that step.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Cd_VBCliente;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    System.Xml.Linq.XElement _Attributi;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _CAP;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Cd_CF;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Cd_Nazione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Cd_Provincia;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Cellulare;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _CodiceFiscale;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _CodiceLotteria;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Cognome;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Comune;
    /// <summary>
    /// Nullable because both date columns are declared smalldatetime Null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Nullable<System.DateTime> _DataConsenso;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Nullable<System.DateTime> _DataNascita;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Descrizione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Email;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Frazione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Indirizzo;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Localita;
    /// <summary>
    /// Plain bool with no null state, matching the bit Not Null column. The constructor starts it
    /// at false.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    bool _MarketingDiretto;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Nome;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _NomeCognome;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _NoteVBCliente;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    System.Xml.Linq.XElement _NoteXML;
    /// <summary>
    /// A byte holds 0 to 255, the same range as the tinyint column behind it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    byte _NumeroFamigliari;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    byte _NumeroFigli;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Sconto;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Sesso;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string _Telefono;
    /// <summary>
    /// Row version value. The Ts column attribute marks it as generated by the database and
    /// synchronized back after writes.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Binary _Ts;

    /// <summary>
    /// Each reference starts as a default EntityRef. Once one reports HasLoadedOrAssignedValue, the
    /// matching foreign-key column setter refuses to change the raw key.
    /// </summary>
    [
    DebuggerBrowsable(DebuggerBrowsableState.Never)]
    EntityRef<CF> _Ref_CF;
    [
    DebuggerBrowsable(DebuggerBrowsableState.Never)]
    EntityRef<Nazione> _Ref_Nazione;
    [
    DebuggerBrowsable(DebuggerBrowsableState.Never)]
    EntityRef<Provincia> _Ref_Provincia;
    /// <summary>
    /// Built in the constructor with Attach_VBSconT and Detach_VBSconT as callbacks, so each child
    /// added or removed gets its back-reference updated.
    /// </summary>
    [
    DebuggerBrowsable(DebuggerBrowsableState.Never)]
    EntitySet<VBSconT> _Set_VBSconT;
    #endregion Backing Fields


    #region Constructor

    public VBCliente()
    {
      // The tracker is created before any property setter below runs, so those first assignments
      // already have a tracker in place.
      this.ChangeTracker = new ChangeTracker();
      #region Inizializzazioni delle colonne
      // Cd_VBCliente and Nome start empty, which the CK_VbCliente_Cd_VbCliente and
      // CK_VBCliente_Nome checks reject, so a new record must get both before it validates. Sesso
      // starts at O, one of the three allowed codes.
      Cd_VBCliente = string.Empty;
      MarketingDiretto = false;
      Nome = string.Empty;
      NumeroFamigliari = 0;
      NumeroFigli = 0;
      Sconto = string.Empty;
      Sesso = "O";
      #endregion

      #region Inizializzazioni delle colonne computed
      // Builds the stored computed columns from the values just assigned. For example, Nome Mario
      // with Cognome Bianchi gives Mario Bianchi. When Nome reads as empty, Cognome is used alone,
      // or an empty string if Cognome is null.
      this.Descrizione = Nome == String.Empty ? (Cognome ?? String.Empty) : (Nome + " " + Cognome);
      // Frazione Borgo with Comune Lucca gives Borgo di Lucca. A Frazione that is null, or that is
      // empty after TrimEnd, adds no prefix and leaves only Comune.
      this.Localita = ((Frazione??String.Empty).TrimEnd() != String.Empty ? Frazione + " di " : String.Empty) + Comune;
      this.NomeCognome = Nome == String.Empty ? (Cognome ?? String.Empty) : (Nome + " " + Cognome);
      #endregion
      // The references start unset, so the foreign-key column setters are free to change their
      // keys until something is loaded or assigned.
      _Ref_CF = default(EntityRef<CF>);
      _Ref_Nazione = default(EntityRef<Nazione>);
      _Ref_Provincia = default(EntityRef<Provincia>);
      _Set_VBSconT = new EntitySet<VBSconT>(Attach_VBSconT, Detach_VBSconT);
    }

    /// <summary>
    /// Chains to the parameterless constructor first, so the tracker, defaults and child set exist
    /// before the key is stored through its setter.
    /// </summary>
    public VBCliente(String cd_VBCliente) : this()
    {
      Cd_VBCliente = cd_VBCliente;
    }
    #endregion Costruttore


    #region DbmEntity members

    /// <summary>
    /// A new PK is built on each read, holding the key as it is now. Later changes to Cd_VBCliente
    /// do not reach a PK obtained earlier.
    /// </summary>
    [JsonIgnore]
    public override IPK IPK
    {
      get { return new PK(Cd_VBCliente); }
    }

    /// <summary>
    /// Same value as IPK, but typed as the nested PK so callers can use ToWhere and ToDLinqWhere
    /// without a cast.
    /// </summary>
    [JsonIgnore]
    public PK PK1
    {
      get { return new PK(Cd_VBCliente); }
    }


    /// <summary>
    /// A single element in key order, which is the layout the PK(object[]) constructor reads back
    /// from index 0.
    /// </summary>
    [JsonIgnore]
    public override object[] PKAsObjectArray
    {
      get
      {
        return new object[] {
                 Cd_VBCliente
               };
      }
    }
    /// <summary>
    /// Each key column is rendered through the ToSqlLiteral extension, in the same order as
    /// PKAsObjectArray.
    /// </summary>
    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray
    {
      get
      {
        return new string[] {
                 Cd_VBCliente.ToSqlLiteral()
               };
      }
    }

    #endregion


    #region Linq members

    /// <summary>Restituisce una stringa DLinq che può essere usata dalla Query .Where(..) filtrando per primary key</summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      // Decodes the resource id into a PK, then builds the Dynamic LINQ key filter from it, with
      // the optional extra filter joined on.
      return new PK(resourceId).ToDLinqWhere(extraFilter);
    }

    /// <summary>Restituisce un'espressione che può essere usata dalla Query .Where(..) filtrando per primary key</summary>
    public static Expression<Func<VBCliente, bool>> PkToWhere(object[] pks)
    {
      // Reads the key from pks[0] through the PK array constructor and returns the typed key
      // filter.
      return new PK(pks).ToWhere();
    }

    /// <summary>
    /// Returns a composable query without running it, so callers can add filters or projections
    /// before anything executes.
    /// </summary>
    static IQueryable<VBCliente> findByPK(DC dc, string Cd_VBCliente)
    {
      return dc.VBCliente
        .Where(e =>
          e.Cd_VBCliente == Cd_VBCliente
        );
    }

    /// <summary>
    /// extraWhere is a Dynamic LINQ string parsed by the Where(string) extension and is skipped
    /// only when null. Because the key filter is already applied, the query runs once and
    /// FirstOrDefault gives the matching record or null when none qualifies.
    /// </summary>
    public static VBCliente FindByPK(DC dc, string Cd_VBCliente, string extraWhere = null)
    {
      var query = findByPK(dc, Cd_VBCliente);
      if (extraWhere != null) query = query.Where(extraWhere);
      var r = query
        .FirstOrDefault();
      return r;
    }
    /// <summary>
    /// extraWhere is passed on with the key.
    /// </summary>
    public static VBCliente FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Cd_VBCliente, extraWhere);
    }
    /// <summary>
    /// Passes dc to the PK array constructor, which reads only pks[0].
    /// </summary>
    public static VBCliente FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// Cerca una Entity di tipo VBCliente per primary key, restituendo un oggetto
    /// con i soli campi indicati dalla projection.
    /// </summary>
    /// <param name="dc">DataContext su cui eseguire la query</param>
    /// <param name="projection">Campi della VBCliente da restituire</param>
    /// <param name="Cd_VBCliente"></param>
    /// <param name="extraWhere">Eventuali ulteriori condizioni da aggiungerer oltre alla condizione della primary key.</param>
    public static object FindByPK(DC dc, string projection, string Cd_VBCliente, string extraWhere = null)
    {
      // extraWhere is applied before the projection, so extraWhere can name any column of
      // VBCliente, projected or not.
      IQueryable q = findByPK(dc, Cd_VBCliente);
      // The extra filter is applied to entity rows before projection, so it can refer to any
      // column of VBCliente.
      if (extraWhere != null)
        q = q.Where(extraWhere);
      // With a null projection the whole entity comes back, typed as object. Otherwise a
      // projection such as Nome, Cognome becomes new(Nome, Cognome), and a dynamic object with
      // just those members is returned.
      if (projection != null)
        q = q.Select("new(" + projection + ")");

      // Materializes the query as a list of objects and takes the first one, or null when no row
      // matches. The key filter keeps that list to at most one element.
      return q.ToList<object>().FirstOrDefault();
    }
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Cd_VBCliente, extraWhere);
    }
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// Cerca una Entity di tipo VBCliente per primary key, restituendo un SqlDataReader contendere le colonne
    /// indicate dalla proiezione.
    /// </summary>
    /// <param name="dc">DataContext su cui eseguire la query</param>
    /// <param name="projection">Campi della VBCliente da restituire</param>
    /// <param name="Cd_VBCliente"></param>
    /// <param name="extraWhere">Eventuali ulteriori condizioni da aggiungerer oltre alla condizione della primary key.</param>
    public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_VBCliente, string extraWhere = null)
    {
      // Builds the same query as the projection overload of FindByPK, but turns it into a command
      // instead of materializing objects.
      IQueryable q = findByPK(dc, Cd_VBCliente);
      if (extraWhere != null)
        q = q.Where(extraWhere);
      if (projection != null)
        q = q.Select("new(" + projection + ")");


      // The reader is returned open and the caller must dispose it. CommandBehavior.Default does
      // not ask for the connection to be closed along with the reader.
      return dc.GetSqlCommand(q)
        .ExecReader(CommandBehavior.Default);
    }
    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Cd_VBCliente, extraWhere);
    }
    /// <summary>
    /// The object[] variant has a different name, FindByPK1a, so callers with a key array must use
    /// that name.
    /// </summary>
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }

    #endregion Linq members

    /// <summary>
    /// Attaches this record and, when asked, its VBSconT children to dc for saving.
    /// </summary>
    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // Attaching is refused while dc has deferred loading enabled. The exception message says a
      // context with DeferredLoadingEnabled set to false is required.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      base.AttachToContext(dc);

      // Children are attached only when attachChildren is true and this record is not pending
      // insert. A new record therefore attaches alone, and each child passes the same flag down to
      // its own children.
      if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
      {
        foreach (var x in Set_VBSconT)
          x.AttachToContext(dc, attachChildren);
      }
    }

    /// <summary>
    /// Returns a new record that keeps the column values, not a shared instance.
    /// </summary>
    public VBCliente Clone(Dictionary<string, object> changes = null)
    {
      // The constructor runs first, so the clone gets its own tracker, empty references and an
      // empty VBSconT set. References and children are never copied across.
      var result = new VBCliente();
      // Without changes, the raw fields are copied one by one. This skips AdjustValue and the
      // setters, so no change notifications are raised.
      if (changes == null)
      {
        result._Cd_VBCliente = _Cd_VBCliente;
        result._Attributi = _Attributi;
        result._CAP = _CAP;
        result._Cd_CF = _Cd_CF;
        result._Cd_Nazione = _Cd_Nazione;
        result._Cd_Provincia = _Cd_Provincia;
        result._Cellulare = _Cellulare;
        result._CodiceFiscale = _CodiceFiscale;
        result._CodiceLotteria = _CodiceLotteria;
        result._Cognome = _Cognome;
        result._Comune = _Comune;
        result._DataConsenso = _DataConsenso;
        result._DataNascita = _DataNascita;
        result._Descrizione = _Descrizione;
        result._Email = _Email;
        result._Frazione = _Frazione;
        result._Indirizzo = _Indirizzo;
        result._Localita = _Localita;
        result._MarketingDiretto = _MarketingDiretto;
        result._Nome = _Nome;
        result._NomeCognome = _NomeCognome;
        result._NoteVBCliente = _NoteVBCliente;
        result._NoteXML = _NoteXML;
        result._NumeroFamigliari = _NumeroFamigliari;
        result._NumeroFigli = _NumeroFigli;
        result._Sconto = _Sconto;
        result._Sesso = _Sesso;
        result._Telefono = _Telefono;
        result._Ts = _Ts;
      }
      else
      {
        // Each column takes the value stored in changes under its property name, or keeps the
        // current value when that key is absent; keys that name no column are ignored. String
        // columns go through AdjustValue with the same arguments their getters use. Computed
        // columns are not rebuilt: changing Nome from Mario to Luca leaves Descrizione as Mario
        // Bianchi until RefreshComputedProperties runs.
        result._Cd_VBCliente = this.AdjustValue(changes.GetValueOrDefault("Cd_VBCliente", _Cd_VBCliente));
        // XML, bool, byte and Binary columns are taken as they are, without AdjustValue, just as
        // their properties handle them.
        result._Attributi = changes.GetValueOrDefault("Attributi", _Attributi);
        result._CAP = this.AdjustValue(changes.GetValueOrDefault("CAP", _CAP), true);
        result._Cd_CF = this.AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), true, 7);
        result._Cd_Nazione = this.AdjustValue(changes.GetValueOrDefault("Cd_Nazione", _Cd_Nazione), true, 2);
        result._Cd_Provincia = this.AdjustValue(changes.GetValueOrDefault("Cd_Provincia", _Cd_Provincia), true, 3);
        result._Cellulare = this.AdjustValue(changes.GetValueOrDefault("Cellulare", _Cellulare), true);
        result._CodiceFiscale = this.AdjustValue(changes.GetValueOrDefault("CodiceFiscale", _CodiceFiscale), true);
        result._CodiceLotteria = this.AdjustValue(changes.GetValueOrDefault("CodiceLotteria", _CodiceLotteria), true);
        result._Cognome = this.AdjustValue(changes.GetValueOrDefault("Cognome", _Cognome), true);
        result._Comune = this.AdjustValue(changes.GetValueOrDefault("Comune", _Comune), true);
        result._DataConsenso = this.AdjustValue(changes.GetValueOrDefault("DataConsenso", _DataConsenso));
        result._DataNascita = this.AdjustValue(changes.GetValueOrDefault("DataNascita", _DataNascita));
        result._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione));
        result._Email = this.AdjustValue(changes.GetValueOrDefault("Email", _Email), true);
        result._Frazione = this.AdjustValue(changes.GetValueOrDefault("Frazione", _Frazione), true);
        result._Indirizzo = this.AdjustValue(changes.GetValueOrDefault("Indirizzo", _Indirizzo), true);
        result._Localita = this.AdjustValue(changes.GetValueOrDefault("Localita", _Localita), true);
        result._MarketingDiretto = changes.GetValueOrDefault("MarketingDiretto", _MarketingDiretto);
        result._Nome = this.AdjustValue(changes.GetValueOrDefault("Nome", _Nome));
        result._NomeCognome = this.AdjustValue(changes.GetValueOrDefault("NomeCognome", _NomeCognome));
        result._NoteVBCliente = this.AdjustValue(changes.GetValueOrDefault("NoteVBCliente", _NoteVBCliente), true);
        result._NoteXML = changes.GetValueOrDefault("NoteXML", _NoteXML);
        result._NumeroFamigliari = changes.GetValueOrDefault("NumeroFamigliari", _NumeroFamigliari);
        result._NumeroFigli = changes.GetValueOrDefault("NumeroFigli", _NumeroFigli);
        result._Sconto = this.AdjustValue(changes.GetValueOrDefault("Sconto", _Sconto));
        result._Sesso = this.AdjustValue(changes.GetValueOrDefault("Sesso", _Sesso), false, 1);
        result._Telefono = this.AdjustValue(changes.GetValueOrDefault("Telefono", _Telefono), true);
        result._Ts = changes.GetValueOrDefault("Ts", _Ts);
      }


      return result;
    }
    /// <summary>
    /// Entry point with an object return type that can be called through the base type; it forwards
    /// to the typed Clone.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes)
    {
      return Clone(changes);
    }

    /// <summary>
    /// Supplies VBCliente as the type argument to the base implementation so callers do not have
    /// to.
    /// </summary>
    public VBCliente GetOriginalEntity()
    {
      return GetOriginalEntity<VBCliente>();
    }
    /// <summary>
    /// Passes the lambda to the base implementation with this entity type fixed. For example,
    /// GetMemberOriginalValue(e =&gt; e.Nome) asks the base for the original value of Nome.
    /// </summary>
    public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<VBCliente, T>> lamdba)
    {
      return GetMemberOriginalValue<VBCliente, T>(lamdba);
    }
    /// <summary>
    /// Same delegation for modification checks. IsMemberModified(e =&gt; e.Sconto) asks the base
    /// whether Sconto has changed.
    /// </summary>
    public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<VBCliente, T>> lamdba)
    {
      return IsMemberModified<VBCliente, T>(lamdba);
    }


    /// <summary>
    /// For example, key C001 prints as VBCliente(Cd_VBCliente: C001).
    /// </summary>
    public override string ToString()
    {
      return string.Format(
        "VBCliente(Cd_VBCliente: {0})"
        , this.Cd_VBCliente
      );
    }
    #region Columns Properties
    /// <summary>Questa colonna è la chiave usata per l'interfacciamento</summary>
    [ColumnEx(Length = 20, SqlUserTypeId = 167, ChkName = "CK_VbCliente_Cd_VbCliente", ChkExpr = "([Cd_VbCliente]<>'')")]
    [Column(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cd_VBCliente
    {
      // Reads and writes both go through AdjustValue, so the value compared and stored is the
      // adjusted one.
      get { return this.AdjustValue(_Cd_VBCliente); }
      set
      {
        value = this.AdjustValue(value);
        // Comparing after adjustment means assigning a value that adjusts to the current one
        // raises no notification and records no change.
        if (_Cd_VBCliente != value)
        {
          // SendPropertyChanging receives the old and new values before the field is overwritten,
          // so anything it notifies still sees the old state; SendPropertyChanged follows once the
          // write is done.
          this.SendPropertyChanging("Cd_VBCliente", _Cd_VBCliente, value);
          _Cd_VBCliente = value;
          this.SendPropertyChanged("Cd_VBCliente");
        }
      }
    }


    [ColumnEx(Length = -1, SqlUserTypeId = 241)]
    [JsonIgnore]
    [Column(Storage = "_Attributi", DbType = "xml Null", UpdateCheck = UpdateCheck.Never)]
    public System.Xml.Linq.XElement Attributi
    {
      get { return _Attributi; }
      set
      {
        // XElement has no equality operator, so this is a reference comparison. Editing the same
        // element in place raises no notification; assigning a new instance does. The column is
        // also excluded from update checks.
        if (_Attributi != value)
        {
          this.SendPropertyChanging("Attributi", _Attributi, value);
          _Attributi = value;
          this.SendPropertyChanged("Attributi");
        }
      }
    }


    [ColumnEx(Length = 10, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string CAP
    {
      // The true argument appears on the getters of nullable string columns only; non-null columns
      // such as Nome and Sconto call AdjustValue without it.
      get { return this.AdjustValue(_CAP, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_CAP != value)
        {
          this.SendPropertyChanging("CAP", _CAP, value);
          _CAP = value;
          this.SendPropertyChanged("CAP");
        }
      }
    }


    /// <summary>Identifica il Cliente Fiscale associato al cliente di vendita.
    /// Questo dato deve valere < NULL > nel caso in cui l' Opzione Codice Fiscale
    /// non sia < Negozio > mentre deve verificare che Provincia - Comune e CAP esistano in anagrafica.
    /// Il campo è da velorizzare esclusivamente in caso di Emissione di Fattura
    /// ( se non viene indicato il C.F. il sistema interroga Casa Madre per
    /// l' immissione del Cliente Fiscale) e in ogni caso la validità dipenderà
    /// dal clock di aggiornamento dell' interfacciamento.</summary>
    [ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF", ChkName = "CK_VBCliente_Cd_CF", ChkExpr = "([Cd_CF] IS NULL OR left([Cd_CF],(1))='C')")]
    [Column(DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cd_CF
    {
      // The trailing 7 matches the char(7) length of the column; the same pattern gives 2 for
      // Cd_Nazione, 3 for Cd_Provincia and 1 for Sesso.
      get { return this.AdjustValue(_Cd_CF, true, 7); }
      set
      {
        value = this.AdjustValue(value, true, 7);

        if (_Cd_CF != value)
        {
          // Once Ref_CF has been loaded or assigned, the key can only be changed through Ref_CF.
          // The check runs only when the value actually differs.
          if (this._Ref_CF.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_CF", _Cd_CF, value);
          _Cd_CF = value;
          this.SendPropertyChanged("Cd_CF");
        }
      }
    }


    [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione", ChkName = "CK_VBCliente_Cd_Nazione", ChkExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
    [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cd_Nazione
    {
      get { return this.AdjustValue(_Cd_Nazione, true, 2); }
      set
      {
        value = this.AdjustValue(value, true, 2);
        if (_Cd_Nazione != value)
        {
          // Cd_Nazione is part of both foreign keys, Ref_Nazione on its own and Ref_Provincia
          // together with Cd_Provincia, so either reference being loaded or assigned blocks the
          // change.
          if (this._Ref_Nazione.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();
          if (this._Ref_Provincia.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_Nazione", _Cd_Nazione, value);
          _Cd_Nazione = value;
          this.SendPropertyChanged("Cd_Nazione");
        }
      }
    }


    /// <summary>Riferimento alla provincia in caso di nazione Italia</summary>
    [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia", ChkName = "CK_VBCliente_Cd_Provincia", ChkExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
    [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cd_Provincia
    {
      get { return this.AdjustValue(_Cd_Provincia, true, 3); }
      set
      {
        value = this.AdjustValue(value, true, 3);
        if (_Cd_Provincia != value)
        {

          // Only Ref_Provincia uses Cd_Provincia, so Ref_Nazione does not block this setter.
          if (this._Ref_Provincia.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_Provincia", _Cd_Provincia, value);
          _Cd_Provincia = value;
          this.SendPropertyChanged("Cd_Provincia");
        }
      }
    }


    [ColumnEx(Length = 20, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cellulare
    {
      get { return this.AdjustValue(_Cellulare, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_Cellulare != value)
        {
          this.SendPropertyChanging("Cellulare", _Cellulare, value);
          _Cellulare = value;
          this.SendPropertyChanged("Cellulare");
        }
      }
    }


    [ColumnEx(Length = 16, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(16) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string CodiceFiscale
    {
      get { return this.AdjustValue(_CodiceFiscale, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_CodiceFiscale != value)
        {
          this.SendPropertyChanging("CodiceFiscale", _CodiceFiscale, value);
          _CodiceFiscale = value;
          this.SendPropertyChanged("CodiceFiscale");
        }
      }
    }


    [ColumnEx(Length = 30, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(30) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string CodiceLotteria
    {
      get { return this.AdjustValue(_CodiceLotteria, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_CodiceLotteria != value)
        {
          this.SendPropertyChanging("CodiceLotteria", _CodiceLotteria, value);
          _CodiceLotteria = value;
          this.SendPropertyChanged("CodiceLotteria");
        }
      }
    }


    [ColumnEx(Length = 40, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(40) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Cognome
    {
      get { return this.AdjustValue(_Cognome, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_Cognome != value)
        {
          this.SendPropertyChanging("Cognome", _Cognome, value);
          _Cognome = value;
          this.SendPropertyChanged("Cognome");
        }
      }
    }


    [ColumnEx(Length = 40, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(40) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Comune
    {
      get { return this.AdjustValue(_Comune, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_Comune != value)
        {
          this.SendPropertyChanging("Comune", _Comune, value);
          _Comune = value;
          this.SendPropertyChanged("Comune");
        }
      }
    }


    [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
    [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public Nullable<System.DateTime> DataConsenso
    {
      // Dates pass through AdjustValue on both read and write, like the strings, before the
      // comparison.
      get { return this.AdjustValue(_DataConsenso); }
      set
      {
        value = this.AdjustValue(value);
        if (_DataConsenso != value)
        {
          this.SendPropertyChanging("DataConsenso", _DataConsenso, value);
          _DataConsenso = value;
          this.SendPropertyChanged("DataConsenso");
        }
      }
    }


    [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
    [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public Nullable<System.DateTime> DataNascita
    {
      get { return this.AdjustValue(_DataNascita); }
      set
      {
        value = this.AdjustValue(value);
        if (_DataNascita != value)
        {
          this.SendPropertyChanging("DataNascita", _DataNascita, value);
          _DataNascita = value;
          this.SendPropertyChanged("DataNascita");
        }
      }
    }


    [ColumnEx(Length = 81, SqlUserTypeId = 167, Description = "Colonna unica che mette assieme Nome + Cognome; identica a NomeCognome", ExpressionCS = "(((Nome == String.Empty)) ? (Cognome ?? String.Empty) : Nome + (\" \" + Cognome ?? String.Empty))", ExpressionTS = "(((sf.trimEnd({0}.Nome) == \"\")) ? (sf.trimEnd({0}.Cognome) ? sf.trimEnd({0}.Cognome) : \"\") : sf.trimEnd({0}.Nome) + (\" \" + sf.trimEnd({0}.Cognome) ? \" \" + sf.trimEnd({0}.Cognome) : \"\"))", DepOnColums = "Cognome,Nome")]
    [Column(Storage = "_Descrizione", DbType = "varchar(81) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public string Descrizione
    {
      // Stored copy of a computed column, with UpdateCheck.Never. Setting it directly is possible,
      // but RefreshComputedProperties overwrites it from Descrizione_Computed.
      get { return this.AdjustValue(_Descrizione); }
      set
      {
        value = this.AdjustValue(value);
        if (_Descrizione != value)
        {
          this.SendPropertyChanging("Descrizione", _Descrizione, value);
          _Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }

    [JsonIgnore]
    public string Descrizione_Computed
    {
      // Derives the value live from Nome and Cognome. With Nome Mario and Cognome null, string
      // concatenation treats null as empty, so the result is Mario followed by a space.
      get { return Nome == String.Empty ? (Cognome ?? String.Empty) : (Nome + " " + Cognome); }
    }


    [ColumnEx(Length = 100, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(100) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Email
    {
      get { return this.AdjustValue(_Email, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_Email != value)
        {
          this.SendPropertyChanging("Email", _Email, value);
          _Email = value;
          this.SendPropertyChanged("Email");
        }
      }
    }


    [ColumnEx(Length = 40, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(40) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Frazione
    {
      get { return this.AdjustValue(_Frazione, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_Frazione != value)
        {
          this.SendPropertyChanging("Frazione", _Frazione, value);
          _Frazione = value;
          this.SendPropertyChanged("Frazione");
        }
      }
    }


    [ColumnEx(Length = 80, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Indirizzo
    {
      get { return this.AdjustValue(_Indirizzo, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_Indirizzo != value)
        {
          this.SendPropertyChanging("Indirizzo", _Indirizzo, value);
          _Indirizzo = value;
          this.SendPropertyChanged("Indirizzo");
        }
      }
    }


    /// <summary>colonna calcolata: nella query viene sostituita in automatico con la sua espressione che non prevede il campo Localita
    /// stessa, la scrittura, quindi il salvataggio, non terrà conto di quest'eventuale campo, a meno di esplicita!!!! CONTROLLO SCRITTURA</summary>
    [ColumnEx(Length = 84, SqlUserTypeId = 167, ExpressionCS = "(((Frazione ?? String.Empty).TrimEnd() != String.Empty) ? Frazione + \" di \" : String.Empty) + Comune", ExpressionTS = "((sf.NE((sf.trimEnd({0}.Frazione) ? sf.trimEnd({0}.Frazione) : \"\"), \"\")) ? sf.trimEnd({0}.Frazione) + \" di \" : \"\") + sf.trimEnd({0}.Comune)", DepOnColums = "Comune,Frazione")]
    [Column(Storage = "_Localita", DbType = "varchar(84) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public string Localita
    {
      // Stored copy of Localita, kept up to date only when RefreshComputedProperties assigns
      // Localita_Computed to it.
      get { return this.AdjustValue(_Localita, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_Localita != value)
        {
          this.SendPropertyChanging("Localita", _Localita, value);
          _Localita = value;
          this.SendPropertyChanged("Localita");
        }
      }
    }

    [JsonIgnore]
    public string Localita_Computed
    {
      // Frazione Borgo with Comune null gives Borgo di, because concatenating a null Comune adds
      // nothing.
      get { return ((Frazione ?? String.Empty).TrimEnd() != String.Empty ? Frazione + " di " : String.Empty) + Comune; }
    }


    /// <summary>Se true, il cliente preferisce avere informazioni di marketing
    /// promozionale</summary>
    [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
    [Column(Storage = "_MarketingDiretto", DbType = "bit Not Null", UpdateCheck = UpdateCheck.Never)]
    public bool MarketingDiretto
    {
      // Unlike the string columns, this is returned as stored, with no AdjustValue step.
      get { return this._MarketingDiretto; }
      set
      {
        if (_MarketingDiretto != value)
        {
          this.SendPropertyChanging("MarketingDiretto", _MarketingDiretto, value);
          _MarketingDiretto = value;
          this.SendPropertyChanged("MarketingDiretto");
        }
      }
    }


    [ColumnEx(Length = 40, SqlUserTypeId = 167, ChkName = "CK_VBCliente_Nome", ChkExpr = "([Nome]<>'')")]
    [Column(DbType = "varchar(40) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Nome
    {
      // The check CK_VBCliente_Nome rejects an empty Nome, which is the value the constructor
      // assigns.
      get { return this.AdjustValue(_Nome); }
      set
      {
        value = this.AdjustValue(value);
        if (_Nome != value)
        {
          this.SendPropertyChanging("Nome", _Nome, value);
          _Nome = value;
          this.SendPropertyChanged("Nome");
        }
      }
    }


    /// <summary>Colonna unica che mette assieme Nome + Cognome; identica a Descrizione</summary>
    [ColumnEx(Length = 81, SqlUserTypeId = 167, Description = "Colonna unica che mette assieme Nome + Cognome; identica a Descrizione", ExpressionCS = "(((Nome == String.Empty)) ? (Cognome ?? String.Empty) : Nome + (\" \" + Cognome ?? String.Empty))", ExpressionTS = "(((sf.trimEnd({0}.Nome) == \"\")) ? (sf.trimEnd({0}.Cognome) ? sf.trimEnd({0}.Cognome) : \"\") : sf.trimEnd({0}.Nome) + (\" \" + sf.trimEnd({0}.Cognome) ? \" \" + sf.trimEnd({0}.Cognome) : \"\"))", DepOnColums = "Cognome,Nome")]
    [Column(Storage = "_NomeCognome", DbType = "varchar(81) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public string NomeCognome
    {
      // Holds the same expression as Descrizione, so the two stored columns end up equal whenever
      // RefreshComputedProperties runs.
      get { return this.AdjustValue(_NomeCognome); }
      set
      {
        value = this.AdjustValue(value);
        if (_NomeCognome != value)
        {
          this.SendPropertyChanging("NomeCognome", _NomeCognome, value);
          _NomeCognome = value;
          this.SendPropertyChanged("NomeCognome");
        }
      }
    }

    /// <summary>colonna calcolata: nella query viene sostituita in automatico con la sua espressione che non prevede il campo NomeCognome
    /// stessa, la scrittura, quindi il salvataggio, non terrà conto di quest'eventuale campo, a meno di esplicita!!!! CONTROLLO SCRITTURA</summary>
    [JsonIgnore]
    public string NomeCognome_Computed
    {
      // Same derivation as Descrizione_Computed. Nome empty with Cognome Bianchi gives Bianchi.
      get { return Nome == String.Empty ? (Cognome ?? String.Empty) : (Nome + " " + Cognome); }
    }


    [ColumnEx(Length = -1, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string NoteVBCliente
    {
      // varchar(max) column, so its ColumnEx Length is -1 rather than a character count.
      get { return this.AdjustValue(_NoteVBCliente, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_NoteVBCliente != value)
        {
          this.SendPropertyChanging("NoteVBCliente", _NoteVBCliente, value);
          _NoteVBCliente = value;
          this.SendPropertyChanged("NoteVBCliente");
        }
      }
    }


    [ColumnEx(Length = -1, SqlUserTypeId = 241)]
    [Column(Storage = "_NoteXML", DbType = "xml Null", UpdateCheck = UpdateCheck.Never)]
    [JsonIgnore]
    public System.Xml.Linq.XElement NoteXML
    {
      // Same reference-comparison behaviour as Attributi: in-place edits to the XML raise no
      // change notification.
      get { return _NoteXML; }
      set
      {
        if (_NoteXML != value)
        {
          this.SendPropertyChanging("NoteXML", _NoteXML, value);
          _NoteXML = value;
          this.SendPropertyChanged("NoteXML");
        }
      }
    }


    [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0")]
    [Column(Storage = "_NumeroFamigliari", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public byte NumeroFamigliari
    {
      // A plain byte property; values above 255 cannot be stored in it.
      get { return this._NumeroFamigliari; }
      set
      {
        if (_NumeroFamigliari != value)
        {
          this.SendPropertyChanging("NumeroFamigliari", _NumeroFamigliari, value);
          _NumeroFamigliari = value;
          this.SendPropertyChanged("NumeroFamigliari");
        }
      }
    }


    [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0")]
    [Column(Storage = "_NumeroFigli", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public byte NumeroFigli
    {
      get { return this._NumeroFigli; }
      set
      {
        if (_NumeroFigli != value)
        {
          this.SendPropertyChanging("NumeroFigli", _NumeroFigli, value);
          _NumeroFigli = value;
          this.SendPropertyChanged("NumeroFigli");
        }
      }
    }


    /// <summary>Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)</summary>
    [ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_VBCliente_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
    [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Sconto
    {
      // Holds a percentage expression such as 10+4-2. The SQL check hands it to afn_PercStrValid,
      // and ValidateCheck_CK_VBCliente_Sconto checks it in memory.
      get { return this.AdjustValue(_Sconto); }
      set
      {
        value = this.AdjustValue(value);
        if (_Sconto != value)
        {
          this.SendPropertyChanging("Sconto", _Sconto, value);
          _Sconto = value;
          this.SendPropertyChanged("Sconto");
        }
      }
    }


    [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"O\"", ChkName = "CK_VBCliente_Sesso", ChkExpr = "([Sesso]='M' OR [Sesso]='F' OR [Sesso]='O')")]
    [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Sesso
    {
      // The false argument is used here even though the column is Not Null, together with a length
      // of 1 for the char(1) column.
      get { return this.AdjustValue(_Sesso, false, 1); }
      set
      {
        value = this.AdjustValue(value, false, 1);
        if (_Sesso != value)
        {
          this.SendPropertyChanging("Sesso", _Sesso, value);
          _Sesso = value;
          this.SendPropertyChanged("Sesso");
        }
      }
    }


    [ColumnEx(Length = 20, SqlUserTypeId = 167)]
    [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string Telefono
    {
      get { return this.AdjustValue(_Telefono, true); }
      set
      {
        value = this.AdjustValue(value, true);
        if (_Telefono != value)
        {
          this.SendPropertyChanging("Telefono", _Telefono, value);
          _Telefono = value;
          this.SendPropertyChanged("Telefono");
        }
      }
    }


    [ColumnEx(Length = 8, SqlUserTypeId = 189)]
    [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
    public System.Data.Linq.Binary Ts
    {
      // No AdjustValue step. The value changes only when assigned, whether by a save that syncs it
      // back or by a caller.
      get { return _Ts; }
      set
      {
        if (_Ts != value)
        {
          this.SendPropertyChanging("Ts", _Ts, value);
          _Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }

    #endregion Columns Properties

    /// <summary>
    /// Copies each live computed value into its stored column through the setters, so notifications
    /// fire only for columns whose value differs. Each derivation reads only Nome, Cognome,
    /// Frazione and Comune, so the three assignments can run in any order. Until this runs, the
    /// stored columns keep whatever they held before those four columns changed.
    /// </summary>
    public override void RefreshComputedProperties()
    {
      Descrizione = Descrizione_Computed;
      Localita = Localita_Computed;
      NomeCognome = NomeCognome_Computed;
    }

    #region Associations

    [JsonIgnore]
    [AssociationEx(IsNullable = true)]
    [Association(Name = "FK_VbCliente_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
    public CF Ref_CF
    {
      get
      {
        return this._Ref_CF.Entity;
      }
      set
      {
        CF previousValue = this._Ref_CF.Entity;
        // The body also runs when the previous value equals the new one but nothing has been
        // loaded or assigned yet, so assigning null to an untouched reference still marks it as
        // assigned.
        if (((previousValue != value)
                    || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_CF");
          // The old CF loses this record from its Set_VBCliente before the new link is made, so
          // this record is never listed under two CF entities.
          if ((previousValue != null))
          {
            this._Ref_CF.Entity = null;
            previousValue.Set_VBCliente.Remove(this);
          }
          this._Ref_CF.Entity = value;
          if ((value != null))
          {
            value.Set_VBCliente.Add(this);
            // The raw field is written directly because the Cd_CF setter would throw now that the
            // reference has an assigned value. No Cd_CF change notification is raised; the Ref_CF
            // notifications cover the change.
            this._Cd_CF = value.Cd_CF;
          }
          else
          {
            // Clearing the reference also clears the key, to null.
            this._Cd_CF = default(string);
          }
          this.SendPropertyChanged("Ref_CF");
        }
      }
    }

    [JsonIgnore]
    [AssociationEx(IsNullable = true)]
    [Association(Name = "FK_VBCliente_Nazione", Storage = "_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
    public Nazione Ref_Nazione
    {
      get
      {
        return this._Ref_Nazione.Entity;
      }
      set
      {
        Nazione previousValue = this._Ref_Nazione.Entity;
        if (((previousValue != value)
                    || (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_Nazione");
          if ((previousValue != null))
          {
            this._Ref_Nazione.Entity = null;
            previousValue.Set_VBCliente.Remove(this);
          }
          this._Ref_Nazione.Entity = value;
          if ((value != null))
          {
            value.Set_VBCliente.Add(this);
            // Same direct write as Ref_CF, so the Cd_Nazione setter check on loaded references is
            // bypassed.
            this._Cd_Nazione = value.Cd_Nazione;
          }
          else
          {
            this._Cd_Nazione = default(string);
          }
          this.SendPropertyChanged("Ref_Nazione");
        }
      }
    }

    [JsonIgnore]
    [AssociationEx(IsNullable = true)]
    [Association(Name = "FK_VBCliente_Provincia", Storage = "_Ref_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
    public Provincia Ref_Provincia
    {
      get
      {
        return this._Ref_Provincia.Entity;
      }
      set
      {
        Provincia previousValue = this._Ref_Provincia.Entity;
        if (((previousValue != value)
                    || (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_Provincia");
          if ((previousValue != null))
          {
            this._Ref_Provincia.Entity = null;
            previousValue.Set_VBCliente.Remove(this);
          }
          this._Ref_Provincia.Entity = value;
          if ((value != null))
          {
            value.Set_VBCliente.Add(this);
            // The composite key copies both Cd_Nazione and Cd_Provincia from the Provincia,
            // replacing any Cd_Nazione that Ref_Nazione had set.
            this._Cd_Nazione = value.Cd_Nazione;
            this._Cd_Provincia = value.Cd_Provincia;
          }
          else
          {
            // Clearing Ref_Provincia sets both key fields to null, Cd_Nazione included, even while
            // Ref_Nazione still holds an entity.
            this._Cd_Nazione = default(string);
            this._Cd_Provincia = default(string);
          }
          this.SendPropertyChanged("Ref_Provincia");
        }
      }
    }

    [Association(Name = "FK_VbSconT_VbCliente", Storage = "_Set_VBSconT", ThisKey = "Cd_VBCliente", OtherKey = "Cd_VBCliente")]
    public EntitySet<VBSconT> Set_VBSconT
    {
      get
      {
        return this._Set_VBSconT;
      }
      set
      {
        // Assign replaces the set's contents with the given items; the constructor's
        // Attach_VBSconT and Detach_VBSconT callbacks run for entries added and removed.
        this._Set_VBSconT.Assign(value);
      }
    }

    /// <summary>
    /// Called by the set when a child is added. It notifies a change on this record, then points
    /// the child's Ref_VBCliente back here, keeping both sides of the association in line.
    /// </summary>
    void Attach_VBSconT(VBSconT entity)
    {
      this.SendPropertyChanging("Ref_VBCliente");
      entity.Ref_VBCliente = this;
    }
    /// <summary>
    /// Called when a child is removed. It sets the child's Ref_VBCliente to null so the child no
    /// longer points at this record.
    /// </summary>
    void Detach_VBSconT(VBSconT entity)
    {
      this.SendPropertyChanging("Ref_VBCliente");
      entity.Ref_VBCliente = default(VBCliente);
    }

    #endregion Associations


    #region CHECK VALIDATION

    /// <summary>
    /// Every check runs, with no short-circuit, so messages collects the name of each failing
    /// constraint. For example, an empty Nome together with Sesso X returns false and adds
    /// CK_VBCliente_Nome and CK_VBCliente_Sesso. When messages is null, a local list is used and
    /// then dropped, so the caller gets only the boolean.
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null)
    {
      messages = messages ?? new List<string>();
      bool result = true;
      if (!ValidateCheck_CK_VBCliente_Cd_CF(messages)) result = false;
      if (!ValidateCheck_CK_VBCliente_Cd_Nazione(messages)) result = false;
      if (!ValidateCheck_CK_VBCliente_Cd_Provincia(messages)) result = false;
      if (!ValidateCheck_CK_VbCliente_Cd_VbCliente(messages)) result = false;
      if (!ValidateCheck_CK_VBCliente_Nome(messages)) result = false;
      if (!ValidateCheck_CK_VBCliente_Sconto(messages)) result = false;
      if (!ValidateCheck_CK_VBCliente_Sesso(messages)) result = false;
      return result;
    }

    /// <summary>
    /// Check constraints
    /// SourceSQL: ([Cd_CF] IS NULL OR left([Cd_CF],(1))='C'), Columns: Cd_CF, Name: CK_VBCliente_Cd_CF
    /// </summary>
    [CheckMethod(Name = "CK_VBCliente_Cd_CF", SourceCS = "(sf.OR(Cd_CF == null, sf.EQ(sf.Left(Cd_CF,1), \"C\"))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_CF), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\")))", SourceSQL = "([Cd_CF] IS NULL OR left([Cd_CF],(1))='C')", Columns = "Cd_CF")]
    public bool ValidateCheck_CK_VBCliente_Cd_CF(List<string> messages)
    {
      // Repeats the SQL check recorded in the attribute: Cd_CF may be null, otherwise it is tested
      // on its first character. On failure the constraint name is added; messages must not be
      // null.
      if ((sf.OR(Cd_CF == null, sf.EQ(sf.Left(Cd_CF, 1), "C"))).IsNotFalse()) return true;
      messages.Add("CK_VBCliente_Cd_CF");
      return false;
    }
    /// <summary>
    /// Check constraints
    /// SourceSQL: ([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS), Columns: Cd_Nazione, Name: CK_VBCliente_Cd_Nazione
    /// </summary>
    [CheckMethod(Name = "CK_VBCliente_Cd_Nazione", SourceCS = "(sf.NIsUpper(Cd_Nazione)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)", Columns = "Cd_Nazione")]
    public bool ValidateCheck_CK_VBCliente_Cd_Nazione(List<string> messages)
    {
      // Repeats the upper-case rule recorded in SourceSQL for Cd_Nazione. It passes when
      // IsNotFalse accepts the result.
      if ((sf.NIsUpper(Cd_Nazione)).IsNotFalse()) return true;
      messages.Add("CK_VBCliente_Cd_Nazione");
      return false;
    }
    /// <summary>
    /// Check constraints
    /// SourceSQL: ([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS), Columns: Cd_Provincia, Name: CK_VBCliente_Cd_Provincia
    /// </summary>
    [CheckMethod(Name = "CK_VBCliente_Cd_Provincia", SourceCS = "(sf.NIsUpper(Cd_Provincia)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))", SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)", Columns = "Cd_Provincia")]
    public bool ValidateCheck_CK_VBCliente_Cd_Provincia(List<string> messages)
    {
      // The same upper-case rule as for Cd_Nazione, applied to Cd_Provincia.
      if ((sf.NIsUpper(Cd_Provincia)).IsNotFalse()) return true;
      messages.Add("CK_VBCliente_Cd_Provincia");
      return false;
    }
    /// <summary>
    /// Check constraints
    /// SourceSQL: ([Cd_VbCliente]<>''), Columns: Cd_VBCliente, Name: CK_VbCliente_Cd_VbCliente
    /// </summary>
    [CheckMethod(Name = "CK_VbCliente_Cd_VbCliente", SourceCS = "Cd_VBCliente.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_VBCliente), \"\"))", SourceSQL = "([Cd_VbCliente]<>'')", Columns = "Cd_VBCliente")]
    public bool ValidateCheck_CK_VbCliente_Cd_VbCliente(List<string> messages)
    {
      // TrimEnd makes a key of only spaces fail, which matches SQL Server ignoring trailing spaces
      // when comparing with an empty string. If the getter yields null, TrimEnd throws instead of
      // reporting the failure.
      if (Cd_VBCliente.TrimEnd() != String.Empty) return true;
      messages.Add("CK_VbCliente_Cd_VbCliente");
      return false;
    }
    /// <summary>
    /// Check constraints
    /// SourceSQL: ([Nome]<>''), Columns: Nome, Name: CK_VBCliente_Nome
    /// </summary>
    [CheckMethod(Name = "CK_VBCliente_Nome", SourceCS = "Nome.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Nome), \"\"))", SourceSQL = "([Nome]<>'')", Columns = "Nome")]
    public bool ValidateCheck_CK_VBCliente_Nome(List<string> messages)
    {
      // Same trailing-space rule as the key check, so a Nome of only spaces is reported as
      // CK_VBCliente_Nome.
      if (Nome.TrimEnd() != String.Empty) return true;
      messages.Add("CK_VBCliente_Nome");
      return false;
    }
    /// <summary>
    /// Check constraints
    /// SourceSQL: ([dbo].[afn_PercStrValid]([Sconto])=(1)), Columns: Sconto, Name: CK_VBCliente_Sconto
    /// </summary>
    [CheckMethod(Name = "CK_VBCliente_Sconto", SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))", Columns = "Sconto")]
    public bool ValidateCheck_CK_VBCliente_Sconto(List<string> messages)
    {
      // The in-memory counterpart of afn_PercStrValid in the SQL check. An empty Sconto, the
      // constructor default, is also judged by this call.
      if ((sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()) return true;
      messages.Add("CK_VBCliente_Sconto");
      return false;
    }
    /// <summary>
    /// Check constraints
    /// SourceSQL: ([Sesso]='M' OR [Sesso]='F' OR [Sesso]='O'), Columns: Sesso, Name: CK_VBCliente_Sesso
    /// </summary>
    [CheckMethod(Name = "CK_VBCliente_Sesso", SourceCS = "sf.NnIn(Sesso, \"M\", \"F\", \"O\")", SourceTS = "sf.IsNotFalse(({0}.Sesso === \"M\" || {0}.Sesso === \"F\" || {0}.Sesso === \"O\"))", SourceSQL = "([Sesso]='M' OR [Sesso]='F' OR [Sesso]='O')", Columns = "Sesso")]
    public bool ValidateCheck_CK_VBCliente_Sesso(List<string> messages)
    {
      // Passes for the three codes M, F and O that the SQL check allows. Any other value, such as
      // X, adds CK_VBCliente_Sesso to messages.
      if (sf.NnIn(Sesso, "M", "F", "O")) return true;
      messages.Add("CK_VBCliente_Sesso");
      return false;
    }

    #endregion CHECK VALIDATION


  }
}
