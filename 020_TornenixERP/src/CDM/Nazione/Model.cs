/*
 * Reads country rows from the database into a list of wrapper entities and writes changes back.
 * Every public Load overload ends in the protected Load. That method checks the root name of the
 * first filter and uses the first filter aimed at Nazione, or one with no name. It turns that
 * filter into a where string and projects the rows into wrappers, refreshing their computed
 * properties. Save attaches each wrapper to a read-write context, optionally runs the entity
 * checks and then submits, and a model instance accepts only one Save call. NazioneBase passes
 * each column straight through to its DBM entity and adjusts the code and description after JSON
 * deserialization.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Tornenix;
using Tornenix.Extensions;
using DBM = Tornenix.ERP.DBM;
using Newtonsoft.Json;
using Serialization = Tornenix.Serialization;
using Remoting = Tornenix.Remoting;
using System.Diagnostics.CodeAnalysis;

namespace Tornenix.ERP.CDM.Nazione
{
    using CDM = Tornenix.CDM;

    /// <summary>
    /// The LoadAsNew flag is skipped by JSON, so a client cannot send it; only the load methods of
    /// the model set it.
    /// </summary>
    public class LoadCtx : CDM.CdmLoadSaveCtx
    {
        /// <summary>If true, then LoadAsNew method was called instead of Load</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    /// <summary>
    /// Adds no members, but because it derives from LoadCtx a save context can be passed wherever a
    /// load context is accepted.
    /// </summary>
    public class SaveCtx : LoadCtx
    {
    }

    /// <summary>Nazione Model. Use for send and receive data to CDM server and client and for deserialize the message.</summary>
    public class Model : ModelBase
    {
    }

    /// <summary>Nazione CdmEntity. Can be used as filter in controller for load or save.</summary>
    public class Nazione : NazioneBase
    {
        public Nazione() { }
        /// <summary>
        /// Wraps an existing DBM row instead of creating a new empty one.
        /// </summary>
        public Nazione(DBM.Nazione dbmEntity) : base(dbmEntity) { }
    }

    /// <summary>CDM for table Nazione</summary>
    public abstract class ModelBase : CDM.ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        /// <summary>
        /// Set on the first Save and never cleared, so a second Save on the same instance throws,
        /// even if the first one failed partway.
        /// </summary>
        private bool saveCalled;

        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        /// <summary>Resource for the Nazione rootEntity</summary>
        public List<Nazione> Nazione { get; set; }

        /// <summary>True if the model is empty</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool Empty { get { return (Nazione?.Count() ?? 0) == 0; } }


        /// <summary>Load data from database using the supplied key(s)</summary>
        public bool Load(string cd_Nazione)
        {
            return Load(new LoadCtx(), cd_Nazione);
        }


        /// <summary>Load data from database using the supplied filter</summary>
        public bool Load(CDM.RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new CDM.RootEntityWhere[] { filter });
        }


        /// <summary>Load data from database using the supplied context and key(s)</summary>
        public bool Load(LoadCtx loadCtx, string cd_Nazione)
        {
            // The key becomes the single primary-key value of a filter named "Nazione", which the
            // protected Load accepts.
            return Load(loadCtx, new CDM.RootEntityWhere[] { new CDM.RootEntityWhere { RootEntityName = "Nazione", PKs = new object[] { cd_Nazione } } });
        }


        /// <summary>Load data from database using the supplied filter(s)</summary>
        public bool Load(params CDM.RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        /// <summary>Load data from database using the supplied filter(s) and context</summary>
        public bool Load(LoadCtx loadCtx, params CDM.RootEntityWhere[] filters)
        {
            // Cleared here because the caller may reuse a context that was used for LoadAsNew;
            // otherwise the root-name check would be skipped.
            loadCtx.LoadAsNew = false;
            // The read-write context lives only for this load; the loaded list stays on the model
            // after the context is disposed.
            using (var dc = DBM.DC.CreateRw(true))
            {
                return Load(dc, loadCtx, filters);
            }
        }


        /// <summary>Load a new instance of Model, with possible default values</summary>
        public bool LoadAsNew()
        {
            return LoadAsNew(new LoadCtx());
        }

        /// <summary>Load a new instance of Model, with possible default values</summary>
        public bool LoadAsNew(LoadCtx loadCtx)
        {
            // Set before loading so the protected Load skips its root-name check.
            loadCtx.LoadAsNew = true;
            using (var dc = DBM.DC.CreateRw(true))
            {
                // "1=0" matches no rows, so Nazione ends up as an empty list and the method
                // returns false.
                return Load(dc, loadCtx, new CDM.RootEntityWhere[] { new CDM.RootEntityWhere { Filter = "1=0" } });
            }
        }


        protected virtual bool Load(DBM.DC dc, LoadCtx loadCtx, params CDM.RootEntityWhere[] filters)
        {
            // A null array is treated as no filters. FirstOrDefault then yields null, and
            // loadNazione falls back to "true", which loads every row.
            filters = filters ?? new CDM.RootEntityWhere[0];
            // Only the first filter is checked, and a null name passes. For example, a first
            // filter named "Other" throws, unless this is a LoadAsNew call.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "Nazione") throw new Exception($"Property filters[0].RootEntityName must be 'Nazione' (found '{filters[0].RootEntityName}')");

            // Later filters are ignored. Only the first one whose name is null or "Nazione"
            // reaches the query.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "Nazione"));

            // True when at least one row was loaded.
            return !Empty;
        }


        public bool LoadJson(string json)
        {
            // Merges the JSON into this instance, then starts change tracking on the records so
            // that a later Save can see what changed.
            Serialization.Json.PopulateObject(json, this);
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }


        public void Save(bool validate)
        {
            // A null save context is passed on to attaching, validation and the per-entity checks.
            Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var rwDc = DBM.DC.CreateRw(true))
            {
                Save(rwDc, saveCtx, validate);
            }
        }


        protected virtual void Save(DBM.DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled) throw new Exception("Save already called!");
            saveCalled = true;
            // Steps run as attach, then optional validation, then submit. A validation error
            // therefore throws before SubmitChanges, and the flag above is already set.
            AttachToContext(rwDc, saveCtx);
            if (validate) Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }


        public CDM.RootEntityWhere[] BuildRootEntityWhere()
        {
            var result = new CDM.RootEntityWhere[1];
            // An empty list returns null instead of an array.
            if (Nazione.Count() == 0) return null;
            // Only a single root record can be turned into a reload filter. Two records, for
            // example, throw with the count in the message.
            if (Nazione.Count() != 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for Nazione {0}".Merge(Nazione.Count()));
            // The filter carries the loaded row's primary-key values, so a reload fetches that
            // same row.
            result[0] = new CDM.RootEntityWhere { RootEntityName = "Nazione", PKs = Nazione[0].Entity.PKAsObjectArray }; ;
            return result;
        }


        public dynamic LoadValidationEntities()
        {
            dynamic validationEntities = new ExpandoObject();

            var dynNazione = Nazione;
            // The result has one Nazione property filled by NazioneBase.LoadValidationEntities,
            // which currently returns an empty object.
            validationEntities.Nazione = NazioneBase.LoadValidationEntities(dynNazione);

            return validationEntities;
        }

        #region Core loading methods ------------------------------------------------------------

        protected virtual void LoadChildren(DBM.DC dc, LoadCtx loadCtx, CDM.RootEntityWhere filterNazione)
        {
            // Replaces the whole list; records held from before are dropped.
            Nazione = loadNazione(dc, loadCtx, filterNazione);
        }


        private List<Nazione> loadNazione(DBM.DC dc, LoadCtx loadCtx, CDM.RootEntityWhere filter)
        {
            // With no filter, the where string is "true", so every row is loaded.
            var where = filter != null ? filter.ToDLinqWhere(dc) : "true";

            var data = LoadNazioneEntities(dc, loadCtx, where);

            //Refresh Computed Properties
            foreach (var r in data) { r.Entity.RefreshComputedProperties(); }

            return data;
        }

        protected virtual List<Nazione> LoadNazioneEntities(DBM.DC dc, LoadCtx loadCtx, string where)
        {
            // Virtual, so a subclass can change how rows are queried and projected for a given
            // where string.
            return dc.Project<DBM.Nazione, Nazione>(where).ToList();
        }

        #endregion Core loading methods ---------------------------------------------------------


        #region Core save methods ---------------------------------------------------------------

        protected virtual void Validate(DBM.DC rwDc, SaveCtx saveCtx)
        {
            var messages = new List<string>();

            // Every record adds its messages to one shared list, so a single exception reports all
            // failures.
            foreach (var r in Nazione) { r.ValidateChecks(messages, saveCtx); }

            // Nothing is submitted when any message exists, because the throw happens before
            // SubmitChanges.
            if (messages.Any()) throw new Exception("Validation errors: " + messages.Aggregate(','));
        }


        protected virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx)
        {
            foreach (var r in Nazione) r.AttachToContext(rwDc, saveCtx);
        }


        protected virtual void SubmitChanges(DBM.DC rwDc, SaveCtx saveCtx)
        {
            rwDc.SubmitChanges();
        }


        # endregion Core save methods -------------------------------------------------------------

        public void StartTrackingOnAllLoadedEntities()
        {

            // A null list is handled as empty, so a model that was never loaded does not throw
            // here.
            foreach (var r in Nazione ?? new List<Nazione>()) r.StartTracking();

        }


        void IWarmup.WarmUp()
        {
            // Runs a load on a fresh model with "false", which matches no rows, so the load path
            // is exercised without reading data.
            new Model().Load(new CDM.RootEntityWhere[] { new CDM.RootEntityWhere { Filter = "false" } });
        }


    }

    /// <summary>CdmEntity for table Nazione</summary>
    public abstract class NazioneBase : CDM.CdmEntity<DBM.Nazione>
    {
        /// <summary>
        /// Each property reads and writes the wrapped DBM entity directly; the wrapper keeps no
        /// copy of the values.
        /// </summary>
        public string Cd_Nazione
        {
            get { return Entity.Cd_Nazione; }
            set { Entity.Cd_Nazione = value; }
        }
        public string Descrizione
        {
            get { return Entity.Descrizione; }
            set { Entity.Descrizione = value; }
        }
        public bool Euro
        {
            get { return Entity.Euro; }
            set { Entity.Euro = value; }
        }
        public System.Data.Linq.Binary Ts
        {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
        }
        public bool UE
        {
            get { return Entity.UE; }
            set { Entity.UE = value; }
        }


        /// <summary>Partial method for deserialization. You can use this method with custom code in a partial class.</summary>
        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Used by T4 Template")]
        public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
        }


        /// <summary>This method is invoked just after reading from Json data</summary>
        [System.Runtime.Serialization.OnDeserialized]
        internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
        {
            // After deserialization, code and description go through AdjustValue, the code with
            // the extra argument 2. The other columns are kept as received.
            Cd_Nazione = AdjustValue(Cd_Nazione, false, 2);
            Descrizione = AdjustValue(Descrizione, false);


            // The custom hook runs after the adjustment, so it sees the adjusted values.
            OnJsonDeserialized(context);
        }


        /// <summary>Get the original entity loaded from the database before modifications</summary>
        public Nazione GetOriginalEntity()
        {
            return GetOriginalEntity<Nazione>();
        }

        /// <summary>Get the original value from the loaded object before modification.</summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<NazioneBase, T>> lamdba)
        {
            return GetMemberOriginalValue<NazioneBase, T>(lamdba);
        }

        /// <summary>Test if a member of the resource is modified</summary>
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<NazioneBase, T>> lamdba)
        {
            return IsMemberModified<NazioneBase, T>(lamdba);
        }

        /// <summary>Construct a new Model</summary>
        public NazioneBase()
        {
            // Starts with a new, empty DBM row.
            Entity = new DBM.Nazione();
            initialize();
        }


        /// <summary>Construct a new Model for the dbmEntity</summary>
        public NazioneBase(DBM.Nazione dbmEntity)
        {
            Entity = dbmEntity;
            initialize();
        }


        private void initialize()
        {
        }

        public static object LoadValidationEntities(List<Nazione> entities)
        {
            // Ignores the entities and always returns an empty object.
            return new ExpandoObject();
        }

        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced, so callers can pass null and use the returned list.
            messages = messages ?? new List<string>();
			// Runs the check for the Cd_Nazione column on the DBM entity, which adds any failure
			// to messages.
			Entity.ValidateCheck_CK_Nazione_Cd_Nazione(messages);
            return messages;
        }


        public virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx)
        {
            // Attaches the underlying DBM row to the read-write context used by Save.
            Entity.AttachToContext(rwDc, false);
        }


    }
}
