/*
 * Loads, validates and saves a list of Provincia CDM entities as one model. Every Load overload
 * ends in the protected Load(DC, ...). That method checks the root filter and hands the first
 * matching filter to LoadChildren, which projects DBM rows into the Provincia list. Save runs
 * attach, optional validation and submit on a single read-write context, and a model instance can
 * be saved only once. LoadJson and StartTrackingOnAllLoadedEntities cover models filled from JSON
 * rather than from the database.
 */
using Tornenix.CDM;
using Tornenix.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;

namespace Tornenix.ERP.CDM.Provincia
{
  public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, Tornenix.IWarmup
  {
    private bool saveCalled;

    public Type LoadCtxType { get { return typeof(LoadCtx); } }

    public Type SaveCtxType { get { return typeof(SaveCtx); } }

    public List<CDM.Provincia.Provincia> Provincia { get; set; }

    /// <summary>
    /// True when Provincia is null or has no items.
    /// </summary>
    [JsonIgnore]
    public bool Empty { get { return (this.Provincia?.Count() ?? 0) == 0;}}


    public bool Load(string cd_Nazione, string cd_Provincia)
    {
      return this.Load(new LoadCtx(), cd_Nazione, cd_Provincia);
    }

    public bool Load(RootEntityWhere filter)
    {
      return this.Load(new LoadCtx(), filter);
    }

    public bool Load(LoadCtx loadCtx, string cd_Nazione, string cd_Provincia)
    {
      // The two codes go into PKs in this order, under the root name Provincia.
      return this.Load(loadCtx, new RootEntityWhere{RootEntityName = "Provincia", PKs = new object[] { cd_Nazione, cd_Provincia }});
    }

    public bool Load(params RootEntityWhere[] filters)
    {
      return this.Load(new LoadCtx(), filters);
    }

    public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
    {
      // The flag is reset, so a context reused after LoadAsNew is checked against the root name
      // again.
      loadCtx.LoadAsNew = false;
      using(var dc = DC.CreateRw(true))
      {
        return this.Load(dc, loadCtx, filters);
      }
    }

    public bool LoadAsNew()
    {
      return this.LoadAsNew(new LoadCtx());
    }

    public bool LoadAsNew(LoadCtx loadCtx)
    {
      loadCtx.LoadAsNew = true;
      using(var dc = DC.CreateRw(true))
      {
        // The condition 1=0 is false for every row, and with LoadAsNew set the root-name check in
        // Load(DC, ...) is skipped.
        return this.Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
      }
    }

    protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
    {
      filters = filters ?? new RootEntityWhere[0];
      // Only the first filter is checked: a non-null root name other than Provincia throws, unless
      // LoadAsNew is set.
      if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "Provincia")
      {
        throw new Exception("Property filters[0].RootEntityName must be 'Provincia' (found '" + filters[0].RootEntityName + "')");
      }
      // Picks the first filter whose root name is null or Provincia. If there is none, null is
      // passed and loadProvincia uses "true", so Load() with no filters reads every row.
      this.LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "Provincia"));
      return !this.Empty;
    }

    public bool LoadJson(string json)
    {
      Tornenix.Serialization.Json.PopulateObject(json, this);
      // Tracking starts only after the JSON has filled the list.
      this.StartTrackingOnAllLoadedEntities();
      return !this.Empty;
    }

    public void Save(bool validate)
    {
      this.Save((SaveCtx)null, validate);
    }

    public void Save(SaveCtx saveCtx, bool validate)
    {
      using(var rwDc = DC.CreateRw(true))
      {
        this.Save(rwDc, saveCtx, validate);
      }
    }

    protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
    {
      // The flag is set before any work, so a second Save on this instance throws even when the
      // first one failed later on.
      if (this.saveCalled) throw new Exception("Save already called!");
      this.saveCalled = true;

      // Attach comes before validation, so a failed validation throws after the entities are
      // attached but before SubmitChanges.
      this.AttachToContext(rwDc, saveCtx);
      if (validate)
      {
        this.Validate(rwDc, saveCtx);
      }
      this.SubmitChanges(rwDc, saveCtx);
    }

    public RootEntityWhere[] BuildRootEntityWhere()
    {
      var where = new RootEntityWhere[1];

      // No root entity gives null, and more than one throws, because the result holds a single
      // key.
      if (this.Provincia.Count() == 0) return null;
      if (this.Provincia.Count() != 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for Provincia {0}".Merge(this.Provincia.Count()));
      where[0] = new RootEntityWhere{RootEntityName = "Provincia", PKs = this.Provincia[0].Entity.PKAsObjectArray};

      return where;
    }

    public dynamic LoadValidationEntities()
    {
      dynamic ve = new ExpandoObject();
      var entities = this.Provincia;
      ve.Provincia = ProvinciaBase.LoadValidationEntities(entities);
      return ve;
    }

    protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterProvincia)
    {
      this.Provincia = this.loadProvincia(dc, loadCtx, filterProvincia);
    }

    private List<Provincia> loadProvincia(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
    {
      var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
      var entities = this.LoadProvinciaEntities(dc, loadCtx, where);
      foreach (var entity in entities)
      {
        // Computed properties are refreshed on each projected entity before the list is returned.
        entity.Entity.RefreshComputedProperties();
      }
      return entities;
    }

    protected virtual List<Provincia> LoadProvinciaEntities(DC dc, LoadCtx loadCtx, string where)
    {
      return dc.Project<Tornenix.ERP.DBM.Provincia, Provincia>(where).ToList();
    }

    protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
    {
      var messages = new List<string>();
      foreach (var entity in this.Provincia)
      {
        entity.ValidateChecks(messages, saveCtx);
      }
      // Messages from all entities are gathered first, so one exception reports every failed
      // check.
      if(messages.Any()) throw new Exception("Validation errors: " + messages.Aggregate(','));
    }

    protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      foreach (var entity in this.Provincia)
      {
        entity.AttachToContext(rwDc, saveCtx);
      }
    }

    protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
    {
      rwDc.SubmitChanges();
    }

    public void StartTrackingOnAllLoadedEntities()
    {
      // A null list is treated as empty.
      foreach (var entity in this.Provincia ?? new List<CDM.Provincia.Provincia>())
      {
        entity.StartTracking();
      }
    }

    void Tornenix.IWarmup.WarmUp()
    {
      // Runs the full load path on a throwaway model, with a filter that is false for every row.
      new Model().Load(new RootEntityWhere { Filter = "false" });
    }
  }
}
