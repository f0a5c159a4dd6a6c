/*
 * Loads, validates and saves a list of GPIstanzaAttivita entities and their notes as one unit.
 * Every public Load overload opens a read-write context and calls the protected Load. That method
 * picks the root filter, projects matching rows, loads each entity's children and refreshes
 * computed properties. LoadAsNew runs the same path with a filter that matches nothing. LoadJson
 * fills the model from JSON and starts change tracking instead. Save may run once per instance: it
 * attaches each entity, optionally validates, then submits everything in one call.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Dynamic;
using System.Data.Linq.SqlClient;

using Newtonsoft.Json;

using Tornenix.CDM;
using Tornenix.Serialization;
using Tornenix.Extensions;

using Dlinq = Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.GPIstanzaAttivita
{
  public abstract class ModelBase
    : ICdmModel<LoadCtx, SaveCtx>, IWarmup
  {
    /// <summary>
    /// Set by the first Save. Any later Save on the same instance throws.
    /// </summary>
    bool saveCalled = false;

    public Type LoadCtxType    { get { return typeof(LoadCtx); } }
    public Type SaveCtxType { get { return typeof(SaveCtx); } }

    public List<GPIstanzaAttivita> GPIstanzaAttivita { get; set; }

    [JsonIgnore]
    public bool Empty
    {
      get
      {
        // A null list counts as empty, so Load and LoadJson return false when nothing was loaded.
        return (this.GPIstanzaAttivita?.Count() ?? 0) == 0;
      }
    }

    /// <summary>
    /// Load from db by singol PK
    /// </summary>
    public bool Load(int id_GPIstanza, int id_GPIstanzaAttivita)
    {
      return Load(new LoadCtx(), id_GPIstanza, id_GPIstanzaAttivita);
    }
    public bool Load(RootEntityWhere filter)
    {
      return Load(new LoadCtx(), filter);
    }
    public bool Load(LoadCtx loadCtx, int id_GPIstanza, int id_GPIstanzaAttivita)
    {
      return Load(loadCtx, new RootEntityWhere[]
      {
        new RootEntityWhere { RootEntityName = "GPIstanzaAttivita", PKs = new object[]{ id_GPIstanza, id_GPIstanzaAttivita } }
      });
    }
    public bool Load(params RootEntityWhere[] filters)
    {
      return Load(new LoadCtx(), filters);
    }

    public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
    {
      loadCtx.LoadAsNew = false;
      using (var dc = Dlinq.DC.CreateRw(true))
      {
        // now load //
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
      using (var dc = Dlinq.DC.CreateRw(true))
      {
        // now load //
        return Load(dc, loadCtx, new RootEntityWhere[]
        {
          new RootEntityWhere() // NOLOAD
          {
            // This filter matches no rows, so the list ends up empty and Load returns false.
            Filter = "1=0" // NOLOAD
          } // NOLOAD
        });
      }
    }
    protected virtual bool Load(Dlinq.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
    {
      filters = filters ?? new RootEntityWhere[0];
      
      // The name check is skipped for LoadAsNew. A first filter with a null RootEntityName is also
      // accepted.
      if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "GPIstanzaAttivita")
        throw new Exception("Property filters[0].RootEntityName must be 'GPIstanzaAttivita' (found '" + filters[0].RootEntityName + "')");

      // Only the first filter that is unnamed or named "GPIstanzaAttivita" is used, and the rest
      // are ignored. For example, for [{null,"x"},{"GPIstanzaAttivita",..}] only "x" applies.
      LoadChildren(
        dc: dc,
        loadCtx: loadCtx,
        filterGPIstanzaAttivita: filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "GPIstanzaAttivita"));
      
      return !this.Empty;
    }

    /// <summary>
    /// Populates this object from the JSON without querying the database. Tracking starts so that
    /// later changes can be saved.
    /// </summary>
    public bool LoadJson(string json)
    {
      // load GPIstanzaAttivita values from json //
      Json.PopulateObject(json, this);

      // start tracking on all loaded entities //
      StartTrackingOnAllLoadedEntities();
      
      return !this.Empty;
    }

    /// <summary>
    /// Save all and all
    /// </summary>
    public void Save(bool validate)
    {
      Save(null, validate);
    }

    public void Save(SaveCtx saveCtx, bool validate)
    {
      using (var dc = Dlinq.DC.CreateRw(true))
      {
        // now save //
        Save(dc, saveCtx, validate);
      }
    }

    /// <summary>
    /// Attaching must precede validation, because AttachToContext rebuilds NoteXML from Set_Note.
    /// Validation errors throw before SubmitChanges, so nothing is written.
    /// </summary>
    protected virtual void Save(Dlinq.DC rwDc, SaveCtx saveCtx, bool validate)
    {
      if (saveCalled)
      {
        throw new Exception("Save already called!");
      }
      saveCalled = true;

      // attach changed entities to the context //
      AttachToContext(rwDc, saveCtx);

      if (validate)
      {
        // validate all //
        Validate(rwDc, saveCtx);
      }

      // save //
      SubmitChanges(rwDc, saveCtx);
    }

    public RootEntityWhere[] BuildRootEntityWhere()
    {
      var retVal = new RootEntityWhere[1];

      // No entities gives null, and two or more throws. Only a single loaded root yields a primary
      // key filter.
      if (this.GPIstanzaAttivita.Count() == 0)
        return null;
      if (this.GPIstanzaAttivita.Count() != 1)
        throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for GPIstanzaAttivita {0}".Merge(this.GPIstanzaAttivita.Count()));

      retVal[0] = new RootEntityWhere
      {
        RootEntityName = "GPIstanzaAttivita",
        PKs = this.GPIstanzaAttivita[0].Entity.PKAsObjectArray
      };

      return retVal;
    }

    public dynamic LoadValidationEntities()
    {
      dynamic dcom = new ExpandoObject();
      
      var gpIstanzaAttivitaEntities = this.GPIstanzaAttivita;
      // Flattens the notes of every entity into one list for note validation.
      var noteEntities = gpIstanzaAttivitaEntities.SelectMany(e => e.Set_Note).ToList();

      dcom.GPIstanzaAttivita = GPIstanzaAttivitaBase.LoadValidationEntities(gpIstanzaAttivitaEntities);
      dcom.Note = NoteBase.LoadValidationEntities(noteEntities);

      return dcom;
    }

    protected virtual void LoadChildren(Dlinq.DC dc, LoadCtx loadCtx, 
      RootEntityWhere filterGPIstanzaAttivita)
    {
      this.GPIstanzaAttivita =
        loadGPIstanzaAttivita(dc, loadCtx, filterGPIstanzaAttivita);
    }

    private List<GPIstanzaAttivita> loadGPIstanzaAttivita(Dlinq.DC dc, LoadCtx loadCtx, RootEntityWhere filter)
    {
      // With no filter the condition is "true", which loads every row.
      string where = filter != null ? filter.ToDLinqWhere(dc) : "true";

      var entities = LoadGPIstanzaAttivitaEntities(dc, loadCtx, where);

      // load children //
      loadGPIstanzaAttivitaChildren(dc, loadCtx, entities);

      // refetch computed db properties //
      foreach (var entity in entities)
        entity.Entity.RefreshComputedProperties();

      return entities;
    }
    protected virtual List<GPIstanzaAttivita> LoadGPIstanzaAttivitaEntities(Dlinq.DC dc, LoadCtx loadCtx, string where)
    {
      return dc.Project<Dlinq.GPIstanzaAttivita, GPIstanzaAttivita>(where).ToList();
    }

    private void loadGPIstanzaAttivitaChildren(Dlinq.DC dc, LoadCtx loadCtx, List<GPIstanzaAttivita> entities)
    {
      foreach (var entity in entities)
      {
        entity.LoadChildren(dc, loadCtx);
      }
    }

    protected virtual void Validate(Dlinq.DC rwDc, SaveCtx saveCtx)
    {
      var brokenRulesList = new List<string>();

      foreach (var GPIstanzaAttivitaEntity in this.GPIstanzaAttivita)
      {
        // execute CDM validation checks //
        GPIstanzaAttivitaEntity.ValidateChecks(brokenRulesList, saveCtx);
      }

      // Rules broken by any entity are collected first and then reported in one exception.
      if (brokenRulesList.Any())
        throw new Exception("Validation errors: " + brokenRulesList.Aggregate(','));
    }

    protected virtual void AttachToContext(Dlinq.DC rwDc, SaveCtx saveCtx)
    {
      foreach (var GPIstanzaAttivitaEntity in this.GPIstanzaAttivita)
      {
        GPIstanzaAttivitaEntity.AttachToContext(rwDc, saveCtx);
      }
    }

    protected virtual void SubmitChanges(Dlinq.DC rwDc, SaveCtx saveCtx)
    {
      rwDc.SubmitChanges();
    }

    public void StartTrackingOnAllLoadedEntities()
    {
      // A null list is treated as empty, so calling this before any load does nothing.
      foreach (var entity in this.GPIstanzaAttivita ?? new List<GPIstanzaAttivita>())
      {
        entity.StartTracking();
        foreach (var childEntity in entity.Set_Note)
        {
          childEntity.StartTracking();
        }
      }
    }

    #region IWarmup 
    /// <summary>
    /// Runs a full load path with a "false" filter so that no rows come back. The filter has no
    /// RootEntityName, so it passes the root-name check.
    /// </summary>
    void IWarmup.WarmUp()
    {
      var model = new Model();
      model.Load(
        new RootEntityWhere
        {
          Filter = "false",
        });
    }
    #endregion
  }
}
