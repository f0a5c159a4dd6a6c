/*
 * Holds a list of ARGruppo3 projections and moves it between the database, JSON and back. Every
 * public Load overload opens a read-write DC and funnels into the protected Load, which checks the
 * root entity name, fills the list through LoadChildren and reports success as a non-empty list.
 * Save attaches each entity, optionally validates, then submits, and the saveCalled flag lets it
 * run only once per instance. The protected virtual steps let derived models replace individual
 * stages of loading and saving.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;

namespace Tornenix.ERP.CDM.ARGruppo3
{
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, Tornenix.IWarmup
    {
        public Type LoadCtxType => typeof(LoadCtx);
        public Type SaveCtxType => typeof(SaveCtx);

        public List<ARGruppo3> ARGruppo3 { get; set; }

        [JsonIgnore]
        public bool Empty => (ARGruppo3?.Count() ?? 0) == 0;

        #region Load

        public bool Load(string cd_ARGruppo1, string cd_ARGruppo2, string cd_ARGruppo3) => Load(new LoadCtx(), cd_ARGruppo1, cd_ARGruppo2, cd_ARGruppo3);
        public bool Load(RootEntityWhere filter) => Load(new LoadCtx(), filter);

        /// <summary>
        /// The three keys go into PKs in the order group 1, group 2, group 3, so callers must pass
        /// them in that order.
        /// </summary>
        public bool Load(LoadCtx loadCtx, string cd_ARGruppo1, string cd_ARGruppo2, string cd_ARGruppo3) => Load(loadCtx, new RootEntityWhere {
            RootEntityName = "ARGruppo3",
            PKs = [cd_ARGruppo1, cd_ARGruppo2, cd_ARGruppo3]
        });

        public bool Load(params RootEntityWhere[] filters) => Load(new LoadCtx(), filters);
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Reset explicitly so that a LoadCtx reused after LoadAsNew does not skip the root
            // name check in the protected Load.
            loadCtx.LoadAsNew = false;
            using (var dc = DC.CreateRw(true))
            {
                return Load(dc, loadCtx, filters);
            }
        }
        public bool LoadAsNew() => LoadAsNew(new LoadCtx());
        public bool LoadAsNew(LoadCtx loadCtx)
        {
            loadCtx.LoadAsNew = true;
            using (var dc = DC.CreateRw(true))
            {
                // The condition is false for every row, so the list is loaded empty, with
                // LoadAsNew set to true.
                return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
            }
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            filters ??= [];
            // Only the first filter is checked, and a null RootEntityName is accepted as meaning
            // ARGruppo3.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "ARGruppo3")
                throw new Exception($"Property filters[0].RootEntityName must be 'ARGruppo3' (found '{filters[0].RootEntityName}')");

            // Picks the first filter that targets ARGruppo3. If there is none, for example with an
            // empty array, the filter is null and the query runs with the condition "true".
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "ARGruppo3"));
            return !Empty;
        }

        #endregion

        #region LoadJson

        public bool LoadJson(string json)
        {
            // Fills this instance's properties in place rather than creating a new model.
            Serialization.Json.PopulateObject(json, this);
            //execute StartTracking on all loaded entities:
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }

        #endregion

        #region Save

        public void Save(bool validate) => Save(null, validate);
        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var dc = DC.CreateRw(true))
            {
                Save(dc, saveCtx, validate);
            }
        }

        /// <summary>
        /// Never reset, so a second call on the same instance throws.
        /// </summary>
        bool saveCalled;

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
                throw new Exception("Save already called!");
            saveCalled = true;
            // The order is attach, then validate, then submit. A validation failure throws before
            // SubmitChanges, so nothing is written.
            AttachToContext(rwDc, saveCtx);
            if (validate)
                Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }

        #endregion

        #region BuildRootEntityWhere

        public RootEntityWhere[] BuildRootEntityWhere()
        {
            var rootEntityWheres = new RootEntityWhere[1];
            // Returns null for an empty list, and throws when there is more than one root record.
            // Exactly one record yields its primary keys as the filter.
            if (ARGruppo3?.Count() == 0)
                return null;
            if (ARGruppo3?.Count() > 1)
                throw new Exception($"CDM BuildRootEntityWhere called with multirecord root elements for ARGruppo3 {ARGruppo3?.Count()}");
            rootEntityWheres[0] = new RootEntityWhere {
                RootEntityName = "ARGruppo3",
                PKs = ARGruppo3[0].Entity.PKAsObjectArray
            };
            return rootEntityWheres;
        }

        #endregion

        #region LoadValidationEntities

        public object LoadValidationEntities()
        {
            dynamic dynamicLoadedEntities = new ExpandoObject();
            // This local copy shadows the property name, so the expando member gets the same name.
            var ARGruppo3 = this.ARGruppo3;
            dynamicLoadedEntities.ARGruppo3 = ARGruppo3Base.LoadValidationEntities(ARGruppo3);
            return dynamicLoadedEntities;
        }

        #endregion

        #region Internals

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterARGruppo3) => ARGruppo3 = loadARGruppo3(dc, loadCtx, filterARGruppo3);
        private List<ARGruppo3> loadARGruppo3(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A null filter becomes the condition "true", which loads every row.
            string where = filter?.ToDLinqWhere(dc) ?? "true";
            var entities = LoadARGruppo3Entities(dc, loadCtx, where);
            foreach (var entity in entities)
                entity.Entity.RefreshComputedProperties();
            return entities;
        }
        protected virtual List<ARGruppo3> LoadARGruppo3Entities(DC dc, LoadCtx loadCtx, string where) => dc.Project<Tornenix.ERP.DBM.ARGruppo3, ARGruppo3>(where).ToList();

        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            var checkErrors = new List<string>();
            foreach (var entity in ARGruppo3)
                entity.ValidateChecks(checkErrors, saveCtx);
            //throw exceptions:
            if (checkErrors.Any())
                throw new Exception("Validation errors: " + checkErrors.Aggregate(','));
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var entity in ARGruppo3)
                entity.AttachToContext(rwDc, saveCtx);
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // One SubmitChanges call writes every change attached earlier.
            rwDc.SubmitChanges();
        }

        #endregion

        #region StartTracking

        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is treated as empty, so this never throws on an unloaded model.
            foreach (var entity in ARGruppo3 ?? new List<ARGruppo3>())
                entity.StartTracking();
        }

        #endregion

        /// <summary>
        /// Runs a load with a condition that matches no rows, which exercises the query path
        /// without returning data.
        /// </summary>
        void Tornenix.IWarmup.WarmUp() => new Model().Load(new RootEntityWhere { Filter = "false" });
    }
}
