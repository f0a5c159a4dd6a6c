/*
 * Holds a list of MG root records with their MGUbicazione children and moves it between the
 * database, JSON and the save pipeline. Each public Load overload builds a LoadCtx and filters,
 * opens a read-write DC for that call, and funnels into the protected Load. That method picks the
 * MG filter and fills MG through loadMG, which queries the roots and then each root's children.
 * Save can run once per instance: it attaches every root and child, optionally validates, then
 * submits. BuildRootEntityWhere turns a single loaded root back into a filter for reloading.
 */
namespace Tornenix.ERP.CDM.MG
{
    using Tornenix.CDM;
    using Tornenix.Data.Linq;
    using Tornenix.DBM;
    using Tornenix.ERP.DBM;
    using Tornenix.Extensions;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Dynamic;
    using System.Linq;

    public abstract class ModelBase : ICdmModel<LoadCtx,SaveCtx>, IWarmup
    {
        /// <summary>
        /// Set on the first Save. A second Save on the same instance throws before it touches the
        /// context.
        /// </summary>
        private bool saveCalled = false;

        /// <summary>
        /// Report the concrete context types this model works with.
        /// </summary>
        public System.Type LoadCtxType { get { return typeof(LoadCtx); } }
        public System.Type SaveCtxType { get { return typeof(SaveCtx); } }
        /// <summary>
        /// Root records. It is null until a load or JSON population, and LoadChildren replaces the
        /// whole list on each load.
        /// </summary>
        public List<Tornenix.ERP.CDM.MG.MG> MG { get; set; }
        #region Metodi e proprietà CDM

        /// <summary>
        /// True when MG is null or has no items. The Load methods return its negation, and it is
        /// kept out of JSON.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool Empty { get { return (this.MG == null ? 0 : this.MG.Count()) == 0; } }

        #region CDM Load methods

        /// <summary>
        /// Load del record MG avente la PK passata come parametro
        /// </summary>
        /// <param name="cd_MG">Valore della chiave privaria dell'MG da caricare</param>
        public bool Load(string cd_MG)
        {
            // Wraps the key in an MG filter whose PKs hold cd_MG, then goes through the context
            // overload.
            return Load(new LoadCtx(), cd_MG);
        }

