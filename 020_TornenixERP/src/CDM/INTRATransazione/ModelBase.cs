/*
 * Loads, validates and saves a set of IntraTransazione records as one unit. Every public Load
 * overload leads to the protected Load(DC, ...). That method checks the first filter's root name,
 * picks one filter and passes it to LoadChildren, which turns it into a where string, projects the
 * matching DBM rows into IntraTransazione objects and refreshes their computed properties.
 * LoadJson fills the model from JSON instead and then starts change tracking. Save can run once
 * per instance, and it always works in this order: attach every row to a read-write context,
 * optionally validate all rows together, then submit the changes.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.INTRATransazione
{
    /// <summary>
    /// Load options. LoadAsNew is overwritten by every Load and LoadAsNew call on ModelBase, so a
    /// context passed in by the caller comes back changed. It is also left out of JSON, so a client
    /// cannot send it.
    /// </summary>
    public class LoadCtx : CdmLoadSaveCtx
    {
        /// <summary>Internal use only. Do not set this property.</summary>
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    /// <summary>
    /// Extends LoadCtx, so a save context can be passed to anything that expects a load context.
    /// </summary>
    public class SaveCtx : LoadCtx
    {
    }

	/// <summary>
	/// Concrete model with no additions; WarmUp creates one of these to run a load.
	/// </summary>
	public class Model : ModelBase
	{
		
	}

	/// <summary>
	/// Concrete record type that Model lists and that the loader projects database rows into.
	/// </summary>
	public class IntraTransazione : IntraTransazioneBase
	{
		/// <summary>
		/// Goes through the base parameterless constructor, which creates a new, empty DBM entity.
		/// </summary>
		public IntraTransazione() { }

		/// <summary>
		/// Wraps an existing DBM entity instead of creating one.
		/// </summary>
		public IntraTransazione(Tornenix.ERP.DBM.IntraTransazione dbmEntity) : base(dbmEntity) { }
	}

    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
    {
        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        #region To Client
        /// <summary>
        /// The model's root rows. This is null until a load or JSON population sets it, and Save,
        /// Validate and BuildRootEntityWhere enumerate it, so they need it set.
        /// </summary>
        public List<IntraTransazione> IntraTransazione { get; set; }
        #endregion
        #region TryValidate Properties

        /// <summary>
        /// True for both a null list and an empty one. The Load methods return the negation, so
        /// they report false when nothing matched.
        /// </summary>
        [JsonIgnore]
        public bool Empty { get { return (IntraTransazione?.Count() ?? 0) == 0; } }

        #endregion
        #region Load

        /// <param name="cd_IntraTransazione">CD_INTRATRANSAZIONE.</param>
        public bool Load(string cd_IntraTransazione)
        { return Load(new LoadCtx(), cd_IntraTransazione); }

        /// <param name="filter">RootEntityWhere.</param>
        public bool Load(RootEntityWhere filter) { return Load(new LoadCtx(), new RootEntityWhere[] { filter }); }

        /// <param name="loadCtx">parameter.</param>
        /// <param name="cd_IntraTransazione">CD_INTRATRANSAZIONE.</param>
        public bool Load(LoadCtx loadCtx, string cd_IntraTransazione)
        {
            // Filters by primary key alone. The root name matches the check in Load(DC, ...), so
            // the filter is always accepted there.
            return Load(loadCtx,
                        new RootEntityWhere[] {
                            new RootEntityWhere { RootEntityName = "IntraTransazione",
                                                  PKs = new object[] { cd_IntraTransazione }
                                                }
                        });
        }

        /// <param name="filters">RootEntityWhere.</param>
        public bool Load(params RootEntityWhere[] filters)
        { return Load(new LoadCtx(), filters); }

        /// <param name="loadCtx">CdmLoadSaveCtx.</param>
        /// <param name="filters">RootEntityWhere.</param>
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Clears the flag so the root-name check in Load(DC, ...) runs for these filters.
            loadCtx.LoadAsNew = false;
            // Each call opens its own read-write context and disposes it when the load returns.
            using (DC dc = DC.CreateRw(true))
            {
                return Load(dc, loadCtx, filters);
            }
        }
        #endregion
        #region LoadAsNew
        public bool LoadAsNew() { return LoadAsNew(new LoadCtx()); }

        /// <param name="loadCtx">parameter.</param>
        public bool LoadAsNew(LoadCtx loadCtx)
        {
            // Setting the flag skips the root-name check. The filter's condition 1=0 is false for
            // every row, so the model ends up with no rows and the call normally returns false.
            loadCtx.LoadAsNew = true;
            using (DC dc = DC.CreateRw(true))
            {
                return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" });
            }
        }
        #endregion
        #region Load (DataContext)
        /// <summary>Load from the DataContext linqEntities</summary>
        /// <param name="dc">parameter.</param>
        /// <param name="loadCtx">parameter.</param>
        /// <param name="filters">RootEntityWhere(s)</param>
        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // A null params array becomes empty. With no filter, FirstOrDefault below yields null
            // and loadIntraTransazione then uses "true", so Load() with no arguments loads every
            // row.
            filters = filters ?? new RootEntityWhere[] { };
            // Only the first filter is checked. For example, filters named IntraTransazione and
            // then Other both pass, and the second is never used because FirstOrDefault stops at
            // the first match.
            if (!loadCtx.LoadAsNew && filters.Length > 0)
                if (filters[0].RootEntityName != null && filters[0].RootEntityName != "IntraTransazione")
                    throw new Exception("Property filters[0].RootEntityName must be 'IntraTransazione' (found '" + filters[0].RootEntityName + "')");

            LoadChildren(dc,
                         loadCtx,
                         filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "IntraTransazione"));
            
			return !Empty;
        }
        #endregion

        #region Load (Json)
        /// <param name="json">json string</param>
        public bool LoadJson(string json)
        {
            // Row tracking starts only after the JSON has filled the model.
            json.PopulateObject(this);
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }
        #endregion

        #region Save
        /// <param name="validate">Validate before save.</param>
        public void Save(bool validate) { Save(saveCtx: null, validate: validate); }

        /// <param name="saveCtx">CdmLoadSaveCtx.</param>
        /// <param name="validate">Validate before save.</param>
        public void Save(SaveCtx saveCtx, bool validate)
        {
            // A new read-write context is used for each save and disposed afterwards, whether or
            // not Save throws.
            using (DC rwDc = DC.CreateRw(true))
            {
                    Save(rwDc, saveCtx, validate);
            }
        }

        /// <summary>
        /// A Model instance can be saved once. A second Save throws even if the first one failed,
        /// because the flag is set before any work is done.
        /// </summary>
        private bool saveCalled;
        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled) throw new Exception("Save already called!");
            saveCalled = true;
            // Attaching comes before validation, so validation runs on rows already attached to
            // rwDc. If validation throws, SubmitChanges is never reached.
            AttachToContext(rwDc, saveCtx);

            if (validate) Validate(rwDc, saveCtx);

            SubmitChanges(rwDc, saveCtx);
        }
        #endregion

        #region BuildRootEntityWhere
        /// <summary>
        /// Returns a one-element key filter for the single root row, returns null when there are no
        /// rows, and throws for two or more. For example, one loaded row gives its PKAsObjectArray
        /// under the name IntraTransazione.
        /// </summary>
        public RootEntityWhere[] BuildRootEntityWhere()
        {
                var ret = new RootEntityWhere[1];
            if (IntraTransazione.Count() == 0)
                return null;
            else if (IntraTransazione.Count() != 1)
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for IntraTransazione {0}".Merge(IntraTransazione.Count()));
            else
                ret[0] = new RootEntityWhere
                {
                    RootEntityName = "IntraTransazione",
                    PKs = IntraTransazione[0].Entity.PKAsObjectArray
                };
            return ret;
        }
        #endregion
        #region Validation Entities
        public object LoadValidationEntities()
        {
            // The result is a dynamic object with an IntraTransazione member. That member holds
            // what the static IntraTransazioneBase.LoadValidationEntities returns for the current
            // rows, which in the base class is an empty ExpandoObject.
            dynamic ret = new ExpandoObject();
            var entity = IntraTransazione;
            ret.IntraTransazione = INTRATransazione.IntraTransazioneBase.LoadValidationEntities(entity);
            return ret;
        }
        #endregion
        #region Virtual methods for explicit load and save of derived CDMs

        /// <summary>
        /// eventually overridden by a subclass to implement model loading.
        /// Note: this method is not intended to be inhibited or overridden.
        /// </summary>
        /// <param name="dc">parameter.</param>
        /// <param name="loadCtx">parameter.</param>
        /// <param name="filterIntraTransazione">Filter of IntraTransazione.</param>
        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterIntraTransazione)
        { this.IntraTransazione = loadIntraTransazione(dc, loadCtx, filterIntraTransazione); }

        /// <summary>
        /// Note: this method is not intended to be inhibited or overridden.
        /// </summary>
        /// <param name="dc">parameter.</param>
        /// <param name="loadCtx">parameter.</param>
        /// <param name="filter">parameter.</param>
        private List<IntraTransazione> loadIntraTransazione(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // The filter becomes a where string built against dc; without a filter, "true" is
            // used.
            var where = filter?.ToDLinqWhere(dc) ?? "true";

            var trasporti = LoadIntraTransazioneEntities(dc, loadCtx, where);

            // Computed properties are refreshed on every projected row before the list goes back
            // to LoadChildren.
            foreach (var item in trasporti)
                item.Entity.RefreshComputedProperties();
            
            return trasporti;
        }

        protected virtual List<IntraTransazione> LoadIntraTransazioneEntities(DC dc,
                                                                                LoadCtx loadCtx,
                                                                                string where)
        {
            // Projects the DBM rows that match the where string into IntraTransazione objects. A
            // derived model can override this to change how rows are fetched.
            return dc.Project<Tornenix.ERP.DBM.IntraTransazione, IntraTransazione>(where).ToList();
        }

        /// <summary>
        /// Override to implement model validation
        /// </summary>
        /// <param name="rwDc">parameter.</param>
        /// <param name="saveCtx">CdmLoadSaveCtx.</param>
        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            // Messages from all rows are gathered first, so one exception reports every failing
            // check instead of stopping at the first row.
            var allMessages = new List<string>();

                foreach (var r in IntraTransazione)
                    r.ValidateChecks(allMessages, saveCtx);
            
            if (allMessages.Any()) throw new Exception("Validation errors: " + allMessages.Aggregate(','));
        }

        /// <summary>
        /// Eventually override to customize the attach process of child CDMs.
        /// Note: this method is not intended to be inhibited or overridden.
        /// </summary>
        /// <param name="rwDc">parameter.</param>
        /// <param name="saveCtx">CdmLoadSaveCtx.</param>
        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Each row attaches its own DBM entity to rwDc before validation and submission.
            foreach (var t in IntraTransazione)
                t.AttachToContext(rwDc, saveCtx);
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        { rwDc.SubmitChanges(); }
        #endregion

        #region Utility

        /// <summary>Start entities tracking. Calling this method tells to every entity to record any change</summary>
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is treated as empty, so the method does nothing when there are no rows.
            foreach (var transazione in IntraTransazione ?? new List<IntraTransazione>())
                transazione.StartTracking();
        }

        #endregion
        #region IWarmup

        void IWarmup.WarmUp()
        {
            // Runs the whole load path on a throwaway Model with a filter of "false", so it
            // executes without matching any rows.
            new Model().Load(filters: new RootEntityWhere[] { new RootEntityWhere { Filter = "false" } });
        }
        #endregion
    }
}
