/*
 * Exposes the CFSede model over Web API for loading by key, saving, deleting and generic load/save
 * calls. Every route builds a fresh Model, loads or saves it, and wraps the result in ModelData or
 * ModelWithValidationEntities. Save and delete both go through the private save helper, which
 * checks each entity's ChangeTracker action before calling model.Save and can then reload by the
 * first entity's keys. The Model* endpoints take optional contexts and fall back to the
 * parameterless overloads when they are null.
 */
using Tornenix.Data.Linq;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.Remoting;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.CFSede
{
    [RoutePrefix("Model/CFSede")]
    public class ModelCFSedeController : Tornenix.Web.WebApi.ModelControllerBase {

        // get by pk
        [HttpGet, Route("{cd_CF}/{cd_CFSede}")]
        public IHttpActionResult Load(string cd_CF, string cd_CFSede, bool withVe = false) {
        
            try {
				Model model = new Model();
				model.Load(cd_CF, cd_CFSede);

				if (model.Empty) {
					return NotFound();
				}

				// Validation entities are loaded only when withVe is true; otherwise the response
				// carries null in their place.
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex) {
                // Any failure while loading becomes a 500 with the exception, whereas a missing
                // row is a 404.
                return InternalServerError(ex);
            }
        }

        [HttpPut, Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false) {
            // PUT accepts both inserts and updates, so one route serves create and modify.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete, Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false) {
            // Reload is forced off because a deleted row cannot be read back and would only yield
            // NotFound.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete, Route("{cd_CF}/{cd_CFSede}")]
        public IHttpActionResult Delete(string cd_CF, string cd_CFSede, byte[] ts = null) {
            var model = new Model();
            // Deleting by key builds an entity holding just the keys and the optional Ts, already
            // marked for deletion, so no prior load is needed.
            model.CFSede = new List<CFSede>(new[] { 
                new CFSede {
                    Cd_CF = cd_CF, 
                    Cd_CFSede = cd_CFSede, 
                    Ts = ts,
                    ChangeTracker = new Tornenix.DBM.ChangeTracker {
                        ChangeAction = ChangeAction.Delete,
                    },
                }
            });
            return save(model, true, false, false, ChangeAction.Delete);
        }

        IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes) {

			try {
                // One entity with a missing tracker or a disallowed action rejects the whole
                // request with 400 before anything is saved.
                foreach (var cdmEntity in model.CFSede)
                    if (cdmEntity.ChangeTracker == null || !allowedModes.ToList().Contains(cdmEntity.ChangeTracker.ChangeAction)) {
                        string modes = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        string message = "Resource ChangeTracker.ChangeAction must be "+modes+" for "+Request.Method.ToString()+" method.";
                        return BadRequest(message);
                    }
				model.Save(validate);
			} catch (Tornenix.DBM.ChangeConflictExceptionWithDetails ex) {
				return InternalServerError(ex);
			} catch (Exception ex) {
				return InternalServerError(ex);
			}
            
			if (reload == false) {
				return Ok();
			}

			// Rereads the record by the first entity's keys so the reply shows the stored state,
			// such as a new Ts.
			model.Load(model.CFSede[0].Cd_CF, model.CFSede[0].Cd_CFSede);

			if (model.Empty) {
				return NotFound();
			}

			return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
        }

        [SmartRwRoute(GenerateProxy =false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx) {
            var model = new Model();
            // A null context falls back to the overload that creates its own LoadCtx.
            if (loadCtx == null) 
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);

            return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters) {
            var model = new Model();
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);

            return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload) {
            // "startTracking" allows for concurrency violation checks (compares tracked ts with dbms entity ts)
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            // Without reload, or when nothing is left, the posted model is echoed back with no
            // validation entities.
            if (!reload || model.Empty) {
                return Ok(new ModelWithValidationEntities<Model, object>(model, null));
            }

            // Reuses ModelLoad with the root keys so the saved state is returned in the same shape
            // as a load.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