        /// <summary>
        /// Load di uno o più record in base al filtro passato come parametro.
        /// </summary>
        /// <param name="filter">Filtro ROOT per la selezione degli MG - Equivale a chiamare Load(new RootEntityWhere[] { filter })</param>
        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new RootEntityWhere[] { filter });
        }

        public bool Load(LoadCtx loadCtx, string cd_MG)
        {
            return Load(loadCtx, new RootEntityWhere[]
            {
                new RootEntityWhere() {
                    RootEntityName = "MG",
                    PKs = new object[]  { cd_MG }
                }
            });
        }

        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        /// <summary>
        /// Clears LoadAsNew, because a reused context may still hold true from an earlier LoadAsNew
        /// call. The DC lives only for this call.
        /// </summary>
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            loadCtx.LoadAsNew = false;

            using (DC dc = DC.CreateRw(true))
            {
                return this.Load(dc, loadCtx, filters);
            }
        }




        public bool LoadAsNew()
        {
            return LoadAsNew(new LoadCtx());
        }

        public bool LoadAsNew(LoadCtx loadCtx)
        {
            // The flag travels in loadCtx to the protected Load, where it skips the root-name
            // check, and on to each entity's LoadChildren. The result is !Empty, so it reports
            // whether any root was loaded.
            loadCtx.LoadAsNew = true;

            // Occorre comunque creare un filtro non nullo all'EntitySet Root.
            // Usa il valore "1=0" per non caricare nessun record.

            using (DC dc = DC.CreateRw(true))
            {
                return this.Load(dc, loadCtx, new RootEntityWhere[]
                {
                    new RootEntityWhere() { Filter = "1=0" }
                });
            }
        }




        #endregion



        /// <summary>
        /// Funzione di caricamento
        /// </summary>
        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Null filters become an empty array. The check looks only at filters[0]: when not
            // loading as new, a first filter named for another root, such as "Nazione", throws,
            // while a null name passes.
            filters = filters ?? new RootEntityWhere[] { };
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "MG")
                throw new System.Exception("Property filters[0].RootEntityName must be 'MG' (found '" + filters[0].RootEntityName + "')");

            // Only the first filter whose name is null or MG is used. If there is none, null is
            // passed and loadMG loads without any restriction.
            this.LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "MG"));

            return !this.Empty;
        }

        /// <summary>
        /// Caricamento a partire da un oggetto serializzato
        /// </summary>
        /// <param name="json">Stringa JSON da deserializzare</param>
        public bool LoadJson(string json)
        {
            // Fills this instance from the JSON, then calls StartTracking on every loaded root and
            // child.
            Tornenix.Serialization.Json.PopulateObject(json, this);
            this.StartTrackingOnAllLoadedEntities();

            return !this.Empty;
        }

        #region CDM Save methods

        public void Save(bool validate)
        {
            // A null SaveCtx is passed through. The MG and MGUbicazione validation and attach
            // methods only forward it.
            this.Save((SaveCtx)null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (DC dc = DC.CreateRw(true))
            {
                this.Save(dc, saveCtx, validate);
            }
        }

        #endregion



        /// <summary>
        /// Funzione di salvataggio
        /// </summary>
        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            // This guard makes Save single-use per instance. The flag is set before any work, so
            // even a failed save blocks a retry on the same object.
            if (this.saveCalled)
                throw new System.Exception("Save already called!");

            this.saveCalled = true;

            // The order is attach, optional validation, then submit. A validation failure throws
            // after attaching but before anything is submitted.
            this.AttachToContext(rwDc, saveCtx);

            if (validate)
                this.Validate(rwDc, saveCtx);

            this.SubmitChanges(rwDc, saveCtx);
        }

        ///<summary>
        ///Costruisce un array di Where Expressions, idoneo ad individuare i record correntemente caricati nel modello.
        ///</summary>
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            // Zero roots yields null, and more than one root throws, because only one root's PKs
            // fit in the single filter. With exactly one root, for example Cd_MG "M01", the filter
            // is named MG and carries that root's PK array.
            RootEntityWhere[] filters = new RootEntityWhere[1];

            if (this.MG.Count() == 0)
                return null;

            if (this.MG.Count() != 1)
                throw new System.Exception("CDM BuildRootEntityWhere called with multirecord root elements for MG {0}".Merge(this.MG.Count()));

            filters[0] = new RootEntityWhere()
            {
                RootEntityName = "MG",
                PKs = this.MG[0].Entity.PKAsObjectArray
            };
            return filters;
        }

        /// <summary>
        /// Carica un oggetto ExpandoObject con le entità necessarie per la validazione del modello dal lato WEB (e non il Service)
        /// </summary>
        /// <returns>Vedi <code>ExpandoObject</code></returns>
        public dynamic LoadValidationEntities()
        {

            // Builds an object with an MG member made from the roots and an MGUbicazione member
            // made from all children of all roots, flattened into one list. Both static builders
            // return empty objects.
            dynamic oVe = new ExpandoObject();

            var hasMG = this.MG;
            oVe.MG = MGBase.LoadValidationEntities(hasMG);
            var hasMGUbicazione = (from emg in hasMG
                                  from ch in emg.Set_MGUbicazione
                                  select ch).ToList();
            oVe.MGUbicazione = MGUbicazione.LoadValidationEntities(hasMGUbicazione);
            return oVe;
        }
        #endregion Metodi e proprietà CDM



        /// <summary>
        /// Replaces MG with the freshly loaded list, discarding any roots loaded earlier.
        /// </summary>
        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterMG)
        {
            this.MG = loadMG(dc, loadCtx, filterMG);
        }

        #region Metodi di load per i singoli EntitySet di livello root
        private List<Tornenix.ERP.CDM.MG.MG> loadMG(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A null filter becomes the where string "true", so every MG row is loaded. Otherwise
            // the filter is turned into a where string for this context.
            string dcWhere = filter == null ? "true" : filter.ToDLinqWhere(dc);
            
            List<Tornenix.ERP.CDM.MG.MG> entities = this.LoadMGEntities(dc, loadCtx, dcWhere);

            // Children are loaded with one query per root, before computed properties are
            // refreshed on the roots.
            this.loadMGChildren(dc, loadCtx, entities);

            foreach (Tornenix.ERP.CDM.MG.MG e in entities)
                e.Entity.RefreshComputedProperties();

            return entities;
        }

        /// <summary>
        /// Override point for the root query. The default projects the matching DBM MG rows into
        /// CDM MG objects.
        /// </summary>
        protected virtual List<Tornenix.ERP.CDM.MG.MG> LoadMGEntities(DC dc, LoadCtx loadCtx, string where)
        {
            return dc.Project<Tornenix.ERP.DBM.MG, Tornenix.ERP.CDM.MG.MG>(where).ToList();
        }

        private void loadMGChildren(DC dc, LoadCtx loadCtx, List<Tornenix.ERP.CDM.MG.MG> entities)
        {
            foreach (Tornenix.ERP.CDM.MG.MG e in entities)
                e.LoadChildren(dc, loadCtx);
        }
        #endregion

        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            // Collects messages from every root and its children into one list. Any message aborts
            // the save with an exception that carries them all.
            List<string> messages = new List<string>();
            foreach (var em in this.MG)
                em.ValidateChecks(messages, saveCtx);

            if (messages.Any())
                throw new System.Exception("Validation errors: " + messages.Aggregate(','));
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Each root attaches itself and then its children.
            foreach (var e in this.MG)
                e.AttachToContext(rwDc, saveCtx);
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // A single SubmitChanges call writes all attached changes on the context opened by
            // Save.
            rwDc.SubmitChanges();
        }

        /// <summary>
        /// Avvia il tracking di tutte le entità caricate, a partire dalle RootEntities e navigando nelle relazioni figlie.
        /// </summary>
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null MG is treated as an empty list. Each root starts tracking before its
            // children.
            foreach (var eMG in this.MG ?? new List<Tornenix.ERP.CDM.MG.MG>())
            {
                eMG.StartTracking();
                foreach (var cMGUbicazione in eMG.Set_MGUbicazione)
                {
                    cMGUbicazione.StartTracking();
                }
            }
        }
        /// <summary>
        /// Runs a throwaway load on a separate Model, so this instance's MG list and saveCalled
        /// flag are left unchanged.
        /// </summary>
        void IWarmup.WarmUp() {
            // dummy call to force cache creation
            new Model().Load(new Tornenix.CDM.RootEntityWhere[]{
                new Tornenix.CDM.RootEntityWhere
                {
                    Filter = "false"
                }
            });
        }
    }
}
