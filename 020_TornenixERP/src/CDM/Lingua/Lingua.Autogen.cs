using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.Lingua
{
  /// <summary>
  /// Load context for the Lingua model; SaveCtx derives from it, so a save context can also drive a
  /// reload.
  /// </summary>
  public class LoadCtx : CdmLoadSaveCtx
  {
    /// <summary>
    /// Not read from JSON and only settable internally; every public Load or LoadAsNew call sets it
    /// before loading.
    /// </summary>
    [JsonIgnore]
    public bool LoadAsNew { get; internal set; }
  }

  public class SaveCtx : LoadCtx
  {
  }

  public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
  {
    #region Properties

    public Type LoadCtxType { get { return typeof(LoadCtx); } }
    public Type SaveCtxType { get { return typeof(SaveCtx); } }

    public List<Lingua> Lingua { get; set; }

    [JsonIgnore]
    public bool Empty
    {
      get
      {
        // A null list counts as empty, the same as a list with no rows.
        return (Lingua?.Count() ?? 0) == 0;
      }
    }

    /// <summary>
    /// Set on the first Save so that a model instance can be saved only once.
    /// </summary>
    bool saveCalled;

    #endregion Properties

    #region Constructor

    protected ModelBase() { }

    #endregion Constructor

    #region Load methods

    #region Load methods - (n) short id_Lingua

    /// <summary>
    /// load all model data filtering Lingua where id_Lingua
    /// </summary>
    /// <param name="id_Lingua"></param>
    /// <returns>true if data found</returns> 
    public bool Load(short id_Lingua)
    {
      return Load(new LoadCtx(), id_Lingua);
    }

    #endregion Load methods - (n) short id_Lingua

    #region Load methods - (1) RootEntityWhere

    /// <summary>
    /// Load all data in model using the filter provided
    /// </summary>
    /// <param name="filter">filter</param>
    /// <returns>true if data found</returns>
    public bool Load(RootEntityWhere filter)
    {
      return Load(new LoadCtx(), new RootEntityWhere[] { filter });
    }

    #endregion Load methods - (1) RootEntityWhere

    #region Load methods - (n) short id_Lingua

    /// <summary>
    /// Load all data in model using the filter provided
    /// </summary>
    /// <param name="loadCtx">load context</param>
    /// <param name="id_Lingua"></param>
    /// <returns>true if data found</returns> 
    public bool Load(LoadCtx loadCtx, short id_Lingua)
    {
      return Load(loadCtx, new RootEntityWhere[1]
      {
        new RootEntityWhere {
          RootEntityName = "Lingua", 
          PKs = new object[1] { id_Lingua }
        }
      });
    }

    #endregion Load methods - (n) short id_Lingua

    #region Load methods - (n) RootEntityWhere

    /// <summary>
    /// Load all data in model using the filter provided
    /// </summary>
    /// <param name="filters">filters</param>
    /// <returns>true if data found</returns> 
    public bool Load(params RootEntityWhere[] filters)
    {
      return Load(new LoadCtx(), filters);
    }

    /// <summary>
    /// Load all data in model using the filter provided
    /// </summary>
    /// <param name="loadCtx">load context</param>
    /// <param name="filters">filters</param>
    /// <returns>true if data found</returns> 
    public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
    {
      // A reused context that last served LoadAsNew is reset here, so the root-name check in the
      // protected Load applies again.
      loadCtx.LoadAsNew = false;

      using (var dc = DC.CreateRw(true))
        return Load(dc, loadCtx, filters);
    }

    #endregion

    /// <summary>
    /// Create new instance of model with all properties initialized.
    /// To be used ONLY in:
    ///   -) Client side forms that represent NEW data (A_Load)
    ///   -) To initialize:
    ///       ---) Dynamic Special Values
    ///       ---) Dynamic Default Values
    /// </summary>
    /// <returns>true if data found</returns> 
    public bool LoadAsNew()
    {
      return LoadAsNew(new LoadCtx());
    }

    /// <summary>
    /// Create new instance of model with all properties initialized.
    /// To be used ONLY in:
    ///   -) Client side forms that represent NEW data (A_Load)
    ///   -) To initialize:
    ///       ---) Dynamic Special Values
    ///       ---) Dynamic Default Values
    /// </summary>
    /// <param name="loadCtx">load context</param>
    /// <returns>true if data found</returns> 
    public bool LoadAsNew(LoadCtx loadCtx)
    {
      // With the filter "1=0" no row can match, so Lingua ends up as an empty list and this
      // normally returns false.
      loadCtx.LoadAsNew = true;

      using (var dc = DC.CreateRw(true))
        return Load(dc, loadCtx, new RootEntityWhere[] { new RootEntityWhere() { Filter = "1=0" } });
    }

    /// <summary>
    /// PROTEDTED only internal use
    /// </summary>
    protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
    {
      filters = filters ?? new RootEntityWhere[0];
      // Only the first filter is checked, and a null root name is taken as "Lingua". The check is
      // skipped for LoadAsNew, whose filter has no root name.
      if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "Lingua")
        throw new Exception("Property filters[0].RootEntityName must be 'Lingua' (found '" + filters[0].RootEntityName + "')");

      // Only the first filter aimed at Lingua is used; any later ones are ignored. With none,
      // every row is loaded.
      LoadChildren(dc, loadCtx,
        filterLingua: filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "Lingua"));

      return !Empty;
    }

    public bool LoadJson(string json)
    {
      // Deserialized values become the tracking baseline, so later edits are seen as changes but
      // the JSON values themselves are not.
      Tornenix.Serialization.Json.PopulateObject(json, this, (JsonSerializerSettings)null);

      StartTrackingOnAllLoadedEntities();

      return !Empty;
    }

    #endregion Load methods

    #region Save methods ------------------------------------------

    public void Save(bool validate)
    {
      Save(null, validate);
    }

    public void Save(SaveCtx saveCtx, bool validate)
    {
      using (var dc = DC.CreateRw(true))
        Save(dc, saveCtx, validate);

    }

    protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
    {
      // The flag is set before attaching, so a Save that threw still blocks any retry on the same
      // instance.
      if (saveCalled)
        throw new Exception("Save already called!");
      saveCalled = true;

      // Entities are attached before validation, and validation throws before SubmitChanges, so a
      // failed check writes nothing.
      AttachToContext(rwDc, saveCtx);

      if (validate)
        Validate(rwDc, saveCtx);

      SubmitChanges(rwDc, saveCtx);

    }

    #endregion Save methods ------------------------------------------

    #region Method BuildRootEntityWhere

    /// <summary>
    /// build all where records CDM rootEntities HEADERS in model
    /// </summary>
    /// <example>var where = model.GetModifiedEntityBag().Bag.BuildRootEntityWhere();</example>
    public RootEntityWhere[] BuildRootEntityWhere()
    {
      var ret = new RootEntityWhere[1];

      // No rows gives null rather than an empty array. More than one root row throws, because one
      // key array can describe only one root.
      if (Lingua.Count() == 0)
        return null;

      if (Lingua.Count() > 1)
        throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for Lingua {0}".Merge(Lingua.Count()));
      ret[0] = new RootEntityWhere()
      {
        RootEntityName = "Lingua",
        PKs = Lingua.First().Entity.PKAsObjectArray
      };

      return ret;
    }

    #endregion Method BuildRootEntityWhere

    #region LoadValidationEntities

    public object LoadValidationEntities()
    {
      dynamic vEntities = new ExpandoObject();

      List<Lingua> tmpLinguas = Lingua;
      vEntities.Lingua = LinguaBase.LoadValidationEntities(tmpLinguas);

      return vEntities;
    }

    #endregion LoadValidationEntities

    #region Protected methods for general purpose

    /// <summary>
    /// PROTEDTED only internal use
    /// </summary>
    protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterLingua)
    {
      Lingua = loadLingua(dc, loadCtx, filterLingua);
    }

    /// <summary>
    /// PROTEDTED only internal use
    /// </summary>
    private List<Lingua> loadLingua(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
    {
      // Without a filter the where clause is "true", which loads the whole table.
      var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
      var ret = LoadLinguaEntities(dc, loadCtx, @where);
      // Computed properties are refreshed after projection, so they reflect the loaded column
      // values.
      foreach (var item in ret)
        item.Entity.RefreshComputedProperties();
      return ret;
    }

    /// <summary>
    /// PROTEDTED only internal use
    /// </summary>
    protected virtual List<Lingua> LoadLinguaEntities(DC dc, LoadCtx loadCtx, string where)
    {
      return dc.Project<Tornenix.ERP.DBM.Lingua, Lingua>(where).ToList();
    }
    /// <summary>
    /// PROTEDTED only internal use
    /// </summary>
    protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
    {
      // General validation (any extra more complex validation rule can be coded here)
      var messages = new List<string>();
      foreach (var entity in Lingua)
        entity.ValidateChecks(messages, saveCtx);

      if (messages.Any())
        throw new Exception("Validation errors: " + messages.Aggregate(','));
    }

    /// <summary>
    /// PROTEDTED only internal use
    /// </summary>
    protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      foreach (var entity in Lingua)
        entity.AttachToContext(rwDc, saveCtx);
    }

    /// <summary>
    /// PROTEDTED only internal use
    /// </summary>
    protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
    {
      rwDc.SubmitChanges();
    }

    #endregion Protected methods for general purpose

    public void StartTrackingOnAllLoadedEntities()
    {
      // Tolerates a null list, for example after JSON that had no Lingua member.
      foreach (var entityItem in Lingua ?? new List<Lingua>())
        entityItem.StartTracking();
    }



    #region IWarmup

    void IWarmup.WarmUp()
    {
      // Runs the full load path on a new instance with a filter that matches nothing; this
      // instance is left unchanged.
      new Model().Load(new RootEntityWhere[1] { new RootEntityWhere { Filter = "false" } });
    }

    #endregion IWarmup

  }

  /// <summary>
  /// Each property reads from and writes to the wrapped Entity, so changes go straight into the
  /// underlying row object.
  /// </summary>
  public abstract class LinguaBase : CdmEntity<Tornenix.ERP.DBM.Lingua>

  {
    #region Properties

    public string Cd_Lingua { get { return Entity.Cd_Lingua; } set { Entity.Cd_Lingua = value; } }

    public string Descrizione { get { return Entity.Descrizione; } set { Entity.Descrizione = value; } }

    public short Id_Lingua { get { return Entity.Id_Lingua; } set { Entity.Id_Lingua = value; } }

    public Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }

    #endregion Properties

    #region Custom user methods

    /// <summary>
    /// THIS CAN NOT BE REMOVED! You can use it as local user event.
    /// </summary>
    public virtual void OnJsonDeserialized(StreamingContext context) { }
    /// <summary>
    /// Invoked by the serializer after population; string members are adjusted before the
    /// overridable hook runs.
    /// </summary>
    [OnDeserialized]
    internal void OnJsonDeserializedInternal(StreamingContext context)
    {
      Cd_Lingua = AdjustValue(Cd_Lingua, false, 3);
      Descrizione = AdjustValue(Descrizione, false);
      OnJsonDeserialized(context);
    }
    #endregion Custom user methods

    #region Methods

    public Lingua GetOriginalEntity()
    {
      return GetOriginalEntity<Lingua>();
    }

    public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<LinguaBase, T>> lamdba)
    {
      return GetMemberOriginalValue<LinguaBase, T>(lamdba);
    }

    public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<LinguaBase, T>> lamdba)
    {
      return IsMemberModified<LinguaBase, T>(lamdba);
    }

    #endregion Methods

    #region Constructor

    public LinguaBase()
    {
      this.Entity = new Tornenix.ERP.DBM.Lingua();
      initialize();
    }

    /// <summary>
    /// Wraps the given row by reference, without creating a new entity.
    /// </summary>
    public LinguaBase(Tornenix.ERP.DBM.Lingua dbmEntity)
    {
      this.Entity = dbmEntity;
      initialize();
    }

    private void initialize()
    {
    }

    #endregion Constructor

    #region LoadValidationEntities

    public static object LoadValidationEntities(List<Lingua> entities)
    {
      // Always an empty object: Lingua has no lookup entities to supply.
      return new ExpandoObject();
    }

    #endregion LoadValidationEntities

    #region Method ValidateChecks

    public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
    {
      // A null list is replaced; results are appended, so one list can collect messages from
      // several entities.
      messages = messages ?? new List<string>();
      Entity.ValidateCheck_CK_Lingua_Cd_Lingua(messages);
      Entity.ValidateCheck_CK_Lingua_Id_Lingua(messages);

      return messages;
    }

    #endregion Method ValidateChecks

    public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      this.Entity.AttachToContext(rwDc, false);
    }
  }

}
