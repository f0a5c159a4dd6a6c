/*
 * Loads, validates and saves CGConto records through a model that holds a list of root entities,
 * each wrapping a DBM.CGConto, and exposes that model over Web API routes. Loading opens a
 * read-write DC, picks one RootEntityWhere filter, projects matching rows and refreshes their
 * computed properties. Saving runs once per model instance: it attaches every root, optionally
 * validates all of them, then submits in a single call. The controller checks each root's
 * ChangeTracker action against the actions the HTTP verb allows before saving, then optionally
 * reloads by primary key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Dynamic;
using System.Data.Linq;
using System.Runtime.Serialization;

using Newtonsoft.Json;
using System.Web.Http;

using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;
using Tornenix.Serialization;
using Tornenix.CDM;
using Tornenix.Web.WebApi;
using Tornenix.Remoting;

namespace Tornenix.ERP.CDM.CGConto
{
    //- Model ------------------------------------------------------------------
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
    {
        /// <summary>
        /// Reports the concrete context types through the non-generic ICdmModel surface.
        /// </summary>
        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } } 



        /// <summary>
        /// Null until a load or deserialization sets it, which is why Empty and
        /// StartTrackingOnAllLoadedEntities guard against null.
        /// </summary>
        public List<CGConto> CGConto { get; set; }
        [JsonIgnoreAttribute] public bool Empty
        {
            // True for both a null list and an empty one: null gives 0 through the ?? fallback, so
            // Empty is true.
            get { return (CGConto?.Count() ?? 0) == 0; }
        }

        public bool Load(String cd_CGConto)
        {
            return Load(new LoadCtx(), cd_CGConto);
        }
        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), filter);
        }
        public bool Load(LoadCtx loadCtx, String cd_CGConto)
        {
			// Names CGConto as the root so the root-name check in the protected Load passes, and
			// uses the key as the only primary-key value.
			return Load(loadCtx, new RootEntityWhere
				{ 
					RootEntityName = "CGConto",
					PKs = new Object[] { cd_CGConto }
				});
        }
        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Mutates the caller's context, so a context that was reused after LoadAsNew goes back
            // to normal loading with the root-name check active.
            loadCtx.LoadAsNew = false;
            // The context exists only for this call; the loaded list stays on the model after the
            // context is disposed.
            using (DC dc = DC.CreateRw(true))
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

            using (DC dc = DC.CreateRw(true))
            {
                // The condition 1=0 never holds, so no stored rows match and, unless an override
                // adds entities, the method returns false.
                return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
            }
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // With null filters, FirstOrDefault below gives null and loadCGConto falls back to the
            // where "true", loading every row.
            filters = filters ?? new RootEntityWhere[] { };

            // Checks only the first filter, and only when it names a root; during LoadAsNew the
            // check is skipped.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CGConto")
                throw new Exception("Property filters[0].RootEntityName must be 'CGConto' (found '" + filters[0].RootEntityName + "')");

            // Uses only the first filter whose root name is null or CGConto; any further filters
            // are ignored, so passing two CGConto filters applies just the first.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CGConto"));

            return !Empty;
        }

        public bool LoadJson(String json)
        {
            // Note: internal property ChangeTracking is kept in json deserializzation for RW client
            //       and ChangeTracker is used when model is saved
            Json.PopulateObject(json, this);
            // Runs after PopulateObject so that StartTracking is called on every root the json
            // produced.
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }

        public void Save(bool validate)
        {
            // Passes a null SaveCtx, which reaches AttachToContext and ValidateChecks unchanged.
            Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (DC dc = DC.CreateRw(true))
            {
                Save(dc, saveCtx, validate);
            }
        }

        /// <summary>
        /// Set before any work, so a Save that throws still blocks a second Save on the same
        /// instance; a new Model is needed to retry.
        /// </summary>
        private bool saveCalled = false;
        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
                throw new Exception("Save already called!");

            saveCalled = true;

            // Attach, then validate, then submit: a validation exception stops the method before
            // SubmitChanges, so nothing is written.
            AttachToContext(rwDc, saveCtx);

            if (validate)
                Validate(rwDc, saveCtx);

            SubmitChanges(rwDc, saveCtx);
        }

        public RootEntityWhere[] BuildRootEntityWhere()
        {
            var where = new RootEntityWhere[1];
	
			// No roots gives null rather than a filter; more than one root throws, because the
			// result addresses a single record by primary key.
			if (CGConto.Count() == 0)
	            return null;

			if (CGConto.Count() != 1)
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CGConto {0}".Merge(CGConto.Count()));
 
            where[0] = new RootEntityWhere
                {
                    RootEntityName = "CGConto",
                    PKs = CGConto[0].Entity.PKAsObjectArray
                };
		
            return where;
        }

        public dynamic LoadValidationEntities()
        {
            dynamic ves = new ExpandoObject();
            // The returned expando always has a CGConto member; in this class it is an empty
            // expando.
            ves.CGConto=CGContoBase.LoadValidationEntities(CGConto);

            return ves;
        }

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCGConto)
        {
                this.CGConto = loadCGConto(dc, loadCtx, filterCGConto);            
        }


        private List<CGConto> loadCGConto(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A null filter becomes the where "true", matching every row.
            var where = filter != null ? filter.ToDLinqWhere(dc) : "true";

            //- Entities ---------
            var records = LoadCGContoEntities(dc, loadCtx, where);

            // Calls RefreshComputedProperties on the DBM entity behind each projected record
            // before the list is returned.
            foreach (var rec in records)
                rec.Entity.RefreshComputedProperties();

            return records;
        }

        protected virtual List<CGConto> LoadCGContoEntities(DC dc, LoadCtx loadCtx, String where)
        {
            // Projects DBM.CGConto rows matching the dynamic where string into CGConto objects;
            // virtual so a subclass can change the query.
            return dc.Project<DBM.CGConto, CGConto>(where).ToList();
        }

        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            var validationMessages = new List<String>();
            foreach (var root in CGConto)
	            root.ValidateChecks(validationMessages, saveCtx);
 
            // Every root is checked before throwing, so one exception carries all messages, joined
            // with commas.
            if (validationMessages.Any())
                throw new Exception("Validation errors: " + validationMessages.Aggregate(','));
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var root in CGConto)
                root.AttachToContext(rwDc, saveCtx);
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // One SubmitChanges writes every change attached to this context together.
            rwDc.SubmitChanges();
        }


        public void StartTrackingOnAllLoadedEntities()
        {
            // Treats a null list as empty, so calling this before any load is harmless.
            foreach (var root in CGConto ?? new List<CGConto>())
                root.StartTracking();
        }

        void IWarmup.WarmUp()
        {
            // Runs the whole load path on a throwaway model with a filter that is always false, so
            // no rows are expected.
            new Model().Load(new RootEntityWhere { Filter = "false" });
        }
    }        

    //- CGConto Model ---------------------------------------------------------------
    public abstract class CGContoBase : CdmEntity<DBM.CGConto> 
    {
        // Properties -----------------------------
        public String Cd_CGConto { get { return Entity.Cd_CGConto; } set { Entity.Cd_CGConto = value; } }
        /// <summary>
        /// Properties hold no state of their own; reads and writes go straight to the wrapped DBM
        /// entity.
        /// </summary>
        public String Descrizione { get { return Entity.Descrizione; } set { Entity.Descrizione = value; } }
        public Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }

        public virtual void OnJsonDeserialized(StreamingContext context)
        {
            // User code
        }

        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            // Cd_CGConto is adjusted with an extra argument of 12, Descrizione without it, before
            // the overridable hook runs.
            Cd_CGConto = AdjustValue(Cd_CGConto, false, 12); 
            Descrizione = AdjustValue(Descrizione, false); 

            OnJsonDeserialized(context);
        }

        // Utils ------------------------------------
        public CGConto GetOriginalEntity()
        {
            return GetOriginalEntity<CGConto>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<CGContoBase, T>> lamdba)
        {
            // Forwards the member-selecting expression to the generic base helper with CGContoBase
            // as the entity type.
            return GetMemberOriginalValue<CGContoBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<CGContoBase, T>> lamdba)
        {
            return IsMemberModified<CGContoBase, T>(lamdba);
        }
      
        // Constructors -----------------------------
        public CGContoBase() 
            : base()
        {
            // Entity is set before initialize so initialization code can rely on it.
            Entity = new DBM.CGConto();
            initialize();
        }
        
        public CGContoBase(DBM.CGConto dbmEntity) 
            : base()
        {
            // Wraps the given DBM entity itself rather than creating a new one.
            Entity = dbmEntity;
            initialize();
        }

        void initialize()
        {
        }

		// Static Utils -----------------------
		public static dynamic LoadValidationEntities(List<CGConto> entities)        
		{
             return new ExpandoObject();
        }
		
		// CDM self properties validation
        public virtual List<String> ValidateChecks(List<String> messages, Tornenix.ERP.CDM.CGConto.SaveCtx saveCtx)
        {
        	// A null list is replaced, so callers may pass null and read the returned list;
        	// Model.Validate passes its own list and ignores the return value.
        	messages = messages ?? new List<String>();

            Entity.ValidateCheck_CK_CGConto_Cd_CGConto(messages);
                
            return messages;
        }
		
        // CDM standard function met pattern to Attach entity to database context substituting client values with originals in concurrency scenario
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            Entity.AttachToContext(rwDc, false);
        }		
    }

    //- Controller ------------------------------------------------------------
    [RoutePrefix("Model/CGConto")]
    public class ModelCGContoController : ModelControllerBase
    {
        /// <summary>
        /// Answers 404 when no row has the key; withVe adds validation entities to the response.
        /// </summary>
        [HttpGet][Route("{cd_CGConto}")]
        public IHttpActionResult Load(
            String cd_CGConto, 
            Boolean withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(cd_CGConto);

                if (model.Empty)
                    return NotFound();

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch(Exception Ex)
            {
                return InternalServerError(Ex);
            }
        }

        [HttpPut][Route("")]
        public IHttpActionResult Save(
            [FromBody] Model model,
            Boolean validate = true,
            Boolean reload = true,
            Boolean withVe = false)
        {
            // PUT accepts only roots marked Insert or Update.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete][Route("")]
        public IHttpActionResult Delete(
            [FromBody] Model model,
            Boolean validate = true,
            Boolean reload = true,
            Boolean withVe = false)
        {
            // Reload is forced to false for deletes, so the reload argument has no effect here.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete][Route("{cd_CGConto}")]
        public IHttpActionResult Delete(
            String cd_CGConto,
            byte[] ts = null)
        {       
            // Builds a one-root model from the key and Ts alone, marked for deletion; validation
            // still runs on it, with only those two values set.
            var model = new Model
            {
                CGConto = new List<CGConto>
                    {
                        new CGConto
                        {
                            Cd_CGConto = cd_CGConto,
							Ts = ts,
                            ChangeTracker = new ChangeTracker 
                            {
                                ChangeAction = ChangeAction.Delete
                            }
                        }
                    }
            };

            return save(model, validate: true, reload: false, withVe: false, allowedModes: ChangeAction.Delete);
        }

        private IHttpActionResult save(
            Model model,
            Boolean validate,
            Boolean reload,
            Boolean withVe,
            params ChangeAction[] allowedModes)
        {
            try
            {
                // Every root must have a ChangeTracker with an allowed action; the first failing
                // root ends the request with 400 before anything is saved.
                foreach (var root in model.CGConto)
                {
                    if (root.ChangeTracker == null || !allowedModes.ToList().Contains(root.ChangeTracker.ChangeAction))
                    {
                        var ma = allowedModes.Select(a => $"ChangeAction.{a}").Aggregate(" or ");
                        var msg = $"Resource ChangeTracker.ChangeAction must be {ma} for {Request.Method.ToString()} method.";
                        return BadRequest(msg);
                    }
                }

                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails ccEx)
            {
                return InternalServerError(ccEx);
            }
            catch (Exception Ex)
            {
                return InternalServerError(Ex);
            }

            if (reload)
            {
                // Reloads using only the first root's key, replacing the model's list; saveCalled
                // stays set, so this instance cannot be saved again.
                model.Load(model.CGConto[0].Cd_CGConto);

                if (model.Empty)
                    return NotFound();

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }

            return Ok();
        }


        //- loadAsNew ----------------------------------
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            // With no context given, the overload without a context creates a fresh LoadCtx.
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);

            // Validation entities are always included here, unlike the GET route.
            return Ok(new { model, ves = model.LoadValidationEntities() });
        }

        //- ModelLoad -----------------------------------------------
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            var model = new Model();
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);

            return Ok(new { model, ves = model.LoadValidationEntities() });
        }

        //- ModelSave -----------------------------------------------
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, Boolean validate, Boolean reload)
        {
            // The model comes from the request body, so tracking starts on its roots before
            // saving.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            // Without a reload, or when nothing is left, the saved model is returned with null
            // validation entities.
            if (!reload || model.Empty)
                return Ok(new { model, ves = (object)null });
 
			// Passes the SaveCtx as the LoadCtx, which resets its LoadAsNew flag;
			// BuildRootEntityWhere throws when there is more than one root.
			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
