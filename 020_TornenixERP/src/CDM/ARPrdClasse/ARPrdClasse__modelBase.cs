/*
 * Loads, validates and saves a list of ARPrdClasse entities through a DC, and also fills that list
 * from JSON. Every load overload ends in the protected Load, which picks one filter, turns it into
 * a where string, projects DBM rows into CDM entities and refreshes their computed properties.
 * Save attaches each entity to a read-write DC, optionally validates, then submits once. A model
 * instance can be saved only once. ARPrdClasseBase wraps one DBM ARPrdClasse: its properties
 * forward to the wrapped entity, and it supplies per-entity validation, attaching and JSON
 * post-processing.
 */
using System;
using Tornenix.CDM;
using Newtonsoft.Json;
using System.Linq;
using System.Collections.Generic;
using Tornenix.Serialization;
using Tornenix.Remoting;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;
using System.Dynamic;

namespace Tornenix.ERP.CDM.ARPrdClasse
{
  public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
  {
    #region Virtual Properties
    public Type LoadCtxType { get { return typeof(LoadCtx); } }
    public Type SaveCtxType { get { return typeof(SaveCtx); } }
    #endregion
    
    #region Public Properties
    public List<global::Tornenix.ERP.CDM.ARPrdClasse.ARPrdClasse> ARPrdClasse { get; set; }
    /// <summary>
    /// A null list counts as empty. Load and LoadJson return the negation of this value.
    /// </summary>
    [JsonIgnore] public bool Empty => (ARPrdClasse?.Count() ?? 0) == 0;
    
    #endregion
    #region Load methods
    
    /// <summary>
    /// Load a single ARPrdClasse by pk.
    /// </summary>
    public bool Load(string cd_ARPrdClasse) => Load(new LoadCtx(), cd_ARPrdClasse);
    
    /// <summary>
    /// Load a single ARPrdClasse by filter.
    /// </summary>
    public bool Load(RootEntityWhere filter) => Load(new LoadCtx(), filter);
    
    /// <summary>
    /// Load a single ARPrdClasse by pk.
    /// </summary>
    public bool Load(LoadCtx loadCtx, string cd_ARPrdClasse) => Load(loadCtx, new RootEntityWhere { RootEntityName = "ARPrdClasse", PKs = new object[] {cd_ARPrdClasse} });
    
    /// <summary>
    /// Load one or more ARPrdClasse by filters.
    /// </summary>
    public bool Load(params RootEntityWhere[] filters) => Load(new LoadCtx(), filters);
    
    /// <summary>
    /// Load one or more ARPrdClasse by filters.
    /// </summary>
    public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
    {
      // Clear the flag in case the context was reused after LoadAsNew, so that the root-name check
      // in the protected Load runs again.
      loadCtx.LoadAsNew = false;
      // The entities are materialized by ToList before this DC is disposed, so the model stays
      // usable after the call returns.
      using (var dc = DC.CreateRw())
      {
        return Load(dc, loadCtx, filters);
      }
    }

    /// <summary>
    /// Load a new ARPrdClasse (not saved to db yet).
    /// </summary>
    public bool LoadAsNew() => LoadAsNew(new LoadCtx());
    /// <summary>
    /// Load a new ARPrdClasse (not saved to db yet) with custom LoadCtx.
    /// </summary>
    public bool LoadAsNew(LoadCtx loadCtx)
    {
      loadCtx.LoadAsNew = true;
      using (var dc = DC.CreateRw())
      {
        // No row satisfies this filter, so the list loads empty and the call returns false.
        return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
      }
    }

    /// <summary>
    /// Only one filter is used: the first one whose RootEntityName is null or "ARPrdClasse". For
    /// example, with [ {Name=null}, {Name="ARPrdClasse"} ] only the first is applied and the rest
    /// are ignored.
    /// </summary>
    protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
    {

      // A null array becomes empty, so FirstOrDefault yields null and loadARPrdClasse falls back
      // to "true", which loads every row.
      filters = filters ?? new RootEntityWhere[0];
      if (!loadCtx.LoadAsNew)
      {
        // Only filters[0] is checked. A later filter with another name passes this check and is
        // then skipped by FirstOrDefault.
        if (filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "ARPrdClasse")
        {
            throw new Exception("Property filters[0].RootEntityName must be '" + "ARPrdClasse" + "' (found '" + filters[0].RootEntityName + "')");
        }
      }

      // root type load children
      LoadChildren(dc, loadCtx, filterARPrdClasse: filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "ARPrdClasse"));
      return !Empty;
    }

