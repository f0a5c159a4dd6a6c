/*
 * Loads, validates and saves the AE_Paese root entities as one model. The rows are read through a
 * DC or filled from JSON, and the model is written back at most once per instance. Each public
 * Load overload opens its own read-write DC and passes to the protected Load, which checks the
 * filter and calls LoadChildren. Save runs three steps in fixed order: attach every entity to the
 * DC, optionally validate, then submit. After JSON population, StartTrackingOnAllLoadedEntities
 * must run before saving so the entities' change tracking is active.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.CDM;
using Tornenix.ERP.CDM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;

// automatically generated file

namespace Tornenix.ERP.CDM.AE_Paese
{
  public class LoadCtx : CdmLoadSaveCtx
  {
    /// <summary>
    /// Excluded from JSON so a client cannot set it, and its setter is internal, so only the Load
    /// and LoadAsNew entry points decide it; each of them overwrites any earlier value.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public bool LoadAsNew { get; internal set; }
  }

  /// <summary>
  /// Derives from LoadCtx, so a SaveCtx can be passed wherever a load context is expected, as the
  /// controller does when reloading after a save.
  /// </summary>
  public class SaveCtx: LoadCtx
  {
  }

  public class Model: ModelBase
  {
  }

  public class AE_Paese: AE_PaeseBase
  {
    public AE_Paese()
    {
    }

    /// <summary>
    /// The wrapped DBM row is handed to the base class, which stores it as Entity.
    /// </summary>
    public AE_Paese(DBM.AE_Paese dbmEntity) : base(dbmEntity)
    {
    }
  }
  
  public abstract class ModelBase: Tornenix.CDM.ICdmModel<LoadCtx, SaveCtx>, Tornenix.CDM.ICdmModel, Tornenix.IWarmup
  {
    /// <summary>
    /// Set by the first Save call and never reset, so each model instance can be saved once.
    /// </summary>
    private bool saveCalled = false;

    public Type LoadCtxType
    {
      get
      {
        return typeof(LoadCtx);
      }
    }

    public Type SaveCtxType
    {
      get
      {
        return typeof(SaveCtx);
      }
    }
    
    #region Properties
    
    public List<AE_Paese> AE_Paese { get; set; }
    
    #endregion
    
    #region Empty
    
    [Newtonsoft.Json.JsonIgnore]
    public bool Empty
    {
      get
      {
        // A null list counts as empty, the same as a list with zero items.
        return (AE_Paese?.Count() ?? 0) == 0;
      }
    }
    
    #endregion
  
    #region Load method
    
    public bool Load(string cd_AE_Paese)
    {
      return Load(new LoadCtx(), cd_AE_Paese);
    }
    
    public bool Load(RootEntityWhere filter)
    {
      return Load(new LoadCtx(), filter);
    }

    public bool Load(LoadCtx loadCtx, string cd_AE_Paese)
    {
      // Builds a primary-key filter for the AE_Paese root from the single key value.
      return Load(loadCtx, new RootEntityWhere() { RootEntityName = "AE_Paese", PKs = new object[] { cd_AE_Paese } });
    }
    
    public bool Load(params RootEntityWhere[] filters)
    {
      return Load(new LoadCtx(), filters);
    }
    
    public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
    {
      // Overwrites any LoadAsNew flag the caller left on the context, so a reused context cannot
      // turn a normal load into a new-record load.
      loadCtx.LoadAsNew = false;
      
      using (var dc = DC.CreateRw())
      {
        return Load(dc, loadCtx, filters);
      }
    }
    
    public bool LoadAsNew()
    {
      return LoadAsNew(new LoadCtx());
    }
    
    public bool LoadAsNew(LoadCtx loadCtx)
    {
      loadCtx.LoadAsNew = true;
      
      using (var dc = DC.CreateRw())
      {
        // The condition "1=0" cannot be true for any row, so the model comes back with no
        // entities.
        return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" });
      }
    }
    
    protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
    {
      filters = filters ?? new RootEntityWhere[] {};

      // A first filter aimed at another root entity is rejected unless loading as new. A null
      // RootEntityName is accepted and treated as AE_Paese.
      if (!loadCtx.LoadAsNew && (filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "AE_Paese"))
      {
        throw new Exception($"Property filters[0].RootEntityName must be 'AE_Paese' (found '{filters[0].RootEntityName}')");
      }

      // Only the first filter naming AE_Paese, or naming nothing, is used and the rest are
      // ignored; with no filters the argument is null and loadAE_Paese falls back to the "true"
      // condition.
      LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => (w.RootEntityName == null || w.RootEntityName == "AE_Paese")));
  
      return !Empty;
    }
    
    #endregion
  
    #region LoadJson method

    public bool LoadJson(string json)
    {
      Tornenix.Serialization.Json.PopulateObject(json, this);
      
      // Populating from JSON does not start change tracking, so it is started here for every
      // loaded entity.
      StartTrackingOnAllLoadedEntities();
      
      return !Empty;
    }
  
    #endregion
  
    #region Save method
    
    public void Save(bool validate)
    {
      Save(null, validate);
    }
    
    public void Save(SaveCtx saveCtx, bool validate)
    {
      using (var dc = DC.CreateRw())
      {
        Save(dc, saveCtx, validate);
      }
    }
    
    protected virtual void Save(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx, bool validate)
    {
      if (saveCalled)
      {
        // A second call on the same instance throws before touching the DC.
        throw new Exception("Save already called!");
      }
      
      saveCalled = true;
      
      // Entities are attached before validation and submission, so SubmitChanges sees them through
      // this DC.
      AttachToContext(rwDc, saveCtx);
      
      if (validate)
      {
        Validate(rwDc, saveCtx);
      }
      
      SubmitChanges(rwDc, saveCtx);
    }

    public RootEntityWhere[] BuildRootEntityWhere()
    {
      var filters = new RootEntityWhere[1];

      // Zero entities give null rather than an empty array. Two or more throw, because the filter
      // carries exactly one key.
      if (AE_Paese.Count() == 0) return null;
      if (AE_Paese.Count() != 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for AE_Paese {0}".Merge(AE_Paese.Count()));
      
      filters[0] = new RootEntityWhere()
      {
        RootEntityName = "AE_Paese",
        PKs = AE_Paese[0].Entity.PKAsObjectArray
      };
      
      return filters;
    }
    
    #endregion
    
    #region LoadValidationEntities
    
    /// <summary>
    /// Returns a dynamic object whose AE_Paese property holds the lookup data built from the
    /// current entity list.
    /// </summary>
    public dynamic LoadValidationEntities()
    {
      dynamic ve = new ExpandoObject();
      
      var entities = AE_Paese;
      ve.AE_Paese = AE_PaeseBase.LoadValidationEntities(entities);
      
      return ve;
    }
    
    #endregion LoadValidationEntities
    
    #region LoadChildren method
    
    protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterAE_Paese)
    {
      AE_Paese = loadAE_Paese(dc, loadCtx, filterAE_Paese);
    }
    
    private List<AE_Paese> loadAE_Paese(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
    {
      // A null filter gives the where text "true", which places no restriction on the query.
      string where = filter != null ? filter.ToDLinqWhere(dc) : "true";
      
      var entities = LoadAE_PaeseEntities(dc, loadCtx, where);
      
      foreach (var entity in entities.Select(a => a.Entity))
      {
        // Each loaded row has its computed properties refreshed before the list is returned.
        entity.RefreshComputedProperties();
      }

      return entities;
    }
    
    protected virtual List<AE_Paese> LoadAE_PaeseEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where)
    {
      // Projects DBM.AE_Paese rows into AE_Paese wrappers using the dynamic where text.
      return dc.Project<Tornenix.ERP.DBM.AE_Paese, AE_Paese>(where).ToList();
    }
    
    #endregion
    
    #region Validate methods
    
    protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
    {
      var messages = new List<string>();
      
      // Messages from every entity are collected first, so a single exception reports all failed
      // checks instead of stopping at the first.
      foreach (var entity in AE_Paese)
      {
        entity.ValidateChecks(messages, saveCtx);
      }
      
      if (messages.Any())
      {
        throw new Exception("Validation errors: " + messages.Aggregate(','));
      }
    }
    
    #endregion
    
    #region AttachToContext methods
    
    protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      foreach (var entity in AE_Paese)
      {
        entity.AttachToContext(rwDc, saveCtx);
      }
    }
    
    #endregion
    
    #region Submit changes methods
    
    protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
    {
      rwDc.SubmitChanges();
    }
    
    #endregion
    
    #region "Restart tracking" methods

    public void StartTrackingOnAllLoadedEntities()
    {
      // A null entity list is treated as empty, so this is safe to call after JSON that carried no
      // AE_Paese array.
      foreach (var entity in AE_Paese ?? new List<AE_Paese>())
      {
        entity.Entity.StartTracking();
      }
    }
  
    #endregion "Restart tracking" methods
  
    #region IWarmUp
    
    void Tornenix.IWarmup.WarmUp()
    {
      // Runs the full load path on a fresh Model with the condition "false", so nothing is read
      // back.
      new Model().Load(new RootEntityWhere[] { new RootEntityWhere() { Filter  = "false" } });
    }
    
    #endregion
  }
}
