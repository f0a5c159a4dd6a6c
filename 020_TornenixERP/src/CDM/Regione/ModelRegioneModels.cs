/*
 * Loads, validates and saves Regione records through a data context (DC) and exposes them over Web
 * API. Load turns a RootEntityWhere (a composite key or a free filter) into a where string,
 * projects DBM.Regione rows into Regione wrappers and refreshes their computed properties. Save
 * attaches each wrapper to a read-write context, can run check validations, and then submits
 * everything in one call. A Model instance can be saved only once. RegioneBase forwards its
 * properties to the wrapped DBM entity, and the controller checks each entity's change action
 * before saving and can reload afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Data;
using Newtonsoft.Json;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.DBM;


namespace Tornenix.ERP.CDM.Regione {
  /// <summary>
  /// LoadAsNew is set only by Model.Load and Model.LoadAsNew and is skipped by JSON, so a client
  /// cannot choose it through a serialized context.
  /// </summary>
  public class LoadCtx : CdmLoadSaveCtx{
    [JsonIgnore]
    public bool LoadAsNew { get; internal set; }
  }

  /// <summary>
  /// Because SaveCtx is a LoadCtx, ModelSave can pass it straight to ModelLoad when it reloads
  /// after saving.
  /// </summary>
  public class SaveCtx : LoadCtx {
  }

  public class Model : ModelBase {
  }
  public class Regione : RegioneBase {
    public Regione() : base() { }
    public Regione(DBM.Regione dbmEntity) : base(dbmEntity) { }
  }

  /// <summary>
  /// Holds the root entity list and runs the load and save pipeline; the protected virtual steps
  /// are the points a subclass can override.
  /// </summary>
  public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup {
    /// <summary>
    /// Set by the first Save and not reset anywhere here, so a second Save on the same instance
    /// throws even after a reload; use a new Model for each save.
    /// </summary>
    bool saveCalled = false;

    public Type LoadCtxType { get { return typeof(LoadCtx); } }
    public Type SaveCtxType { get { return typeof(SaveCtx); } }

    #region Root Entities
    public List<Regione> Regione { get; set; }

    #endregion Root Entities

    [JsonIgnore]
    public bool Empty { get { return (Regione?.Count() ?? 0) == 0; } }

    #region Load

    public bool Load(string cd_Nazione, string cd_Regione) { return Load(new LoadCtx(), cd_Nazione, cd_Regione); }

    public bool Load(RootEntityWhere filter) { return Load(new LoadCtx(), filter); }

    public bool Load(LoadCtx loadCtx, string cd_Nazione, string cd_Regione) {
      // Key order must match the table's primary key: Load("IT","LOM") becomes
      // RootEntityWhere{RootEntityName="Regione", PKs=["IT","LOM"]}.
      return Load(loadCtx, new RootEntityWhere() { RootEntityName = nameof(Regione), PKs = new object[] { cd_Nazione, cd_Regione } });
    }

    public bool Load(params RootEntityWhere[] filters) {
      return Load(new LoadCtx(), filters);
    }

    public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters) {
      // Cleared explicitly so that a LoadCtx reused after LoadAsNew does not skip the root-name
      // check below.
      loadCtx.LoadAsNew = false;
      // The context is disposed when Load returns, while the loaded wrappers stay in Regione.
      using (var dc = DC.CreateRw(true)) {
        return Load(dc, loadCtx, filters);
      }
    }

    public bool LoadAsNew() { return LoadAsNew(new LoadCtx()); }
    public bool LoadAsNew(LoadCtx loadCtx) {
      loadCtx.LoadAsNew = true;
      using (var dc = DC.CreateRw(true)) {
        // No row satisfies 1=0, so Regione becomes an empty list and LoadAsNew returns false, yet
        // the call still runs the normal load path.
        return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" } );
      }
    }

    protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters) {
      // With null or no filters, FirstOrDefault below yields null and loadRegione falls back to
      // "true", which loads every Regione row.
      filters = filters ?? new RootEntityWhere[] { };
      if (!loadCtx.LoadAsNew) {
        // Only the first filter is checked, and only when not loading as new; a named filter for
        // another root entity throws.
        if (filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != nameof(Regione)) throw new Exception($"Property filters[0].{nameof(RootEntityWhere.RootEntityName)} must be '{nameof(Regione)}' (found '{filters[0].RootEntityName}')");

      }

      // Only the first filter whose name is null or "Regione" is used. For [{Regione,PKs},{X}],
      // the second filter is ignored.
      LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == nameof(Regione)));
      return !this.Empty;
    }


    /// <summary>
    /// Load and populate the model's entities from a json string.
    /// </summary>
    public bool LoadJson(string json) {
      // PopulateObject fills this instance in place, and tracking then starts on each loaded
      // entity so later edits are recorded.
      json.PopulateObject(this);
      this.StartTrackingOnAllLoadedEntities();
      return !this.Empty;
    }


    #endregion Load

    #region Save


    /// <summary>
    /// A null saveCtx is passed unchanged down to Validate, AttachToContext and ValidateChecks.
    /// </summary>
    public void Save(bool validate) { Save(null, validate); }
    public void Save(SaveCtx saveCtx, bool validate) {
      using (var dc = DC.CreateRw(true)) {
        Save(dc, saveCtx, validate);
      }
    }

    protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate) {
      // The flag is set before any work, so if attaching, validating or submitting throws, the
      // model still cannot be saved again.
      if (this.saveCalled) { throw new Exception("Save already called!"); }
      this.saveCalled = true;
      AttachToContext(rwDc, saveCtx);
      // A validation exception is thrown before SubmitChanges, so nothing is written, even though
      // the entities are already attached to rwDc.
      if (validate) Validate(rwDc, saveCtx);
      SubmitChanges(rwDc, saveCtx);
    }


    #endregion Save

    public RootEntityWhere[] BuildRootEntityWhere() {
      var filters = new RootEntityWhere[1];
      // Returns null when there is no root entity; ModelSave checks Empty first so that it never
      // reloads in that case.
      if (Regione.Count() == 0) return null;
      // A single key filter cannot describe several roots, so two entities throw with the count 2
      // in the message.
      if (Regione.Count() != 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for Regione {0}".Merge(Regione.Count()));
      // The filter is built from the entity's own primary key values, so a reload fetches exactly
      // the saved row.
      filters[0] = new RootEntityWhere() { RootEntityName = nameof(Regione), PKs = Regione[0].Entity.PKAsObjectArray };
      return filters;
    }

    /// <summary> 
    /// "Warm up" method: it invokes Load on an inexisting fake entity
    /// </summary>
    void IWarmup.WarmUp() { new Model().Load(new RootEntityWhere() { Filter = "false" }); }

    /// <summary>
    /// Returns an ExpandoObject with one member per root list, each holding the lookup rows from
    /// RegioneBase.LoadValidationEntities.
    /// </summary>
    public object LoadValidationEntities() {
      dynamic ret = new System.Dynamic.ExpandoObject();
      ret.Regione = RegioneBase.LoadValidationEntities(this.Regione);
      return ret;
    }

    protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterRegione) {
      this.Regione = loadRegione(dc, loadCtx, filterRegione);
    }

    List<Regione> loadRegione(DC dc, LoadCtx loadCtx, RootEntityWhere filter) {
      var where = filter?.ToDLinqWhere(dc) ?? "true";
      var ret = LoadRegioneEntities(dc, loadCtx, where);
      foreach (var item in ret) {
        // Each projected entity refreshes its computed properties before the list is stored in
        // Regione.
        item.Entity.RefreshComputedProperties();
      }
      return ret;
    }

    protected virtual List<Regione> LoadRegioneEntities(DC dc, LoadCtx loadCtx, string where) {
      // Maps each DBM.Regione row that matches the where string into a Regione wrapper; override
      // this to change the query.
      return dc.Project<DBM.Regione, Regione>(where).ToList();
    }
    #region Validation & Save

    protected virtual void Validate(DC rwDc, SaveCtx saveCtx) {
      var messages = new List<string>();
      foreach (var regione in this.Regione) {
        regione.ValidateChecks(messages, saveCtx);
      }
      // Messages from every entity are collected first, so one exception reports all failed
      // checks, joined with commas.
      if (messages.Any()) throw new Exception("Validation errors: " + messages.Aggregate(','));
    }


    protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx) {
      foreach (var regione in this.Regione) {
        regione.AttachToContext(rwDc, saveCtx);
      }
    }

 

    protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx) {
      // One SubmitChanges writes all attached entities together.
      rwDc.SubmitChanges();
    }

    public void StartTrackingOnAllLoadedEntities() {
      // A null list is treated as empty, so this also works on a deserialized model with no
      // Regione.
      foreach (var regione in this.Regione ?? new List<Regione>()) {
        regione.StartTracking();
      }
    }
    #endregion
  }

  /// <summary>
  /// Wraps a DBM.Regione held in Entity; the properties read and write it directly, so the wrapper
  /// keeps no separate copy of the values.
  /// </summary>
  public abstract class RegioneBase : CdmEntity<DBM.Regione> {
    #region properties
public string Cd_Nazione{get { return Entity.Cd_Nazione; } set { Entity.Cd_Nazione = value; } }
public string Cd_Regione{get { return Entity.Cd_Regione; } set { Entity.Cd_Regione = value; } }
public string Descrizione{get { return Entity.Descrizione; } set { Entity.Descrizione = value; } }
/// <summary>
/// Ts travels with the entity, and the delete-by-key route fills it from its ts parameter.
/// </summary>
public System.Data.Linq.Binary Ts{get { return Entity.Ts; } set { Entity.Ts = value; } }
#endregion

    #region OnJsonDeserialized
    /// <summary>
    /// Override hook, called after the length adjustments in OnJsonDeserializedInternal.
    /// </summary>
    public virtual void OnJsonDeserialized(StreamingContext context) {
    }

    [OnDeserialized]
    internal void OnJsonDeserializedInternal(StreamingContext context) {
      // [OnDeserialized] makes the serializer call this after filling an instance; the limits are
      // 2, 3 and 30 characters for the three string columns.
      this.Cd_Nazione = AdjustValue(this.Cd_Nazione, false, 2);
      this.Cd_Regione = AdjustValue(this.Cd_Regione, false, 3);
      this.Descrizione = AdjustValue(this.Descrizione, false, 30);
      this.OnJsonDeserialized(context);
    }
    #endregion

    #region Get/Set methods
    public Regione GetOriginalEntity() { return GetOriginalEntity<Regione>(); }

    /// <summary>
    /// Gets the value of the property set by the given lambda's body
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<RegioneBase, T>> lamdba) { return GetMemberOriginalValue<RegioneBase, T>(lamdba); }


    /// <summary>
    /// Gets true if the property describerd by the lambda was modified.
    /// </summary>
    public bool IsMemberModified<T>(Expression<Func<RegioneBase, T>> lamdba) { return IsMemberModified<RegioneBase, T>(lamdba); }

    #endregion

    public RegioneBase() {
      // Creates a fresh DBM.Regione so that property setters have a target, both during
      // deserialization and in the delete-by-key route.
      this.Entity = new DBM.Regione();
      this.initialize();
    }

    public RegioneBase(DBM.Regione dbmEntity) {
      this.Entity = dbmEntity;
      this.initialize();
    }

    private void initialize() {
    }
    #region LoadValidationEntities

    /// <summary>
    /// Uses a read-only context to fetch the Nazione rows (Cd_Nazione and Descrizione) referenced
    /// by the entities' Cd_Nazione values.
    /// </summary>
    public static object LoadValidationEntities(List<Regione> entities) {
      dynamic ret = new System.Dynamic.ExpandoObject();
      using (var dc = DC.CreateRo(false)) {
              ret.Cd_Nazione = dc.GetValidationEntities<Regione, DBM.Nazione>(entities, nameof(Cd_Nazione), $"{nameof(Tornenix.ERP.DBM.Nazione.Cd_Nazione)},{nameof(Tornenix.ERP.DBM.Nazione.Descrizione)}");

      }
      return ret;
    }

    #endregion



    #region Validation & Save

    public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx) {
      // Checks append to messages instead of throwing; a null list is replaced so the return value
      // can always be used.
      messages = messages ?? new List<string>();
      this.Entity.ValidateCheck_CK_Regione_Cd_Nazione(messages);
      this.Entity.ValidateCheck_CK_Regione_Cd_Regione(messages);
      return messages;
    }

    public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx) {
      this.Entity.AttachToContext(rwDc, false);
    }
    #endregion
  }}

namespace Tornenix.ERP.CDM.Regione {
using Tornenix.ERP.DBM;
using Tornenix.Serialization;
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Linq.Expressions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System.Data.Linq;

  /// <summary>
  /// Every route below is relative to Model/Regione.
  /// </summary>
  [RoutePrefix("Model/Regione")]
  public class ModelRegioneController : ModelControllerBase {
    [HttpGet]
    [Route("{cd_Nazione}/{cd_Regione}")]
    public IHttpActionResult Load(string cd_Nazione, string cd_Regione, bool withVe = false) {
      try {
        var model = new Model();
        model.Load(cd_Nazione, cd_Regione);
        if (model.Empty) return NotFound();
        return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      } catch (Exception ex) {
        return this.InternalServerError(ex);
      }
    }

    [HttpPut]
    [Route("")]
    public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false) {
      // PUT accepts only entities marked Insert or Update.
      return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
    }

    [HttpDelete]
    [Route("")]
    public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false) {
      // Reload is forced off, whatever the query says, because the deleted row can no longer be
      // read back.
      return save(model, validate, false, withVe, ChangeAction.Delete);
    }    
    
    [HttpDelete]
    [Route("{cd_Nazione}/{cd_Regione}")]
    public IHttpActionResult Delete(string cd_Nazione, string cd_Regione, byte[] ts = null) {
      // Builds a one-entity model, marked Delete, from the key and optional ts, and always
      // validates it.
      var model = new Model() { Regione = new List<Regione>() { new Regione { Cd_Nazione = cd_Nazione, Cd_Regione = cd_Regione, Ts = ts, ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete } } } };
      return save(model, true, false, false, ChangeAction.Delete);
    }

    private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes) {
      try {
        foreach (var regione in model.Regione) {
          // One entity with no tracker or a disallowed action rejects the whole request with 400
          // before anything is saved. A Delete sent by PUT yields "...must be ChangeAction.Insert
          // or ChangeAction.Update for PUT method."
          if (regione.ChangeTracker == null || !allowedModes.ToList().Contains(regione.ChangeTracker.ChangeAction)) {
            string actions = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
            string err = $"Resource ChangeTracker.ChangeAction must be {actions} for {this.Request.Method.ToString()} method.";
            return BadRequest(err);
          }
        }
        model.Save(validate);
      } catch (ChangeConflictExceptionWithDetails ccex) {
        return this.InternalServerError(ccex);
      } catch (Exception ex) {
        return InternalServerError(ex);
      }

      if (reload) {
        // Reloads through the first entity's key on the same instance, which replaces Regione; it
        // answers 404 if the row cannot be found after the save.
        model.Load(model.Regione[0].Cd_Nazione, model.Regione[0].Cd_Regione);
        if (model.Empty) return NotFound();
        return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      } else {
        return Ok();
      }
    }

    /// <summary>
    /// Returns an empty model plus lookup data for starting a new record; a null loadCtx falls back
    /// to a fresh one.
    /// </summary>
    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx) {
      var model = new Model();
      if(loadCtx==null) model.LoadAsNew(); else model.LoadAsNew(loadCtx);
      return Ok(new { model, ve = model.LoadValidationEntities() });
    }

    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters) {
      var model = new Model();
      if (loadCtx == null) model.Load(filters); else model.Load(loadCtx, filters);
      return Ok(new { model, ve = model.LoadValidationEntities() });
    }

    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload) {
      // As in LoadJson, tracking starts on each deserialized entity before Save.
      model.StartTrackingOnAllLoadedEntities();

      if (saveCtx == null) model.Save(validate); else model.Save(saveCtx, validate);
      // The Empty check also keeps BuildRootEntityWhere from running on a model with no root
      // entity.
      if (!reload || model.Empty) return Ok(new { model = model, ve = (object)null });

      // Reloads by the saved entity's key through ModelLoad, using saveCtx as the LoadCtx; more
      // than one root entity makes BuildRootEntityWhere throw.
      return ModelLoad(saveCtx, model.BuildRootEntityWhere());

    }
  }
}