    public bool LoadJson(string json)
    {
      // Each deserialized entity must start tracking before Save, or its changes are not recorded.
      Tornenix.Serialization.Json.PopulateObject(json, this);
      StartTrackingOnAllLoadedEntities();
      return !Empty;
    }
    #endregion

    #region Save methods
    /// <summary>
    /// This flag is set before attaching, so a Save that throws still blocks any later Save on the
    /// same instance.
    /// </summary>
    bool saveCalled;
    /// <summary>
    /// Save all ARPrdClasse (using ChangeTracker).
    /// </summary>
    public void Save(bool validate)
    {
      Save(saveCtx: null, validate);
    }

    /// <summary>
    /// Save all ARPrdClasse (using ChangeTracker).
    /// </summary>
    public void Save(SaveCtx saveCtx, bool validate)
    {
      using (var dc = DC.CreateRw())
      {
        Save(dc, saveCtx, validate);
      }
    }
    
    /// <summary>
    /// Steps run in order: attach, then validate, then submit. A validation exception stops the
    /// save before SubmitChanges, so nothing is submitted.
    /// </summary>
    protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
    {
      if (saveCalled) throw new Exception("Save already called!");
      saveCalled = true;
      
      AttachToContext(rwDc, saveCtx);

      if (validate)
        Validate(rwDc, saveCtx);

      SubmitChanges(rwDc, saveCtx);
    }

    /// <summary>
    /// Gives the PK filter of the single loaded root, which the controller's ModelSave uses to
    /// reload. It returns null when the list is empty and throws when there is more than one item.
    /// </summary>
    public RootEntityWhere[] BuildRootEntityWhere()
    {
      var toRet = new RootEntityWhere[1];

      // BuildRootEntityWhere for ARPrdClasse
      if (this.ARPrdClasse.Count() == 0)
      {
        return null;
      }
      else if (this.ARPrdClasse.Count() != 1)
      {
        throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for ARPrdClasse {0}".Merge(this.ARPrdClasse.Count()));
      }
      else
      {
        // This matches the shape the pk overload of Load builds from cd_ARPrdClasse.
        toRet[0] = new RootEntityWhere { RootEntityName = "ARPrdClasse", PKs = this.ARPrdClasse[0].Entity.PKAsObjectArray };
      }

      return toRet;
    }

    #endregion
    /// <summary>
    /// The entity-level helper returns an empty ExpandoObject, so the result has one ARPrdClasse
    /// member with no content.
    /// </summary>
    public dynamic LoadValidationEntities()
    {
      dynamic toRet = new ExpandoObject();
      var stuff = ARPrdClasse;
      toRet.ARPrdClasse = global::Tornenix.ERP.CDM.ARPrdClasse.ARPrdClasseBase.LoadValidationEntities(ARPrdClasse);
      return toRet;
    }

