/*
 * Holds a list of PG root records, each with its PGRata children, and moves them between the
 * database layer and JSON. Every public Load overload funnels into the protected Load(dc, loadCtx,
 * filters). That method checks the first filter. LoadChildren then builds a where string, projects
 * PG rows and asks each one to load its own children. LoadJson fills the same PG list from JSON
 * instead and then starts tracking. Save runs once per instance: it attaches every PG tree to a DC
 * from CreateRw, optionally validates, then submits.
 */
using System.Linq;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.PG {
    public abstract class ModelBase : Tornenix.CDM.ICdmModel<LoadCtx, SaveCtx>, Tornenix.CDM.ICdmModel, Tornenix.IWarmup {
        /// <summary>
        /// Set at the start of the first Save, before any attaching, so a second Save on the same
        /// instance throws even if the first one failed partway.
        /// </summary>
        private bool saveCalled;

        public System.Type LoadCtxType {
            get {
                return typeof(LoadCtx);
            }
        }

        public System.Type SaveCtxType {
            get {
                return typeof(SaveCtx);
            }
        }

        public System.Collections.Generic.List<PG> PG { get; set; }

        /// <summary>
        /// A null PG list counts as empty, so Load and LoadJson return false both when nothing
        /// matched and when the list was never set.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool Empty {
            get {
                var pc = this.PG;
                return (pc == null ? 0 : pc.Count()) == 0;
            }
        }

        public bool Load(string cd_PG) {
            return this.Load(new LoadCtx(), cd_PG);
        }

        public bool Load(Tornenix.CDM.RootEntityWhere filter) {
            return this.Load(new LoadCtx(), new Tornenix.CDM.RootEntityWhere[] {
                filter
            });
        }

        /// <summary>
        /// Wraps the single code in a PG filter whose PKs holds just that value; loadPG later
        /// converts it with ToDLinqWhere.
        /// </summary>
        public bool Load(LoadCtx loadCtx, string cd_PG) {
            return this.Load(loadCtx, new Tornenix.CDM.RootEntityWhere[] {
                new Tornenix.CDM.RootEntityWhere {
                    RootEntityName = "PG",
                    PKs = new object[] {
                        cd_PG
                    }
                }
            });
        }

        public bool Load(params Tornenix.CDM.RootEntityWhere[] filters) {
            return this.Load(new LoadCtx(), filters);
        }

        /// <summary>
        /// Forces LoadAsNew off, so a LoadCtx reused after LoadAsNew gets the root-name check
        /// again. The DC from CreateRw is disposed as soon as loading returns.
        /// </summary>
        public bool Load(LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters) {
            loadCtx.LoadAsNew = false;
            using (var dc = Tornenix.ERP.DBM.DC.CreateRw(true)) {
                return this.Load(dc, loadCtx, filters);
            }
        }

        public bool LoadAsNew() {
            return this.LoadAsNew(new LoadCtx());
        }

        /// <summary>
        /// Uses the condition 1=0, which is false for every row, as the filter text, so no stored
        /// PG row is expected and the call normally returns false with PG set to an empty list.
        /// </summary>
        public bool LoadAsNew(LoadCtx loadCtx) {
            loadCtx.LoadAsNew = true;
            using (var dc = Tornenix.ERP.DBM.DC.CreateRw(true)) {
                return this.Load(dc, loadCtx, new Tornenix.CDM.RootEntityWhere[] {
                    new Tornenix.CDM.RootEntityWhere {
                        Filter = "1=0"
                    }
                });
            }
        }

        /// <summary>
        /// Null filters count as none. Only filters[0] is checked, and only when LoadAsNew is off:
        /// it must name PG or leave the name null. Next, the first filter that names PG or no
        /// entity is used and the rest are ignored. With no such filter, loadPG falls back to the
        /// where text true. Example: [{RootEntityName=null}, {RootEntityName="PG"}] uses the first
        /// one.
        /// </summary>
        protected virtual bool Load(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters) {
            filters = filters ?? new Tornenix.CDM.RootEntityWhere[0];
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "PG") {
                throw new System.Exception("Property filters[0].RootEntityName must be 'PG' (found '" + filters[0].RootEntityName + "')");
            }
            this.LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => {
                return w.RootEntityName == null || w.RootEntityName == "PG";
            }));
            return !this.Empty;
        }

        /// <summary>
        /// Fills this object from the JSON and then starts change tracking on every loaded PG and
        /// PGRata; it returns false if no PG arrived.
        /// </summary>
        public bool LoadJson(string json) {
            Tornenix.Serialization.Json.PopulateObject(json, this, null);
            this.StartTrackingOnAllLoadedEntities();
            return !this.Empty;
        }

        public void Save(bool validate) {
            this.Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate) {
            using (var rwDc = Tornenix.ERP.DBM.DC.CreateRw(true)) {
                this.Save(rwDc, saveCtx, validate);
            }
        }

        /// <summary>
        /// Entities are attached to rwDc before validation, and SubmitChanges runs only after the
        /// checks pass. A validation failure therefore throws before anything is submitted in this
        /// flow.
        /// </summary>
        protected virtual void Save(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx, bool validate) {
            if (this.saveCalled) {
                throw new System.Exception("Save already called!");
            }
            this.saveCalled = true;
            this.AttachToContext(rwDc, saveCtx);
            if (validate) {
                this.Validate(rwDc, saveCtx);
            }
            this.SubmitChanges(rwDc, saveCtx);
        }

        /// <summary>
        /// Builds a filter that reloads the single held PG by its primary key. It returns null for
        /// an empty list and throws when more than one PG is held; with 3 records the message
        /// reports 3.
        /// </summary>
        public Tornenix.CDM.RootEntityWhere[] BuildRootEntityWhere() {
            var rew = new Tornenix.CDM.RootEntityWhere[] {
                new Tornenix.CDM.RootEntityWhere()
            };
            if (this.PG.Count() == 0) {
                return null;
            }
            if (this.PG.Count() <= 1) {
                rew[0].RootEntityName = "PG";
                rew[0].PKs = this.PG[0].Entity.PKAsObjectArray;
                return rew;
            }
            throw new System.Exception("CDM BuildRootEntityWhere called with multirecord root elements for PG {0}".Merge(this.PG.Count()));
        }

        /// <summary>
        /// The PGRata entry flattens Set_PGRata across every PG, so 2 PGs holding 3 and 1 rates
        /// pass 4 rates to PGRataBase.LoadValidationEntities.
        /// </summary>
        public object LoadValidationEntities() {
            dynamic d = new System.Dynamic.ExpandoObject();
            var entities = this.PG;
            d.PG = PGBase.LoadValidationEntities(entities);
            var entities_2 = entities.SelectMany(e => e.Set_PGRata).ToList();
            d.PGRata = PGRataBase.LoadValidationEntities(entities_2);
            return d;
        }

        protected virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filterPG) {
            this.PG = this.loadPG(dc, loadCtx, filterPG);
        }

        /// <summary>
        /// A null filter becomes the where text true. Children are loaded only after all root rows,
        /// and computed properties are refreshed last, after the children are in place.
        /// </summary>
        private System.Collections.Generic.List<PG> loadPG(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filter) {
            var where_1 = filter == null ? "true" : filter.ToDLinqWhere(dc);
            var list_1 = this.LoadPGEntities(dc, loadCtx, where_1);
            this.loadPGChildren(dc, loadCtx, list_1);
            foreach (var entity_1 in list_1) {
                entity_1.Entity.RefreshComputedProperties();
            }
            return list_1;
        }

        /// <summary>
        /// Virtual hook for fetching root rows for the given where text; the child loading and
        /// refresh in loadPG run on whatever list it returns.
        /// </summary>
        protected virtual System.Collections.Generic.List<PG> LoadPGEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where) {
            return dc.Project<Tornenix.ERP.DBM.PG, PG>(where).ToList();
        }

        private void loadPGChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, System.Collections.Generic.List<PG> entities) {
            foreach (var e in entities) {
                e.LoadChildren(dc, loadCtx);
            }
        }

        /// <summary>
        /// Collects messages from every PG tree, rates included, and throws once with all of them
        /// joined instead of stopping at the first failure.
        /// </summary>
        protected virtual void Validate(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
            var errors = new System.Collections.Generic.List<string>();
            foreach (var e in this.PG) {
                e.ValidateChecks(errors, saveCtx);
            }
            if (errors.Any()) {
                throw new System.Exception("Validation errors: " + errors.Aggregate(','));
            }
        }

        protected virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
            foreach (var t in this.PG) {
                t.AttachToContext(rwDc, saveCtx);
            }
        }

        /// <summary>
        /// Only the DC is submitted here; the entity trees reach it earlier through
        /// AttachToContext.
        /// </summary>
        protected virtual void SubmitChanges(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
            rwDc.SubmitChanges();
        }

        /// <summary>
        /// A null PG list is treated as empty, so this is a no-op before anything is loaded.
        /// </summary>
        public void StartTrackingOnAllLoadedEntities() {
            foreach (var e in this.PG ?? new System.Collections.Generic.List<PG>()) {
                e.StartTracking();
                foreach (var ec in e.Set_PGRata) {
                    ec.StartTracking();
                }
            }
        }

        /// <summary>
        /// Runs a Load with filter false through a fresh Model, which goes through the whole load
        /// path, and discards the result.
        /// </summary>
        void Tornenix.IWarmup.WarmUp() {
            new Model().Load(new Tornenix.CDM.RootEntityWhere {
                            Filter = "false"
                        });
        }
    }
}
