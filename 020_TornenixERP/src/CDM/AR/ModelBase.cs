/*
 * Loads AR root records and their child collections from a data context or from JSON, and saves
 * them back once. Every public Load overload ends in the protected Load(DC, ...), which checks the
 * filter, then LoadChildren projects the matching rows into AR objects, loads each one's children
 * and refreshes its computed properties. Save attaches every AR to a read-write context,
 * optionally validates, then submits; each instance may save only once. LoadJson populates the
 * instance and then starts change tracking on each root and child. LoadValidationEntities flattens
 * the children of every root into one list per type for the per-type validation helpers.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Linq;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;

namespace Tornenix.ERP.CDM.AR
{
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        #region Interface
        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }
        #endregion //Interface

        /// <summary>
        /// Set by the first Save; any later Save on the same instance throws.
        /// </summary>
        private bool saveCalled = false;

        #region Collections (only if ManySide)
        public List<AR> AR { get; set; }
        #endregion //Collections (only if ManySide)

        /// <summary>
        /// True when AR is null or has no items; JsonIgnore keeps this derived flag out of JSON
        /// output.
        /// </summary>
        [JsonIgnore]
        public bool Empty { get { return (AR?.Count() ?? 0) == 0; } }

        #region Load
        public bool Load(string cd_AR)
        {
            return Load(new LoadCtx(), cd_AR);
        }

        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), filter);
        }

        public bool Load(LoadCtx loadCtx, string cd_AR)
        {
            // Wraps the single code in a primary-key filter on the AR root.
            return Load(loadCtx, new RootEntityWhere() { RootEntityName = "AR", PKs = new object[] { cd_AR } });
        }

        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Resets the flag because a LoadCtx reused after LoadAsNew would still carry true and
            // skip the root-name check.
            loadCtx.LoadAsNew = false;
            using (var dc = DC.CreateRw(true))
                return Load(dc, loadCtx, filters);
        }
        #endregion //Load

        #region LoadAsNew
        /// <summary>
        /// To be used only for "duplicate" C operation.
        /// </summary>
        public bool LoadAsNew()
        {
            return LoadAsNew(new LoadCtx());
        }

        public bool LoadAsNew(LoadCtx loadCtx)
        {
            // Marks the context so the root-name check is skipped; the "1=0" condition is one no
            // row can satisfy.
            loadCtx.LoadAsNew = true;
            using (var dc = DC.CreateRw(true))
                return Load(dc, loadCtx, new RootEntityWhere() { Filter = @"1=0" });
        }
        #endregion //LoadAsNew

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // A null filter array becomes empty, so filterAR below is null and loadAR falls back
            // to the "true" condition, which selects every AR row.
            filters = filters ?? new RootEntityWhere[0];
            // Only the first filter is checked. For example, filters[0].RootEntityName = "XY"
            // throws unless loading as new.
            if (!loadCtx.LoadAsNew && (filters.Length > 0) && (filters[0].RootEntityName != null) && (filters[0].RootEntityName != "AR"))
                throw new Exception("Property filters[0].RootEntityName must be 'AR' (found '" + filters[0].RootEntityName + "')");
            // Later filters naming other roots are ignored here; only the first unnamed or "AR"
            // filter reaches LoadChildren.
            this.LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "AR"));
            // Returns true when at least one AR record was loaded.
            return !this.Empty;
        }

        #region LoadJson
        /// <returns>'true' if LoadJson was able to load valid root entity instance.</returns>
        public bool LoadJson(string json)
        {
            // PopulateObject fills this existing instance; tracking starts only afterwards, so the
            // populated values count as the loaded state.
            Serialization.Json.PopulateObject(json, this);
            StartTrackingOnAllLoadedEntities();
            return !this.Empty;
        }
        #endregion //LoadJson

        #region Save
        public void Save(bool validate)
        {
            // Passes a null SaveCtx through to AttachToContext, Validate and SubmitChanges.
            Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var rwDc = DC.CreateRw(true))
                Save(rwDc, saveCtx, validate);
        }

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
                throw new Exception("Save already called!");
            // The flag is set before any work, so a second Save still throws even when the first
            // failed during validation or submit.
            saveCalled = true;

            this.AttachToContext(rwDc, saveCtx);
            // With validation on, an error throws before SubmitChanges, so nothing reaches the
            // database.
            if (validate)
                this.Validate(rwDc, saveCtx);
            this.SubmitChanges(rwDc, saveCtx);
        }
        #endregion //Save

        #region LoadValidationEntities
        /// <summary>
        /// To be used after Save's validation failure, when possible, as it benefits of a pre-loaded, in-memory data context.
        /// </summary>
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            // The array is allocated before the checks. An empty AR gives null, and two roots
            // throw with the count 2 in the message.
            var filters = new RootEntityWhere[1];
            if (this.AR.Count() == 0)
                return null;
            if (this.AR.Count() > 1)
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for AR {0}".Merge(this.AR.Count()));
            filters[0] = new RootEntityWhere() { RootEntityName = "AR", PKs = this.AR[0].Entity.PKAsObjectArray };
            return filters;
        }

        public dynamic LoadValidationEntities()
        {
            dynamic validationEntities = new ExpandoObject();
            var allAr = this.AR;
            // Children of all roots are merged per type; two AR items with 3 and 2 aliases give
            // one list of 5.
            var AllARAlias = allAr.SelectMany(e => e.Set_ARAlias).ToList();
            var AllARARMisura = allAr.SelectMany(e => e.Set_ARARMisura).ToList();
            var AllARCodCF = allAr.SelectMany(e => e.Set_ARCodCF).ToList();
            var AllARImg = allAr.SelectMany(e => e.Set_ARImg).ToList();
            var AllARLingua = allAr.SelectMany(e => e.Set_ARLingua).ToList();
            var AllARLotto = allAr.SelectMany(e => e.Set_ARLotto).ToList();
            var AllLSArticolo = allAr.SelectMany(e => e.Set_LSArticolo).ToList();
            var AllNote = allAr.SelectMany(e => e.Set_Note).ToList();
            // Each helper receives the flattened list for its type; the results become dynamic
            // members named after the type.
            validationEntities.AR = ARBase.LoadValidationEntities(allAr.Select(e => e.Entity).ToList());
            validationEntities.ARAlias = ARAliasBase.LoadValidationEntities(AllARAlias);
            validationEntities.ARARMisura = ARARMisuraBase.LoadValidationEntities(AllARARMisura);
            validationEntities.ARCodCF = ARCodCFBase.LoadValidationEntities(AllARCodCF);
            validationEntities.ARImg = ARImgBase.LoadValidationEntities(AllARImg);
            validationEntities.ARLingua = ARLinguaBase.LoadValidationEntities(AllARLingua);
            validationEntities.ARLotto = ARLottoBase.LoadValidationEntities(AllARLotto);
            validationEntities.LSArticolo = LSArticoloBase.LoadValidationEntities(AllLSArticolo);
            validationEntities.Note = NoteBase.LoadValidationEntities(AllNote);
            return validationEntities;
        }
        #endregion //LoadValidationEntities

        #region LoadChildren

        /// <summary>
        /// Redefinire questo metodo in Model.cs per customizzare le modalità di caricamento dati.
        /// </summary>
        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterAR)
        {
            // Override point; the base implementation only assigns the list built by loadAR.
            this.AR = loadAR(dc, loadCtx, filterAR);
        }
        private List<AR> loadAR(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
            var entities = this.LoadAREntities(dc, loadCtx, where);
            this.loadARChildren(dc, loadCtx, entities);
            // Computed properties are refreshed after the children are loaded, so they can depend
            // on child data.
            foreach (var entity in entities)
                entity.Entity.RefreshComputedProperties();
            return entities;
        }
        protected virtual List<AR> LoadAREntities(DC dc, LoadCtx loadCtx, string where)
        {
            // Projects rows of the database AR type into model AR objects, using the where string
            // built in loadAR.
            return dc.Project<Tornenix.ERP.DBM.AR, AR>(where).ToList();
        }
        private void loadARChildren(DC dc, LoadCtx loadCtx, List<AR> entities)
        {
            foreach (var item in entities)
                item.LoadChildren(dc, loadCtx);
        }
        #endregion //LoadChildren

        #region Validate
        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            List<string> errors = new List<string>();
            foreach (var item in this.AR)
                item.ValidateChecks(errors, saveCtx);
            if (errors.Any())
                throw new Exception("Validation errors: " + errors.Aggregate(','));
        }
        #endregion //Validate

        #region AttachToContext
        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Each AR attaches itself and its children to the read-write context, which is needed
            // before SubmitChanges can write them.
            foreach (var ar in this.AR)
                ar.AttachToContext(rwDc, saveCtx);
        }
        #endregion //AttachToContext

        #region SubmitChanges
        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // One SubmitChanges call writes every attached change.
            rwDc.SubmitChanges();
        }
        #endregion //SubmitChanges

        public void StartTrackingOnAllLoadedEntities()
        {
            // A null AR is treated as empty, so calling this before any load does nothing.
            foreach (var item in this.AR ?? new List<AR>())
            {
                item.StartTracking();
                foreach (var child1 in item.Set_ARAlias)
                    child1.StartTracking();
                foreach (var child1 in item.Set_ARARMisura)
                    child1.StartTracking();
                foreach (var child1 in item.Set_ARCodCF)
                    child1.StartTracking();
                foreach (var child1 in item.Set_ARImg)
                    child1.StartTracking();
                foreach (var child1 in item.Set_ARLingua)
                    child1.StartTracking();
                foreach (var child1 in item.Set_ARLotto)
                    child1.StartTracking();
                foreach (var child1 in item.Set_LSArticolo)
                    child1.StartTracking();
                foreach (var child1 in item.Set_Note)
                    child1.StartTracking();
            }
        }

        void IWarmup.WarmUp()
        {
            // Runs a full Load on a new Model with a "false" filter, exercising the load path
            // without fetching rows.
            new Model().Load(new RootEntityWhere() { Filter = "false" });
        }
    }
}
