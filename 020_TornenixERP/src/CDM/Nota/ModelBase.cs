/*
 * Loads, validates and saves a list of Nota records as one model. Every Load overload ends in the
 * protected Load, which checks the root-entity name, turns the first matching filter into a where
 * clause and projects the rows into Nota wrappers. Save runs once per instance: it attaches each
 * entity to the writable context, optionally gathers validation messages from all entities, then
 * submits. Entities filled from JSON are tracked by StartTrackingOnAllLoadedEntities before they
 * can be saved.
 */
namespace Tornenix.ERP.CDM.Nota
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Dynamic;
    using System.Linq;
    using Tornenix.CDM;
    using Tornenix.DBM;
    using Tornenix.ERP.DBM;
    using Tornenix.Extensions;
    using Tornenix.Serialization;
    using Newtonsoft.Json;

    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        #region ICdmModel Members

        public Type LoadCtxType
        {
            get { return typeof(LoadCtx); }
        }

        public Type SaveCtxType
        {
            get { return typeof(SaveCtx); }
        }

        #endregion

        /// <summary>
        /// Indica se il metodo Save è già stato richiamato su questa istanza di Model.
        /// Questo perchè i metodi Attach e Detach possono essere richiamati una sola volta su una istanza di Model.
        /// Un eventuale secondo utilizzo deve avvenire impartendo prima il comando StartTrackingOnAllLoadedEntities.
        /// </summary>
        private bool saveCalled = false;

        public List<Nota> Nota { get; set; }

        [JsonIgnore]
        public bool Empty
        {
            // A null list and an empty list both count as empty; every Load variant returns the
            // negation of this.
            get { return (this.Nota?.Count() ?? 0) == 0; }
        }

        #region Load

        public bool Load(int id_Nota)
        {
            return this.Load(new LoadCtx(), id_Nota);
        }

        public bool Load(RootEntityWhere filter)
        {
            return this.Load(new LoadCtx(), new RootEntityWhere[] { filter });
        }

        public bool Load(LoadCtx loadCtx, int id_Nota)
        {
            return this.Load(loadCtx, new RootEntityWhere[] { new RootEntityWhere { RootEntityName = "Nota", PKs = new object[] { id_Nota } } });
        }

        public bool Load(params RootEntityWhere[] filters)
        {
            return this.Load(new LoadCtx(), filters);
        }

        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Clearing the flag keeps the root-name check active, even for a context that was used
            // before by LoadAsNew.
            loadCtx.LoadAsNew = false;

            using (var dc = DC.CreateRw())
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
            // Setting the flag skips the root-name check. The filter 1=0 is never true, so Nota
            // becomes an empty list and the call returns false.
            loadCtx.LoadAsNew = true;

            using (var dc = DC.CreateRw())
            {
                return this.Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
            }
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // A null params array is treated as no filters, which later gives a null filter and
            // the where clause true.
            filters = filters ?? new RootEntityWhere[0];

            // Only the first filter is checked. A first filter naming another root, say Articolo,
            // throws, while a null name is accepted as Nota.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "Nota")
            {
                throw new Exception($"Property filters[0].RootEntityName must be 'Nota' (found '{filters[0].RootEntityName}')");
            }

            // Only the first filter whose name is null or Nota drives the query; later ones are
            // ignored.
            this.LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "Nota"));

            return !this.Empty;
        }

        public bool LoadJson(string json)
        {
            // The JSON fills this instance in place, and tracking starts afterwards so a later
            // Save sees the entities.
            Json.PopulateObject(json, this);
            this.StartTrackingOnAllLoadedEntities();
            return !this.Empty;
        }
        #endregion

        #region Save

        public void Save(bool validate)
        {
            this.Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var dc = DC.CreateRw())
            {
                this.Save(dc, saveCtx, validate);
            }
        }

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (this.saveCalled) throw new Exception("Save already called!");

            // The flag is set before attaching, so a Save that fails in attach, validation or
            // submit still blocks any further Save on this instance.
            this.saveCalled = true;

            this.AttachToContext(rwDc, saveCtx);
            // Validation runs after attaching and before submitting, so a validation exception
            // stops the submit.
            if (validate)
            {
                this.Validate(rwDc, saveCtx);
            }
            this.SubmitChanges(rwDc, saveCtx);
        }

        #endregion

        public RootEntityWhere[] BuildRootEntityWhere()
        {
            var result = new RootEntityWhere[1];

            // An empty list yields null rather than an array. More than one record throws, since
            // only one key set can be returned.
            if (this.Nota.Count() == 0)
            {
                return null;
            }
            else if (this.Nota.Count() == 1)
            {
                // The single record's primary key becomes the filter, so passing the result to
                // Load reloads exactly that record.
                result[0] = new RootEntityWhere() { RootEntityName = "Nota", PKs = this.Nota[0].Entity.PKAsObjectArray };
            }
            else
            {
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for Nota {0}".Merge(this.Nota.Count()));
            }

            return result;
        }

        public object LoadValidationEntities()
        {
            dynamic entities = new ExpandoObject();

            entities.Nota = NotaBase.LoadValidationEntities(this.Nota);

            return entities;
        }

        #region Virtual Methods

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterNota)
        {
            this.Nota = this.loadNota(dc, loadCtx, filterNota);
        }

        private List<Nota> loadNota(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // Without a filter the where clause is true, so every Nota row is loaded, as with
            // Load() called with no arguments.
            var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
            var result = this.LoadNotaEntities(dc, loadCtx, where);

            foreach (var e in result) e.Entity.RefreshComputedProperties();

            return result;
        }

        protected virtual List<Nota> LoadNotaEntities(DC dc, LoadCtx loadCtx, string where)
        {
            return dc.Project<DBM.Nota, Nota>(where).ToList();
        }

        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            var messages = new List<string>();

            // Every entity adds to the same list, so one exception reports the problems of all
            // records together.
            foreach (var e in this.Nota)
            {
                e.ValidateChecks(messages, saveCtx);
            }

            if (messages.Any())
            {
                throw new Exception("Validation errors: " + messages.Aggregate(','));
            }
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var e in this.Nota)
            {
                e.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            rwDc.SubmitChanges();
        }

        #endregion

        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is treated as empty.
            foreach (var e in this.Nota ?? new List<Nota>()) e.StartTracking();
        }

        void IWarmup.WarmUp()
        {
            // Runs the whole load path on a fresh Model with a filter that is never true, so no
            // rows are expected.
            new Model().Load(new RootEntityWhere() { Filter = "false" });
        }
    }
}
