/*
 * Loads a CF root list with its child sets through a DC, lets callers change it, and saves it back
 * once. Each public Load overload opens its own DC and funnels into the protected Load, which
 * checks the filter and calls LoadChildren; loadCF then queries the roots, loads each root's
 * children and refreshes computed properties. Save attaches every root to a fresh DC, optionally
 * validates, then submits. LoadJson fills the model from JSON and starts tracking on every loaded
 * entity and child. The saveCalled flag is shared state that lets Save succeed only once per
 * instance.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;

namespace Tornenix.ERP.CDM.CF
{
    /// <summary>
    /// Base model whose protected virtual steps (LoadChildren, LoadCFEntities, Validate,
    /// AttachToContext, SubmitChanges) can be overridden by derived models.
    /// </summary>
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
    {
        /// <summary>
        /// Set by the first Save and never reset, so a second Save on the same instance throws.
        /// </summary>
        bool saveCalled = false;

        public Type LoadCtxType => typeof(LoadCtx);
        public Type SaveCtxType => typeof(SaveCtx);

        public List<CF> CF { get; set; }
        [JsonIgnore]
        public bool Empty => (CF?.Count() ?? 0) == 0;

        public bool Load(string cd_CF)
            => Load(new LoadCtx(), cd_CF);
        public bool Load(RootEntityWhere filter)
            => Load(new LoadCtx(), filter);
        public bool Load(LoadCtx loadCtx, string cd_CF)
            => Load(loadCtx, new RootEntityWhere { RootEntityName = "CF", PKs = new object[] { cd_CF } });
        public bool Load(params RootEntityWhere[] filters)
            => Load(new LoadCtx(), filters);
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            loadCtx.LoadAsNew = false;
            using (var dc = DC.CreateRw(true))
            {
                return Load(dc, loadCtx, filters);
            }
        }
        public bool LoadAsNew()
            => LoadAsNew(new LoadCtx());
        public bool LoadAsNew(LoadCtx loadCtx)
        {
            loadCtx.LoadAsNew = true;
            using (var dc = DC.CreateRw(true))
            {
                // Filter "1=0" never holds, so no root rows are expected and CF normally ends up
                // empty.
                return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
            }
        }
        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            filters = filters ?? new RootEntityWhere[0];
            // Only filters[0] is checked, and only when not loading as new. A first filter with a
            // null name passes.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CF")
                throw new Exception($"Property filters[0].RootEntityName must be 'CF' (found '{filters[0].RootEntityName}')");
            // Picks the first filter whose name is null or "CF"; e.g. [{CF, key 5}, {null}] uses
            // the key-5 filter. With no match, filterCF is null and loadCF loads every row.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CF"));
            return !Empty;
        }

        /// <summary>
        /// WARNING: Do not invoke this method from a Controller endpoint and from a Client: JSON can be easily forgered!!!
        /// This method is only for local clients.
        /// </summary>
        public bool LoadJson(string json)
        {
            Json.PopulateObject(json, this);
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }

        public void Save(bool validate)
            => Save(null, validate);
        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var rwDc = DC.CreateRw(true))
            {
                Save(rwDc, saveCtx, validate);
            }
        }
        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
                throw new Exception("Save already called!");
            saveCalled = true;
            // Entities are attached before validation, and validation runs before SubmitChanges. A
            // validation exception therefore stops the save before anything is submitted.
            AttachToContext(rwDc, saveCtx);
            if (validate)
                Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            var a = new RootEntityWhere[1];
            // Zero roots returns null rather than an empty array, and more than one root throws.
            // The array is returned only with exactly one root's key.
            if (this.CF.Count() == 0)
                return null;
            if (this.CF.Count() != 1)
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CF {0}".Merge(this.CF.Count()));
            a[0] = new RootEntityWhere { RootEntityName = "CF", PKs = this.CF[0].Entity.PKAsObjectArray };
            return a;
        }
        public dynamic LoadValidationEntities()
        {
            dynamic res = new ExpandoObject();
            var _CF = this.CF;
            // SelectMany flattens each child set across all roots, e.g. two roots with 2 and 3
            // contacts give 5 contacts.
            var _CFContatto = this.CF.SelectMany(e => e.Set_CFContatto)?.ToList();
            var _CFDest = this.CF.SelectMany(e => e.Set_CFDest)?.ToList();
            var _CFEsenzione = this.CF.SelectMany(e => e.Set_CFEsenzione)?.ToList();
            var _CFPeriodoEscluso = this.CF.SelectMany(e => e.Set_CFPeriodoEscluso)?.ToList();
            var _CFSede = this.CF.SelectMany(e => e.Set_CFSede)?.ToList();
            var _RAEnasarco = this.CF.SelectMany(e => e.Set_RAEnasarco)?.ToList();
            // RAAnagrafe is a single reference per root, so Select is used and null references are
            // dropped.
            var _RAAnagrafe = this.CF.Select(e => e.Ext_RAAnagrafe)?.Where(e => e != null)?.ToList();
            var _DmsDocument = this.CF.SelectMany(e => e.Set_DmsDocument)?.ToList();
            var _Note = this.CF.SelectMany(e => e.Set_Note)?.ToList();
            // Each list goes to its entity's static loader and is stored on the ExpandoObject
            // under the entity name.
            res.CF = CFBase.LoadValidationEntities(_CF);
            res.CFContatto = CFContattoBase.LoadValidationEntities(_CFContatto);
            res.CFDest = CFDestBase.LoadValidationEntities(_CFDest);
            res.CFEsenzione = CFEsenzioneBase.LoadValidationEntities(_CFEsenzione);
            res.CFPeriodoEscluso = CFPeriodoEsclusoBase.LoadValidationEntities(_CFPeriodoEscluso);
            res.CFSede = CFSedeBase.LoadValidationEntities(_CFSede);
            res.RAEnasarco = RAEnasarcoBase.LoadValidationEntities(_RAEnasarco);
            res.RAAnagrafe = RAAnagrafeBase.LoadValidationEntities(_RAAnagrafe);
            res.DmsDocument = DmsDocumentBase.LoadValidationEntities(_DmsDocument);
            res.Note = NoteBase.LoadValidationEntities(_Note);
            return res;
        }
        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCF)
        {
            this.CF = loadCF(dc, loadCtx, filterCF);
        }
        #region private loadQuery methods
        private List<CF> loadCF(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A null filter becomes "true", which selects every CF row.
            var where = filter?.ToDLinqWhere(dc) ?? "true";
            var entities = LoadCFEntities(dc, loadCtx, where);
            loadCFChildren(dc, loadCtx, entities);
            // Runs after loadCFChildren, so each root is refreshed with its children already
            // loaded.
            foreach (var entity in entities)
                entity.Entity.RefreshComputedProperties();
            return entities;
        }
        protected virtual List<CF> LoadCFEntities(DC dc, LoadCtx loadCtx, string where)
        {
            // Projects DBM.CF rows into CF model objects using the DLinq where string.
            return dc.Project<Tornenix.ERP.DBM.CF, CF>(where).ToList();
        }
        private void loadCFChildren(DC dc, LoadCtx loadCtx, List<CF> entities)
        {
            foreach (var entity in entities)
                entity.LoadChildren(dc, loadCtx);
        }
        #endregion
        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            var validationErrors = new List<string>();
            // Errors from all roots are gathered first, so one exception reports every failure
            // rather than only the first.
            foreach (var e in this.CF)
                {
                    e.ValidateChecks(validationErrors, saveCtx);
                }
            if (validationErrors.Any())
                throw new Exception("Validation errors: " + validationErrors.Aggregate(','));
        }
        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var e in this.CF)
                {
                    e.AttachToContext(rwDc, saveCtx);
                }
        }
        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // Submits all attached changes in one call on the DC that Save opened.
            rwDc.SubmitChanges();
        }
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null CF is treated as an empty list, so calling this before any load does nothing.
            foreach (var e in this.CF ?? new List<CF>())
                {
                    // Tracking starts on the root, then on each child set in turn. Ext_RAAnagrafe
                    // is null-checked because it is a single reference, not a set.
                    e.StartTracking();
                    foreach (var e1 in e.Set_CFContatto)
                        e1.StartTracking();
                    foreach (var e1 in e.Set_CFDest)
                        e1.StartTracking();
                    foreach (var e1 in e.Set_CFEsenzione)
                        e1.StartTracking();
                    foreach (var e1 in e.Set_CFPeriodoEscluso)
                        e1.StartTracking();
                    foreach (var e1 in e.Set_CFSede)
                        e1.StartTracking();
                    foreach (var e1 in e.Set_RAEnasarco)
                        e1.StartTracking();
                    if (e.Ext_RAAnagrafe != null)
                        e.Ext_RAAnagrafe.StartTracking();
                    foreach (var e1 in e.Set_DmsDocument)
                        e1.StartTracking();
                    foreach (var e1 in e.Set_Note)
                        e1.StartTracking();
                }
        }
        void IWarmup.WarmUp()
        {
            // Runs a load through a new Model with the filter "false", so the query path is
            // exercised while no rows are expected.
            new Model().Load(new RootEntityWhere[] { new RootEntityWhere { Filter = "false" } });
        }
    }
}
