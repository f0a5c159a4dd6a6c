/*
 * Holds a list of alias rows and moves it between the database, JSON and validation. Loading opens
 * a writable context, checks the root filter, projects the matching rows into wrappers and
 * refreshes their computed properties. Saving attaches every row, optionally validates, then
 * submits once, and it may run only once per instance. The protected virtual steps let subclasses
 * replace each stage of loading or saving.
 */
using Tornenix;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace Tornenix.ERP.CDM.ARAlias
{
    public abstract class ModelBase: ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        /// <summary>
        /// Guards Save so that a second call on the same instance throws.
        /// </summary>
        private bool saveCalled = false;
        public Type LoadCtxType => typeof(LoadCtx);
        public Type SaveCtxType => typeof(SaveCtx);

        public List<Tornenix.ERP.CDM.ARAlias.ARAlias> ARAlias { get; set; }
        /// <summary>
        /// Count on a null list yields null, which counts as zero, so a model that was never loaded
        /// is also empty.
        /// </summary>
        [JsonIgnore]
	    public bool Empty => (ARAlias?.Count() ?? 0) == 0;

        public bool Load(string alias)
        {
            return Load(new LoadCtx(),alias);
        }

        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(),filter);
        }

        public bool Load(LoadCtx loadCtx, string alias)
        {
            // The alias string is used as the single primary key value.
            return Load(loadCtx,new RootEntityWhere() { RootEntityName = "ARAlias", PKs = new object[] {alias}});
        }

        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(),filters);
        }

        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Reset on every normal load, so a context reused after LoadAsNew gets the root-name
            // check again.
            loadCtx.LoadAsNew = false;
            using (var dc = DC.CreateRw(true)) // MUST BE RW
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
            using (var dc = DC.CreateRw(true)) // MUST BE RW
            {
                // The 1=0 filter matches no row, so the list comes back empty and the method
                // returns false.
                return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" });
            }
        }

        // only allowed in subclasses for internal CDM method calls 
        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // A null array counts as no filter. Only filters[0] is checked against the root name.
            // The first filter naming ARAlias, or naming no root, is the one used; if there is
            // none, the where text becomes true and every row loads.
            filters = filters ?? new Tornenix.CDM.RootEntityWhere[0];
            if (!loadCtx.LoadAsNew && (filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "ARAlias"))
                throw new Exception("Property filters[0].RootEntityName must be 'ARAlias' (found '" + filters[0].RootEntityName + "')");

            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "ARAlias"));

            return !this.Empty;
        }

        public bool LoadJson(string json)
        {
            // Fills this instance from the JSON text, then starts change tracking on each row; it
            // returns false when no row came in.
            json.PopulateObject(this);
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }

        public void Save(bool validate)
        {
            // The null save context is passed along; the steps in this class only forward it.
            Save((SaveCtx) null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var dc = DC.CreateRw(true)) // MUST BE RW
            {
                Save(dc, saveCtx, validate);
            }
        }

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            // The flag is set before attaching, so a failure in any later step still blocks a
            // retry on this instance.
            if (saveCalled)
                throw new Exception("Save already called!");
            saveCalled = true;

            // If Validate throws, the rows stay attached to rwDc, but SubmitChanges is never
            // reached.
            AttachToContext(rwDc, saveCtx);

            if (validate)
                Validate(rwDc, saveCtx);

            SubmitChanges(rwDc, saveCtx);
        }

	    /// <summary>
	    /// Rebuilds a filter from the primary key of the single loaded row, for example to reload
	    /// after a save. It returns null for an empty list and throws for two or more rows.
	    /// </summary>
	    public RootEntityWhere[] BuildRootEntityWhere()
        {
            RootEntityWhere[] rows = new RootEntityWhere[1];

            if (this.ARAlias.Count() == 0)
                return null;
            else if (this.ARAlias.Count() > 1)
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for ARAlias {0}".Merge(this.ARAlias.Count()));

            rows[0] = new RootEntityWhere() { RootEntityName = "ARAlias", PKs = this.ARAlias[0].Entity.PKAsObjectArray };

	        return rows;
        }

        /// <summary>
        /// Nests the per-field lookups under an ARAlias member, so callers read ve.ARAlias.Cd_AR.
        /// </summary>
        public object LoadValidationEntities()
        {
	        dynamic ve = new System.Dynamic.ExpandoObject();
            ve.ARAlias = ARAliasBase.LoadValidationEntities(this.ARAlias);
            return ve;
        }

        // will load Level1 children
        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterARAlias)
        {
            this.ARAlias = loadARAlias(dc,loadCtx,filterARAlias);
        }

        private List<Tornenix.ERP.CDM.ARAlias.ARAlias> loadARAlias(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A null filter becomes the literal where text true, which matches every row.
            var where = filter?.ToDLinqWhere(dc) ?? "true";
            var rows = LoadARAliasEntities(dc,loadCtx,where);
            foreach (var r in rows)
                r.Entity.RefreshComputedProperties();
            return rows;
        }

        protected virtual List<Tornenix.ERP.CDM.ARAlias.ARAlias> LoadARAliasEntities(DC dc, LoadCtx loadCtx, string where)
        {
	        return dc.Project<Tornenix.ERP.DBM.ARAlias, ARAlias>(where).ToList();
        }

        /// <summary>
        /// Gathers the messages from every row into one list and throws once with all of them, so
        /// nothing is submitted when any check fails.
        /// </summary>
        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            List<string> errors = new List<string>();

            foreach (var e in this.ARAlias)
                e.ValidateChecks(errors,saveCtx);

            if (errors.Any())
                throw new Exception("Validation errors: " + errors.Aggregate(','));
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var e in this.ARAlias)
            {
                e.AttachToContext(rwDc,saveCtx);
            }
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // A single submit covers every row attached in the earlier step.
            rwDc.SubmitChanges();
        }

        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is treated as empty.
            foreach (var e in this.ARAlias ?? new List<Tornenix.ERP.CDM.ARAlias.ARAlias>())
                e.StartTracking();
        }

        /// <summary>
        /// Loads into a fresh Model with a false filter that matches no row, leaving this instance
        /// untouched.
        /// </summary>
        void Tornenix.IWarmup.WarmUp()
        {
            new Model().Load(new RootEntityWhere() { Filter = "false"});
        }
    }
}