    #region Protected Properties
    #endregion
    #region  Child Loading 
    /// <summary>
    /// The list is replaced, not merged, so any previously loaded entities are discarded.
    /// </summary>
    protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterARPrdClasse)
    {
      ARPrdClasse = loadARPrdClasse(dc, loadCtx, filterARPrdClasse);
    }
    #endregion

    #region Private load methods
    /// <summary>
    /// A null filter becomes the where string "true", which selects all rows.
    /// </summary>
    List<global::Tornenix.ERP.CDM.ARPrdClasse.ARPrdClasse> loadARPrdClasse(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
    {
      // get filter
      var where = filter?.ToDLinqWhere(dc) ?? "true";


      // load entities from where
      var toRet = LoadARPrdClasseEntities(dc, loadCtx, where);

      // for each
      foreach (var entity in toRet)
      {
        // Computed properties are refreshed only after the whole list is loaded.
        entity.Entity.RefreshComputedProperties();
      }
      
      return toRet;
    }
    #endregion

    #region Protected Load methods
    protected virtual List<global::Tornenix.ERP.CDM.ARPrdClasse.ARPrdClasse> LoadARPrdClasseEntities(DC dc, LoadCtx loadCtx, string where)
    {
      // ToList runs the query now, while dc is still open.
      return dc.Project<Tornenix.ERP.DBM.ARPrdClasse, global::Tornenix.ERP.CDM.ARPrdClasse.ARPrdClasse>(where).ToList();
    }
    #endregion

    #region Virtual Save methods
    /// <summary>
    /// Messages from all entities are collected into one list, so a single exception reports every
    /// failure instead of only the first.
    /// </summary>
    protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
    {
      var messages = new List<string>();

      foreach (var item in ARPrdClasse)
      {
        item.ValidateChecks(messages, saveCtx);
      }

      if (messages.Any())
      {
        throw new Exception("Validation errors: " + messages.Aggregate(','));
      }
    }

    protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      // for each ARPrdClasse
      foreach (var stuff in ARPrdClasse)
      {
        stuff.AttachToContext(rwDc, saveCtx);
      }
    }

    protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
    {
      // One SubmitChanges call covers every attached entity.
      rwDc.SubmitChanges();
    }
    #endregion
    #region Expose method
     public void StartTrackingOnAllLoadedEntities()
     {
       // When the list is null, nothing happens.
       ARPrdClasse?.ForEach(e => e.StartTracking());
     }
    #endregion

    #region Private methods
    /// <summary>
    /// The filter "false" matches no rows, but the query path still runs once.
    /// </summary>
    void IWarmup.WarmUp()
    {
      // load a single empty ARPrdClasse to prime the L2 DLinq Compiled Query Cache
      new Model().Load(new RootEntityWhere { Filter = "false" });
    }
    #endregion

  }

  /// <summary>
  /// Wraps one DBM ARPrdClasse. Every property reads and writes the wrapped Entity directly, so
  /// there is no separate copy to keep in sync.
  /// </summary>
  public abstract class ARPrdClasseBase : CdmEntity<Tornenix.ERP.DBM.ARPrdClasse>
  {
    #region Properties Forwarders
    public string Cd_ARPrdClasse { get => Entity.Cd_ARPrdClasse; set => Entity.Cd_ARPrdClasse = value; }
    public string Descrizione { get => Entity.Descrizione; set => Entity.Descrizione = value; }
    public string NoteARPrdClasse { get => Entity.NoteARPrdClasse; set => Entity.NoteARPrdClasse = value; }
    /// <summary>
    /// The controller's delete-by-key sets Ts from the request together with the key.
    /// </summary>
    public global::System.Data.Linq.Binary Ts { get => Entity.Ts; set => Entity.Ts = value; }
    #endregion Properties Forwarders

    #region Deserialization
    public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) { }

    /// <summary>
    /// Runs once JSON population of the entity is complete, so AdjustValue sees the final values.
    /// The overridable hook runs last.
    /// </summary>
    [System.Runtime.Serialization.OnDeserialized]
    internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
    {
      Cd_ARPrdClasse = AdjustValue(Cd_ARPrdClasse, false, 5);
      Descrizione = AdjustValue(Descrizione, true);
      NoteARPrdClasse = AdjustValue(NoteARPrdClasse, true);
      OnJsonDeserialized(context);
    }
    #endregion

    #region OriginalEntity
    /// <summary>
    /// These members hide the base generic versions with forms typed to ARPrdClasse.
    /// </summary>
    public new ARPrdClasse GetOriginalEntity() => base.GetOriginalEntity<ARPrdClasse>();
    public new T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARPrdClasseBase, T>> lamdba) => base.GetMemberOriginalValue<ARPrdClasseBase, T>(lamdba);
    public new bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARPrdClasseBase, T>> lamdba) => base.IsMemberModified<ARPrdClasseBase, T>(lamdba);
    #endregion OriginalEntity

    #region Constructors
    /// <summary>
    /// The controller's delete-by-key creates entities through this constructor.
    /// </summary>
    public ARPrdClasseBase()
    {
      // Convert DBML entity to CDM
      Entity = new Tornenix.ERP.DBM.ARPrdClasse();
      initialize();
    }

    public ARPrdClasseBase(Tornenix.ERP.DBM.ARPrdClasse dbmEntity)
    {
      Entity = dbmEntity;
      initialize();
    }

    /// <summary>
    /// Both constructors call this, and it currently does nothing.
    /// </summary>
    void initialize()
    {
    }
    #endregion Constructors

    #region Load
    #region Entity related

    #region Children
    #endregion Children
    #endregion

    #region LoadValidationEntities
    /// <summary>
    /// Returns an empty ExpandoObject whatever entities are passed in.
    /// </summary>
    public static dynamic LoadValidationEntities(List<ARPrdClasse> entities)
    {
      return new ExpandoObject();
    }
    #endregion

    #endregion

    #region Save
    #region Entity related

    #region Children
    #endregion Children

    #region ValidateChecks
    public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
    {
      // A null list is replaced with a new one. Model.Validate passes one shared list, so messages
      // from every entity build up in it.
      messages = messages ?? new List<string>();

      // we call the generated validation methods in order

      Entity.ValidateCheck_CK_ARPrdClasse_Cd_ARPrdClasse(messages);

      return messages;
    }
    #endregion ValidateChecks

    #region AttachToContext
    /// <summary>
    /// Only the wrapped DBM entity is attached to rwDc.
    /// </summary>
    public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      Entity.AttachToContext(rwDc, false);
    }
    #endregion AttachToContext
    #endregion
    #endregion
  }
}
