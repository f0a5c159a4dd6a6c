/*
 * Maps the dbo.GPAttivita table to an entity used by LINQ to SQL and the Tornenix DBM layer. Each
 * column has a private backing field and a property whose setter reports the old and new value
 * through SendPropertyChanging and SendPropertyChanged around the store. Three foreign keys pair a
 * raw key property with a Ref_ entity property. Five EntitySet collections hold child rows, and
 * attach and detach callbacks keep each child's back-reference in step. Static FindByPK overloads
 * build a key query, optionally add a dynamic-LINQ filter and projection, and return an entity, a
 * projected object or a data reader; the nested PK class carries the single integer key and turns
 * it into filters, expressions and resource ids.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

// DC:                 dbo
namespace Tornenix.ERP.DBM {

  /// <summary>
  /// Entity for one row, keyed by the identity column Id_GPAttivita, which ISqlIdentity exposes
  /// through SqlIdentityProperty. The DbTable attribute names the same table and key as the LINQ to
  /// SQL Table attribute, so both layers address the same row.
  /// </summary>
  [Serializable]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.GPAttivita")]
  [DbTable(Name = "dbo.GPAttivita", PrimaryKeys="Id_GPAttivita")]
  [System.Diagnostics.DebuggerDisplay("GPAttivita [{Id_GPAttivita}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [System.Diagnostics.DebuggerStepThrough]
  public class GPAttivita : DbmEntity, ISqlIdentity {

    /// <summary>
    /// Identity key: the database fills it on insert and the column mapping reads it back
    /// (AutoSync.OnInsert); it stays at the int default on a new entity unless the int constructor
    /// sets it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private int _Id_GPAttivita;

    /// <summary>
    /// Raw foreign key toward CGCausale. The property passes it through AdjustValue on read and
    /// write, while the Ref_Act_Cd_CGCausale setter overwrites this field directly.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private string _Act_Cd_CGCausale;

    /// <summary>
    /// Raw foreign key toward DO, handled the same way as the CGCausale key: AdjustValue in the
    /// property, and a direct overwrite from Ref_Act_Cd_DO.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private string _Act_Cd_DO;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private bool _Act_CF_AssegnaAgente1;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private bool _Act_CF_AssegnaAttributi;

    /// <summary>
    /// XML column value held as an XElement reference; a clone made without changes shares this
    /// same instance with the original.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private System.Xml.Linq.XElement _Act_CF_Attributi_Def;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private bool _Act_CFContatto_AssegnaAttributi;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private System.Xml.Linq.XElement _Act_CFContatto_Attributi_Def;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private bool _Act_CFPotenzialeToCF;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private bool _Act_CG_Crea;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private bool _Act_DO_Crea;

    /// <summary>
    /// The parameterless constructor sets this to -1, matching the column's DefaultTS, instead of
    /// leaving the int default of zero.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private int _AlertMinutes;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private System.Nullable<int> _BackgroundColor;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _Chiusura;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private string _Descrizione;

    /// <summary>
    /// Key of the owning GPArea; assigning null to Ref_GPArea resets it to zero.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private int _Id_GPArea;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private bool _Obsoleto;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private bool _SendMailToOperatore;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
    private System.Nullable<System.Guid> _Ud_Report;

    /// <summary>
    /// Row version bytes that LINQ to SQL compares for optimistic concurrency; they are refreshed
    /// after every insert and update.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;

    /// <summary>
    /// Holds the loaded or assigned CGCausale; once it has a value, the Act_Cd_CGCausale setter
    /// refuses any key change.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CGCausale> _Ref_Act_Cd_CGCausale;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<DO> _Ref_Act_Cd_DO;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<GPArea> _Ref_GPArea;

    /// <summary>
    /// Child collection, created in the constructor with attach and detach callbacks that set or
    /// clear the child's back-reference.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntitySet<GPAttivitaExtraInfo> _Set_GPAttivitaExtraInfo;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntitySet<GPIstanzaAttivita> _Set_GPIstanzaAttivita;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntitySet<GPModelloAttivita> _Set_GPModelloAttivita;

    /// <summary>
    /// A second set of GPModelloAttivita, joined on the child's Id_GPAttivita_Dest instead of
    /// Id_GPAttivita, so one GPModelloAttivita can point at two GPAttivita rows through separate
    /// associations.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntitySet<GPModelloAttivita> _Set_GPModelloAttivita_Dest;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntitySet<GPModelloAttivitaRoot> _Set_GPModelloAttivitaRoot;

    /// <summary>
    /// Builds a fresh entity with its own ChangeTracker, the column defaults and empty child sets.
    /// The tracker is created before the property assignments, whose setters call
    /// SendPropertyChanging. The assignments of false leave already-false fields unchanged, so they
    /// raise no notification; AlertMinutes moves from 0 to -1 and does notify.
    /// </summary>
    public GPAttivita() { 
      ChangeTracker = new ChangeTracker();
      Act_CF_AssegnaAgente1 = false;
      Act_CF_AssegnaAttributi = false;
      Act_CFContatto_AssegnaAttributi = false;
      Act_CFPotenzialeToCF = false;
      Act_CG_Crea = false;
      Act_DO_Crea = false;
      AlertMinutes = -1;
      Chiusura = false;
      Descrizione = string.Empty;
      Obsoleto = false;
      SendMailToOperatore = false;
      this._Ref_Act_Cd_CGCausale = default(EntityRef<CGCausale>);
      this._Ref_Act_Cd_DO = default(EntityRef<DO>);
      this._Ref_GPArea = default(EntityRef<GPArea>);
      // The callbacks run when an item is added to or removed from the set; they point the child's
      // Ref_GPAttivita at this entity or clear it.
      this._Set_GPAttivitaExtraInfo = new EntitySet<GPAttivitaExtraInfo>(new Action<GPAttivitaExtraInfo>(this.attach_GPAttivitaExtraInfo), new Action<GPAttivitaExtraInfo>(this.detach_GPAttivitaExtraInfo));
      this._Set_GPIstanzaAttivita = new EntitySet<GPIstanzaAttivita>(new Action<GPIstanzaAttivita>(this.attach_GPIstanzaAttivita), new Action<GPIstanzaAttivita>(this.detach_GPIstanzaAttivita));
      this._Set_GPModelloAttivita = new EntitySet<GPModelloAttivita>(new Action<GPModelloAttivita>(this.attach_GPModelloAttivita), new Action<GPModelloAttivita>(this.detach_GPModelloAttivita));
      this._Set_GPModelloAttivita_Dest = new EntitySet<GPModelloAttivita>(new Action<GPModelloAttivita>(this.attach_GPModelloAttivita_Dest), new Action<GPModelloAttivita>(this.detach_GPModelloAttivita_Dest));
      this._Set_GPModelloAttivitaRoot = new EntitySet<GPModelloAttivitaRoot>(new Action<GPModelloAttivitaRoot>(this.attach_GPModelloAttivitaRoot), new Action<GPModelloAttivitaRoot>(this.detach_GPModelloAttivitaRoot));
    }

    /// <summary>
    /// Sets the key through the property, after the parameterless constructor has set up the
    /// tracker, so the assignment is reported like any other change.
    /// </summary>
    public GPAttivita(int id_GPAttivita) : this() {
      Id_GPAttivita = id_GPAttivita;
    }

    /// <summary>Ritorna un oggetto IPK che identifica univocamente la entità</summary>
    [JsonIgnore]
    public override IPK IPK {
      // Creates a new PK from the current key on each read. A later key change shows up in the
      // next read but not in PK objects already handed out, which hold their own copy of the
      // integer.
      get {
        return new PK(Id_GPAttivita);
      }
    }

    /// <summary>Ritorna una struttura PK contenente il valore della PK dell'entità.</summary>
    [JsonIgnore]
    public PK PK1 {
      // Same key as IPK, but typed as PK so callers reach the Id_GPAttivita field directly.
      get {
        return new PK(Id_GPAttivita);
      }
    }

    /// <summary>Ritorna un array dei valori della PK</summary>
    [JsonIgnore]
    public override object[] PKAsObjectArray { 
      get {
        // The array has a single element because the key has one column.
        return new object[] { Id_GPAttivita };
      }
    }

    /// <summary>Ritorna una array dei valori della PK convertiti in stringhe pronte per SQL</summary>
    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray {
      get {
        // Formats the key with ToSqlLiteral for direct use in SQL text; the array has one element,
        // like PKAsObjectArray.
        return new string[] { Id_GPAttivita.ToSqlLiteral() };
      }
    }

    /// <summary>
    /// Converte la stringa che rappresenta una risorsa nell'espressione DLinq per individuarla.
    /// </summary>
        
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
      // Decodes the resource id to the integer key through the PK(ResourceId) constructor, then
      // builds the dynamic-LINQ filter text, adding extraFilter when it is not blank.
      PK pk = new PK(resourceId);
      return pk.ToDLinqWhere(extraFilter);
    }
        
    /// <summary>
    /// Genera una espressione where che permette di individuare una riga tramite la chiava primaria espressa come array di oggetti.
    /// </summary>
    public static Expression<Func<GPAttivita, bool>> PkToWhere(object[] pks) {
      // The PK constructor converts pks[0] with Convert.ToInt32, so {42}, {42L} and {"42"} all
      // yield key 42. Further elements are ignored, and an empty array throws
      // IndexOutOfRangeException.
      PK pk = new PK(pks);
      return pk.ToWhere();
    }

    // Query 
    private static System.Linq.IQueryable<GPAttivita> findByPK(global::Tornenix.ERP.DBM.DC dc, int Id_GPAttivita) {
      // Composable key query: nothing runs against the database until it is enumerated. Filters
      // and projections added later therefore become part of the same SQL statement.
      return 
        from e in 
          dc.GPAttivita 
          where e.Id_GPAttivita == Id_GPAttivita 
        select e;
    }
    // Find
    public static GPAttivita FindByPK(global::Tornenix.ERP.DBM.DC dc, int Id_GPAttivita, string extraWhere = null) {
      var query = findByPK(dc, Id_GPAttivita);
      // extraWhere is dynamic-LINQ text evaluated against GPAttivita, e.g. "Obsoleto == false". It
      // can only narrow the result, so an existing key whose row fails the filter yields null.
      if (extraWhere != null) query = query.Where(extraWhere);
      // Returns null when no row has the key or the filter excludes it.
      return query.FirstOrDefault();
    }
    // Find
    public static GPAttivita FindByPK(global::Tornenix.ERP.DBM.DC dc, PK pk, string extraWhere = null) {
      // Reads only the key field of pk; a null pk throws NullReferenceException.
      return FindByPK(dc, pk.Id_GPAttivita, extraWhere);
    }
    // Find
    public static GPAttivita FindByPK(global::Tornenix.ERP.DBM.DC dc, object[] pks, string extraWhere = null) {
      // Converts the array through the PK constructor, so the same pks[0] conversion rules as
      // PkToWhere apply.
      return FindByPK(dc, new PK(pks, dc), extraWhere);
    }

    // Find a partire dalla PK e ritorna un oggetto projetto come specificato
    // in projection
    public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, int Id_GPAttivita, string extraWhere = null) {
      // Typed as the non-generic IQueryable, because a projection changes the element type from
      // GPAttivita to a dynamic class.
      System.Linq.IQueryable query = findByPK(dc, Id_GPAttivita);
      // The filter is applied before the projection, so extraWhere can refer to any of the
      // entity's own members, with or without a projection.
      if (extraWhere != null) {
        query = query.Where(extraWhere);
      }
      if (projection != null) {
        // Wraps the projection text in new(...). For "Descrizione, AlertMinutes" the query selects
        // new(Descrizione, AlertMinutes), an object with just those two members. Without a
        // projection the entity itself is returned.
        query = query.Select("new(" + projection + ")");
      }
      // ToList materializes the results before FirstOrDefault picks one. The key filter limits
      // them to at most one row, and an empty result gives null.
      return query.ToList<object>().FirstOrDefault();
    }
    // Find a partire dalla PK e ritorna un oggetto projetto come specificato
    // in projection
    public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK(dc, projection, pk.Id_GPAttivita, extraWhere);
    }
    // Find a partire dalla PK e ritorna un oggetto projetto come specificato
    // in projection
    public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null) {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }
    // Recupera un dataReader
    public static SqlDataReader FindByPK1(global::Tornenix.ERP.DBM.DC dc, string projection, int Id_GPAttivita, string extraWhere = null) {
      // Builds the same filtered and projected query as the object-returning FindByPK, but runs it
      // as a SqlCommand reader instead of materializing objects.
      System.Linq.IQueryable query = findByPK(dc, Id_GPAttivita);
      if (extraWhere != null) {
        query = query.Where(extraWhere);
      }
      if (projection != null) {
        query = query.Select("new(" + projection + ")");
      }
      // The reader is handed to the caller, who reads the projected columns (or all entity
      // columns) and must close or dispose it to free the connection.
      return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
    }
    // Recupera un dataReader
    public static SqlDataReader FindByPK1(global::Tornenix.ERP.DBM.DC dc, string projection, PK pk, string extraWhere = null) {
      // Reads only the key field of pk before delegating to the int overload; a null pk throws
      // NullReferenceException.
      return FindByPK1(dc, projection, pk.Id_GPAttivita, extraWhere);
    }
    // Recupera un dataReader
    public static SqlDataReader FindByPK1a(global::Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null) {
      // Converts the key array through PK like the other object[] overloads, then goes through the
      // PK overload of FindByPK1.
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }


    // Attach
    public void AttachToContext(DC dc, bool attachChildren = true) {
      // Rejects a context with deferred loading enabled. The check runs before anything is
      // attached, so a failure leaves this entity and its children unattached.
      if (dc.DeferredLoadingEnabled) {
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      }
      // The entity attaches itself before any child, so each child joins a context that already
      // tracks its parent.
      base.AttachToContext(dc);
      // Children are walked only when attachChildren is set and this entity is not marked for
      // insert; for an insert, only the entity itself is attached. attachChildren is passed down,
      // so the walk continues through each child's own sets.
      if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
        foreach (var child in Set_GPAttivitaExtraInfo) {
          child.AttachToContext(dc, attachChildren);
        }
        foreach (var child in Set_GPIstanzaAttivita) {
          child.AttachToContext(dc, attachChildren);
        }
        foreach (var child in Set_GPModelloAttivita) {
          child.AttachToContext(dc, attachChildren);
        }
        foreach (var child in Set_GPModelloAttivita_Dest) {
          // The _Dest set is walked too, so a GPModelloAttivita held in both sets gets
          // AttachToContext once per set.
          child.AttachToContext(dc, attachChildren);
        }
        foreach (var child in Set_GPModelloAttivitaRoot) {
          child.AttachToContext(dc, attachChildren);
        }
      }
    }

    /// <summary>Effettua una copia dell'oggetto</summary>
    /// <param name="changes">
    /// Se passato crea una copia con le modifiche. Il parametro è un
    /// dizionario che per ogni campo contiene il nuovo valore.
    /// Esempio: { "Cognome", "NUOVO COGNOME" } : { "Impiegato", 1}.
    /// Il campo può essere specificato con notazione puntata: PadreNave.Nome
    /// </param>
    public GPAttivita Clone(Dictionary<string, object> changes = null) {
      // The copy starts from the parameterless constructor. It gets a new ChangeTracker, empty
      // child sets and no loaded references, and only column values are carried over.
      var newEntity = new GPAttivita();
      // With no changes, every backing field, the key and Ts included, is copied directly. No
      // setter runs, so there are no change notifications and no foreign key guards, and XML
      // values are shared by reference.
      if (changes == null) {
        newEntity._Id_GPAttivita = _Id_GPAttivita;
        newEntity._Act_Cd_CGCausale = _Act_Cd_CGCausale;
        newEntity._Act_Cd_DO = _Act_Cd_DO;
        newEntity._Act_CF_AssegnaAgente1 = _Act_CF_AssegnaAgente1;
        newEntity._Act_CF_AssegnaAttributi = _Act_CF_AssegnaAttributi;
        newEntity._Act_CF_Attributi_Def = _Act_CF_Attributi_Def;
        newEntity._Act_CFContatto_AssegnaAttributi = _Act_CFContatto_AssegnaAttributi;
        newEntity._Act_CFContatto_Attributi_Def = _Act_CFContatto_Attributi_Def;
        newEntity._Act_CFPotenzialeToCF = _Act_CFPotenzialeToCF;
        newEntity._Act_CG_Crea = _Act_CG_Crea;
        newEntity._Act_DO_Crea = _Act_DO_Crea;
        newEntity._AlertMinutes = _AlertMinutes;
        newEntity._BackgroundColor = _BackgroundColor;
        newEntity._Chiusura = _Chiusura;
        newEntity._Descrizione = _Descrizione;
        newEntity._Id_GPArea = _Id_GPArea;
        newEntity._Obsoleto = _Obsoleto;
        newEntity._SendMailToOperatore = _SendMailToOperatore;
        newEntity._Ud_Report = _Ud_Report;
        newEntity._Ts = _Ts;
      } else {
        // With changes, each field takes the dictionary entry stored under its property name, or
        // else its current value. For example, { "AlertMinutes", 30 } gives a copy with
        // AlertMinutes 30 and every other field as in this entity.
        newEntity._Id_GPAttivita = changes.GetValueOrDefault<int>("Id_GPAttivita", _Id_GPAttivita);
        // String and Guid values pass through AdjustValue with the same arguments as their
        // property setters, so the copy stores what the setter would have stored.
        newEntity._Act_Cd_CGCausale = AdjustValue(changes.GetValueOrDefault<string>("Act_Cd_CGCausale", _Act_Cd_CGCausale), true, 3);
        newEntity._Act_Cd_DO = AdjustValue(changes.GetValueOrDefault<string>("Act_Cd_DO", _Act_Cd_DO), true, 3);
        newEntity._Act_CF_AssegnaAgente1 = changes.GetValueOrDefault<bool>("Act_CF_AssegnaAgente1", _Act_CF_AssegnaAgente1);
        newEntity._Act_CF_AssegnaAttributi = changes.GetValueOrDefault<bool>("Act_CF_AssegnaAttributi", _Act_CF_AssegnaAttributi);
        newEntity._Act_CF_Attributi_Def = changes.GetValueOrDefault<System.Xml.Linq.XElement>("Act_CF_Attributi_Def", _Act_CF_Attributi_Def);
        newEntity._Act_CFContatto_AssegnaAttributi = changes.GetValueOrDefault<bool>("Act_CFContatto_AssegnaAttributi", _Act_CFContatto_AssegnaAttributi);
        newEntity._Act_CFContatto_Attributi_Def = changes.GetValueOrDefault<System.Xml.Linq.XElement>("Act_CFContatto_Attributi_Def", _Act_CFContatto_Attributi_Def);
        newEntity._Act_CFPotenzialeToCF = changes.GetValueOrDefault<bool>("Act_CFPotenzialeToCF", _Act_CFPotenzialeToCF);
        newEntity._Act_CG_Crea = changes.GetValueOrDefault<bool>("Act_CG_Crea", _Act_CG_Crea);
        newEntity._Act_DO_Crea = changes.GetValueOrDefault<bool>("Act_DO_Crea", _Act_DO_Crea);
        newEntity._AlertMinutes = changes.GetValueOrDefault<int>("AlertMinutes", _AlertMinutes);
        newEntity._BackgroundColor = changes.GetValueOrDefault<System.Nullable<int>>("BackgroundColor", _BackgroundColor);
        newEntity._Chiusura = changes.GetValueOrDefault<bool>("Chiusura", _Chiusura);
        newEntity._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", _Descrizione));
        newEntity._Id_GPArea = changes.GetValueOrDefault<int>("Id_GPArea", _Id_GPArea);
        newEntity._Obsoleto = changes.GetValueOrDefault<bool>("Obsoleto", _Obsoleto);
        newEntity._SendMailToOperatore = changes.GetValueOrDefault<bool>("SendMailToOperatore", _SendMailToOperatore);
        newEntity._Ud_Report = AdjustValue(changes.GetValueOrDefault<System.Nullable<System.Guid>>("Ud_Report", _Ud_Report));
        newEntity._Ts = changes.GetValueOrDefault<Binary>("Ts", _Ts);
      }
      // The copy keeps the same key value unless changes supplies Id_GPAttivita.
      return newEntity;
    }

    /// <summary>Effettua una copia dell'oggetto</summary>
    /// <param name="changes">
    /// Se passato crea una copia con le modifiche. Il parametro è un
    /// dizionario che per ogni campo contiene il nuovo valore.
    /// Esempio: { "Cognome", "NUOVO COGNOME" } : { "Impiegato", 1}.
    /// Il campo può essere specificato con notazione puntata: PadreNave.Nome
    /// </param>
    public override object CloneBase(Dictionary<string, object> changes) {
      // Lets base-class code clone without knowing the concrete type, returning the typed Clone
      // result.
      return Clone(changes);
    }

    /// <summary>Crea una copia dell'oggetto come era prima delle modifiche.</summary>
    public GPAttivita GetOriginalEntity() {
      // Typed wrapper over the base class's generic GetOriginalEntity.
      return GetOriginalEntity<GPAttivita>();
    }

    /// <summary>Ritorna il valore originale di un campo della tabella.</summary>
    /// <param name="lamdba">Espressione lamdba che individua il campo</param>
    /// <returns>valore originale del campo</returns>
    public T GetMemberOriginalValue<T>(Expression<Func<GPAttivita, T>> lamdba) {
      // The lambda selects the member, e.g. e => e.AlertMinutes; the base class does the lookup.
      return GetMemberOriginalValue<GPAttivita, T>(lamdba);
    }

    /// <summary>Ritorna 'true' se il campo è stato modificato.</summary>
    /// <param name="lamdba">Espressione lamdba che individua il campo</param>
    public bool IsMemberModified<T>(Expression<Func<GPAttivita, T>> lamdba) {
      // Typed wrapper; the lambda selects the member in the same way as GetMemberOriginalValue.
      return IsMemberModified<GPAttivita, T>(lamdba);
    }

    /// <summary>Ritorna la descrizione dell'entità</summary>
    public override string ToString() 
    {
      // Shows only the key, e.g. "GPAttivita(Id_GPAttivita: 42)".
      return string.Format("GPAttivita(Id_GPAttivita: {0})", Id_GPAttivita);
    }

    
    /// <summary>
    /// Database-generated identity: LINQ to SQL leaves it out of INSERT statements and reads the
    /// new value back after the insert.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_GPAttivita", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=56, Precision=10, Length=4)]
    public int Id_GPAttivita {
      get {
        return this._Id_GPAttivita;
      }
      set {
        // Setters notify only on a real change; assigning the current value does nothing.
        if (this._Id_GPAttivita != value) {
          SendPropertyChanging("Id_GPAttivita", _Id_GPAttivita, value);
          this._Id_GPAttivita = value;
          SendPropertyChanged("Id_GPAttivita");
        }
      }
    }

    /// <summary>
    /// Mapped without Storage, so LINQ to SQL reads and writes this column through the property
    /// itself, including its AdjustValue step.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=175, Length=3, VEName="CGCausale")]
    public string Act_Cd_CGCausale {
      get {
        // The getter repeats the setter's AdjustValue call, so values written straight to the
        // field by Ref_Act_Cd_CGCausale or by Clone read the same way as values set through the
        // property.
        return AdjustValue(this._Act_Cd_CGCausale, true, 3);
      }
      set {
        // The value is adjusted before the comparison, so input that AdjustValue maps to the
        // stored value counts as no change.
        value = AdjustValue(value, true, 3);
        if (this._Act_Cd_CGCausale != value) {
          // Once the CGCausale reference is loaded or assigned, the key cannot change here; assign
          // Ref_Act_Cd_CGCausale instead, which updates the key itself. The guard sits inside the
          // change test, so re-setting the same adjusted value still passes.
          if (this._Ref_Act_Cd_CGCausale.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging("Act_Cd_CGCausale", _Act_Cd_CGCausale, value);
          this._Act_Cd_CGCausale = value;
          SendPropertyChanged("Act_Cd_CGCausale");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=175, Length=3, VEName="DO")]
    public string Act_Cd_DO {
      get {
        return AdjustValue(this._Act_Cd_DO, true, 3);
      }
      set {
        // Normalized before comparing, like the CGCausale key, so an equivalent value raises no
        // change.
        value = AdjustValue(value, true, 3);
        if (this._Act_Cd_DO != value) {
          // After Ref_Act_Cd_DO is loaded or assigned, change the DO through that reference
          // instead of this key.
          if (this._Ref_Act_Cd_DO.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging("Act_Cd_DO", _Act_Cd_DO, value);
          this._Act_Cd_DO = value;
          SendPropertyChanged("Act_Cd_DO");
        }
      }
    }

    /// <summary>
    /// Not-null bit column with default false; follows the same notify-on-change pattern as the
    /// other scalar setters.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act_CF_AssegnaAgente1", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=104, Precision=1, Length=1, DefaultTS="false")]
    public bool Act_CF_AssegnaAgente1 {
      get {
        return this._Act_CF_AssegnaAgente1;
      }
      set {
        if (this._Act_CF_AssegnaAgente1 != value) {
          SendPropertyChanging("Act_CF_AssegnaAgente1", _Act_CF_AssegnaAgente1, value);
          this._Act_CF_AssegnaAgente1 = value;
          SendPropertyChanged("Act_CF_AssegnaAgente1");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act_CF_AssegnaAttributi", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=104, Precision=1, Length=1, DefaultTS="false")]
    public bool Act_CF_AssegnaAttributi {
      get {
        return this._Act_CF_AssegnaAttributi;
      }
      set {
        if (this._Act_CF_AssegnaAttributi != value) {
          SendPropertyChanging("Act_CF_AssegnaAttributi", _Act_CF_AssegnaAttributi, value);
          this._Act_CF_AssegnaAttributi = value;
          SendPropertyChanged("Act_CF_AssegnaAttributi");
        }
      }
    }

    [JsonIgnore]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act_CF_Attributi_Def", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=241, Length=-1)]
    public System.Xml.Linq.XElement Act_CF_Attributi_Def {
      get {
        return this._Act_CF_Attributi_Def;
      }
      set {
        // Compares references, so a different XElement with identical content still counts as a
        // change.
        if (this._Act_CF_Attributi_Def != value) {
          SendPropertyChanging("Act_CF_Attributi_Def", _Act_CF_Attributi_Def, value);
          this._Act_CF_Attributi_Def = value;
          SendPropertyChanged("Act_CF_Attributi_Def");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act_CFContatto_AssegnaAttributi", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=104, Precision=1, Length=1, DefaultTS="false")]
    public bool Act_CFContatto_AssegnaAttributi {
      get {
        return this._Act_CFContatto_AssegnaAttributi;
      }
      set {
        if (this._Act_CFContatto_AssegnaAttributi != value) {
          SendPropertyChanging("Act_CFContatto_AssegnaAttributi", _Act_CFContatto_AssegnaAttributi, value);
          this._Act_CFContatto_AssegnaAttributi = value;
          SendPropertyChanged("Act_CFContatto_AssegnaAttributi");
        }
      }
    }

    [JsonIgnore]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act_CFContatto_Attributi_Def", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=241, Length=-1)]
    public System.Xml.Linq.XElement Act_CFContatto_Attributi_Def {
      get {
        return this._Act_CFContatto_Attributi_Def;
      }
      set {
        if (this._Act_CFContatto_Attributi_Def != value) {
          SendPropertyChanging("Act_CFContatto_Attributi_Def", _Act_CFContatto_Attributi_Def, value);
          this._Act_CFContatto_Attributi_Def = value;
          SendPropertyChanged("Act_CFContatto_Attributi_Def");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act_CFPotenzialeToCF", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=104, Precision=1, Length=1, DefaultTS="false")]
    public bool Act_CFPotenzialeToCF {
      get {
        return this._Act_CFPotenzialeToCF;
      }
      set {
        if (this._Act_CFPotenzialeToCF != value) {
          SendPropertyChanging("Act_CFPotenzialeToCF", _Act_CFPotenzialeToCF, value);
          this._Act_CFPotenzialeToCF = value;
          SendPropertyChanged("Act_CFPotenzialeToCF");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act_CG_Crea", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=104, Precision=1, Length=1, DefaultTS="false")]
    public bool Act_CG_Crea {
      get {
        return this._Act_CG_Crea;
      }
      set {
        if (this._Act_CG_Crea != value) {
          SendPropertyChanging("Act_CG_Crea", _Act_CG_Crea, value);
          this._Act_CG_Crea = value;
          SendPropertyChanged("Act_CG_Crea");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act_DO_Crea", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=104, Precision=1, Length=1, DefaultTS="false")]
    public bool Act_DO_Crea {
      get {
        return this._Act_DO_Crea;
      }
      set {
        if (this._Act_DO_Crea != value) {
          SendPropertyChanging("Act_DO_Crea", _Act_DO_Crea, value);
          this._Act_DO_Crea = value;
          SendPropertyChanged("Act_DO_Crea");
        }
      }
    }

    /// <summary>
    /// Not-null int whose DefaultTS of -1 matches the value the constructor sets.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlertMinutes", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=56, Precision=10, Length=4, DefaultTS="-1")]
    public int AlertMinutes {
      get {
        return this._AlertMinutes;
      }
      set {
        if (this._AlertMinutes != value) {
          SendPropertyChanging("AlertMinutes", _AlertMinutes, value);
          this._AlertMinutes = value;
          SendPropertyChanged("AlertMinutes");
        }
      }
    }

    /// <summary>
    /// Nullable int; null maps to SQL NULL. The lifted != treats two nulls as equal, so setting
    /// null over null raises no notification.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackgroundColor", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=56, Precision=10, Length=4)]
    public System.Nullable<int> BackgroundColor {
      get {
        return this._BackgroundColor;
      }
      set {
        if (this._BackgroundColor != value) {
          SendPropertyChanging("BackgroundColor", _BackgroundColor, value);
          this._BackgroundColor = value;
          SendPropertyChanged("BackgroundColor");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chiusura", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=104, Precision=1, Length=1, DefaultTS="false")]
    public bool Chiusura {
      get {
        return this._Chiusura;
      }
      set {
        if (this._Chiusura != value) {
          SendPropertyChanging("Chiusura", _Chiusura, value);
          this._Chiusura = value;
          SendPropertyChanged("Chiusura");
        }
      }
    }

    /// <summary>
    /// Not-null varchar(80) with an empty-string default. It has no Storage, so LINQ to SQL goes
    /// through this property and its AdjustValue step.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=167, Length=80, DefaultTS="\"\"")]
    public string Descrizione {
      get {
        return AdjustValue(this._Descrizione);
      }
      set {
        // The value is adjusted before the comparison, so input that AdjustValue maps to the
        // stored text counts as no change.
        value = AdjustValue(value);
        if (this._Descrizione != value) {
          SendPropertyChanging("Descrizione", _Descrizione, value);
          this._Descrizione = value;
          SendPropertyChanged("Descrizione");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_GPArea", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=56, Precision=10, Length=4, VEName="GPArea")]
    public int Id_GPArea {
      get {
        return this._Id_GPArea;
      }
      set {
        if (this._Id_GPArea != value) {
          // Same guard as the other foreign keys: once Ref_GPArea is loaded or assigned, change
          // the area through Ref_GPArea.
          if (this._Ref_GPArea.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging("Id_GPArea", _Id_GPArea, value);
          this._Id_GPArea = value;
          SendPropertyChanged("Id_GPArea");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obsoleto", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=104, Precision=1, Length=1, DefaultTS="false")]
    public bool Obsoleto {
      get {
        return this._Obsoleto;
      }
      set {
        if (this._Obsoleto != value) {
          SendPropertyChanging("Obsoleto", _Obsoleto, value);
          this._Obsoleto = value;
          SendPropertyChanged("Obsoleto");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendMailToOperatore", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=104, Precision=1, Length=1, DefaultTS="false")]
    public bool SendMailToOperatore {
      get {
        return this._SendMailToOperatore;
      }
      set {
        if (this._SendMailToOperatore != value) {
          SendPropertyChanging("SendMailToOperatore", _SendMailToOperatore, value);
          this._SendMailToOperatore = value;
          SendPropertyChanged("SendMailToOperatore");
        }
      }
    }

    /// <summary>
    /// Nullable Guid mapped without Storage. Both accessors pass the value through AdjustValue, as
    /// Clone does when given changes.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="uniqueidentifier Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=36, Length=16)]
    public System.Nullable<System.Guid> Ud_Report {
      get {
        return AdjustValue(this._Ud_Report);
      }
      set {
        value = AdjustValue(value);
        if (this._Ud_Report != value) {
          SendPropertyChanging("Ud_Report", _Ud_Report, value);
          this._Ud_Report = value;
          SendPropertyChanged("Ud_Report");
        }
      }
    }
    
    /// <summary>
    /// timestamp row version, generated by the database and read back after every insert and
    /// update. IsVersion makes LINQ to SQL use it as the concurrency check for updates and deletes.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
    [global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId=189, Length=8)]
    public System.Data.Linq.Binary Ts {
      get {
        return this._Ts;
      }
      set {
        // Binary compares content, so assigning an equal byte sequence raises no notification.
        if (this._Ts != value) {
          SendPropertyChanging("Ts", _Ts, value);
          this._Ts = value;
          SendPropertyChanged("Ts");
        }
      }
    }

    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPAttivita_Act_Cd_CGCausale", Storage="_Ref_Act_Cd_CGCausale", ThisKey="Act_Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
    [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
    public CGCausale Ref_Act_Cd_CGCausale {
      get {
        return this._Ref_Act_Cd_CGCausale.Entity;
      }
      set {
        CGCausale previousValue = this._Ref_Act_Cd_CGCausale.Entity;
        // Runs when the entity differs, or when nothing has yet been loaded or assigned. So even
        // assigning null on a fresh entity marks the reference as assigned, which then blocks the
        // raw key setter.
        if (((previousValue != value) 
              || (this._Ref_Act_Cd_CGCausale.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging("Ref_Act_Cd_CGCausale");
          // The reference is cleared before the old CGCausale drops this entity from
          // Set_GPAttivita_Act_Cd_CGCausale, so neither side still links the two when the new
          // value is linked.
          if ((previousValue != null)) {
            this._Ref_Act_Cd_CGCausale.Entity = null;
            previousValue.Set_GPAttivita_Act_Cd_CGCausale.Remove(this);
          }
          this._Ref_Act_Cd_CGCausale.Entity = value;
          if ((value != null)) {
            value.Set_GPAttivita_Act_Cd_CGCausale.Add(this);
            // The key field is written directly, bypassing the raw key setter and its guard. A
            // CGCausale whose Cd_CGCausale is "ABC" leaves Act_Cd_CGCausale as "ABC", with
            // AdjustValue applied only when it is read.
            this._Act_Cd_CGCausale = value.Cd_CGCausale;
          }
          else {
            // Assigning null clears the key to null, which the char(3) Null column accepts.
            this._Act_Cd_CGCausale = default(string);
          }
          this.SendPropertyChanged("Ref_Act_Cd_CGCausale");
        }
      }
    }

    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPAttivita_Act_Cd_DO", Storage="_Ref_Act_Cd_DO", ThisKey="Act_Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
    [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
    public DO Ref_Act_Cd_DO {
      get {
        return this._Ref_Act_Cd_DO.Entity;
      }
      set {
        DO previousValue = this._Ref_Act_Cd_DO.Entity;
        if (((previousValue != value) 
              || (this._Ref_Act_Cd_DO.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging("Ref_Act_Cd_DO");
          if ((previousValue != null)) {
            this._Ref_Act_Cd_DO.Entity = null;
            previousValue.Set_GPAttivita_Act_Cd_DO.Remove(this);
          }
          this._Ref_Act_Cd_DO.Entity = value;
          if ((value != null)) {
            value.Set_GPAttivita_Act_Cd_DO.Add(this);
            this._Act_Cd_DO = value.Cd_DO;
          }
          else {
            this._Act_Cd_DO = default(string);
          }
          this.SendPropertyChanged("Ref_Act_Cd_DO");
        }
      }
    }

    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPAttivita_GPArea", Storage="_Ref_GPArea", ThisKey="Id_GPArea", OtherKey="Id_GPArea", IsForeignKey=true)]
    [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
    public GPArea Ref_GPArea {
      get {
        return this._Ref_GPArea.Entity;
      }
      set {
        GPArea previousValue = this._Ref_GPArea.Entity;
        if (((previousValue != value) 
              || (this._Ref_GPArea.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging("Ref_GPArea");
          if ((previousValue != null)) {
            this._Ref_GPArea.Entity = null;
            previousValue.Set_GPAttivita.Remove(this);
          }
          this._Ref_GPArea.Entity = value;
          if ((value != null)) {
            value.Set_GPAttivita.Add(this);
            // Linking an area whose Id_GPArea is 7 stores 7 here and adds this entity to that
            // area's Set_GPAttivita.
            this._Id_GPArea = value.Id_GPArea;
          }
          else {
            // Assigning null sets the key to 0, since the int Not Null column cannot hold null.
            this._Id_GPArea = default(int);
          }
          this.SendPropertyChanged("Ref_GPArea");
        }
      }
    }

    /// <summary>
    /// One-to-many link to GPAttivitaExtraInfo rows whose Id_GPAttivita equals this key. The setter
    /// calls Assign, which replaces the set's contents and runs the attach and detach callbacks for
    /// the items involved.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPAttivitaExtraInfo_GPAttivita", Storage="_Set_GPAttivitaExtraInfo", ThisKey="Id_GPAttivita", OtherKey="Id_GPAttivita")]
    public EntitySet<GPAttivitaExtraInfo> Set_GPAttivitaExtraInfo {
      get {
        return this._Set_GPAttivitaExtraInfo;
      }
      set {
        this._Set_GPAttivitaExtraInfo.Assign(value);
      }
    }

    private void attach_GPAttivitaExtraInfo(GPAttivitaExtraInfo entity) {
      // Raises a changing notice on this entity, then points the child at this entity through the
      // child's own reference property.
      this.SendPropertyChanging("Ref_GPAttivita");
      entity.Ref_GPAttivita = this;
    }

    private void detach_GPAttivitaExtraInfo(GPAttivitaExtraInfo entity) {
      this.SendPropertyChanging("Ref_GPAttivita");
      // Clears the child's reference when it leaves the set.
      entity.Ref_GPAttivita = null;
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPIstanzaAttivita_GPAttivita", Storage="_Set_GPIstanzaAttivita", ThisKey="Id_GPAttivita", OtherKey="Id_GPAttivita")]
    public EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita {
      get {
        return this._Set_GPIstanzaAttivita;
      }
      set {
        // Assign replaces the whole contents, triggering detach for removed children and attach
        // for added ones.
        this._Set_GPIstanzaAttivita.Assign(value);
      }
    }

    private void attach_GPIstanzaAttivita(GPIstanzaAttivita entity) {
      this.SendPropertyChanging("Ref_GPAttivita");
      // Same attach pattern as the extra-info set: the child's Ref_GPAttivita is pointed at this
      // entity.
      entity.Ref_GPAttivita = this;
    }

    private void detach_GPIstanzaAttivita(GPIstanzaAttivita entity) {
      this.SendPropertyChanging("Ref_GPAttivita");
      entity.Ref_GPAttivita = null;
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPModelloAttivita_GPAttivita", Storage="_Set_GPModelloAttivita", ThisKey="Id_GPAttivita", OtherKey="Id_GPAttivita")]
    public EntitySet<GPModelloAttivita> Set_GPModelloAttivita {
      get {
        return this._Set_GPModelloAttivita;
      }
      set {
        // Replaces the contents of the set joined on Id_GPAttivita; the _Dest set is left
        // untouched.
        this._Set_GPModelloAttivita.Assign(value);
      }
    }

    private void attach_GPModelloAttivita(GPModelloAttivita entity) {
      this.SendPropertyChanging("Ref_GPAttivita");
      entity.Ref_GPAttivita = this;
    }

    private void detach_GPModelloAttivita(GPModelloAttivita entity) {
      this.SendPropertyChanging("Ref_GPAttivita");
      entity.Ref_GPAttivita = null;
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPModelloAttivita_GPAttivita_Dest", Storage="_Set_GPModelloAttivita_Dest", ThisKey="Id_GPAttivita", OtherKey="Id_GPAttivita_Dest")]
    public EntitySet<GPModelloAttivita> Set_GPModelloAttivita_Dest {
      get {
        return this._Set_GPModelloAttivita_Dest;
      }
      set {
        // Replaces only the _Dest contents, leaving Set_GPModelloAttivita as it is.
        this._Set_GPModelloAttivita_Dest.Assign(value);
      }
    }

    private void attach_GPModelloAttivita_Dest(GPModelloAttivita entity) {
      this.SendPropertyChanging("Ref_GPAttivita_Dest");
      // The _Dest callbacks use Ref_GPAttivita_Dest, the child's second reference, so adding a
      // child here leaves its Ref_GPAttivita untouched.
      entity.Ref_GPAttivita_Dest = this;
    }

    private void detach_GPModelloAttivita_Dest(GPModelloAttivita entity) {
      this.SendPropertyChanging("Ref_GPAttivita_Dest");
      // Clears only the child's _Dest reference when it leaves this set.
      entity.Ref_GPAttivita_Dest = null;
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPModelloAttivitaRoot_GPAttivita", Storage="_Set_GPModelloAttivitaRoot", ThisKey="Id_GPAttivita", OtherKey="Id_GPAttivita")]
    public EntitySet<GPModelloAttivitaRoot> Set_GPModelloAttivitaRoot {
      get {
        return this._Set_GPModelloAttivitaRoot;
      }
      set {
        this._Set_GPModelloAttivitaRoot.Assign(value);
      }
    }

    private void attach_GPModelloAttivitaRoot(GPModelloAttivitaRoot entity) {
      this.SendPropertyChanging("Ref_GPAttivita");
      // Root children are linked by their Ref_GPAttivita, like the other single-reference sets.
      entity.Ref_GPAttivita = this;
    }

    private void detach_GPModelloAttivitaRoot(GPModelloAttivitaRoot entity) {
      this.SendPropertyChanging("Ref_GPAttivita");
      entity.Ref_GPAttivita = null;
    }


    /// <summary>
    /// Reports every state as valid and adds nothing to messages.
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null) {
      return true;
    }

    /// <summary>
    /// ISqlIdentity access to the identity key. The setter goes through Id_GPAttivita, so the
    /// assignment is reported like any other key change.
    /// </summary>
    public int SqlIdentityProperty {
      get {
        return this.Id_GPAttivita;
      }
      set {
        this.Id_GPAttivita = value;
      }
    }

    #region PK : Primary Key
    /// <summary>
    /// Value object for the one-column key, used by the finder overloads and the static filter
    /// helpers. It holds a copy of the integer, not a link to an entity.
    /// </summary>
    public class PK : IPK, IResourceId {

      public int Id_GPAttivita;

      public Domain Domain {
        get {
          // The domain is always ERP, whatever the key.
          return Domain.ERP;
        }
      }

      private void initialize(int Id_GPAttivita)
      {
        this.Id_GPAttivita = Id_GPAttivita;
      }

      public PK(int Id_GPAttivita)
      {
        initialize(Id_GPAttivita);
      }

      /// <summary>
      /// Reads only pk[0] through Convert.ToInt32: strings, longs and boxed ints all work, a null
      /// element becomes 0, text that is not a number throws FormatException and an out-of-range
      /// value throws OverflowException.
      /// </summary>
      public PK(object[] pk, DC dc = null)
      {
        initialize(Convert.ToInt32(pk[0]));
      }

      /// <summary>
      /// Eredita i valori da un resource id.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc)
      {
      }

      /// <summary>
      /// Converte la PK in un where espresso in DLinq.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null) {
        // The key is rendered with ToDLinq, so the filter is dynamic-LINQ text of the same kind
        // that FindByPK accepts as extraWhere.
        string filter =
          "Id_GPAttivita = " + Id_GPAttivita.ToDLinq();
        // A null or whitespace extraFilter returns the key filter alone. Otherwise both parts are
        // parenthesized and joined with &&, so an extra filter such as "A || B" cannot loosen the
        // key condition.
        return extraFilter.IsNullOrWhiteSpace() ? 
          filter : "({0}) && ({1})".Merge(filter, extraFilter);
      }
      public Expression<Func<GPAttivita, bool>> ToWhere() {
        // The lambda captures this PK, so the key is read from its field when the expression is
        // evaluated or translated, not when ToWhere is called.
        return (e) =>
          e.Id_GPAttivita == this.Id_GPAttivita;
      }

      /// <summary>
      /// Converte la PK in Resource Id
      /// </summary>
      public string ToResourceId(bool skipTenant = false) {
        // Encodes only the integer key through ResourceId.Encode.
        return ResourceId.Encode(Id_GPAttivita);
      }

      public override string ToString() {
        // Plain text of the key, e.g. "42".
        return Id_GPAttivita.ToString();
      }
    }
    #endregion
  }
}
