/*
 * Exposes the ARClasse2 model over Web API: a GET by its two key parts, a PUT for inserts and
 * updates, two DELETE forms, and RPC actions for load-as-new, load by filters and save. The REST
 * write actions all pass through the private save method. It rejects the request unless every
 * entity's ChangeTracker action is one the HTTP verb allows, then saves the model and optionally
 * reloads it by the first entity's keys. Responses wrap the model in ModelData, and validation
 * entities are included only when withVe is true.
 */
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO.Compression;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.CDM.ARClasse2
{
	/// <summary>
	/// Entity <see cref="ARClasse2"/> (table <c>ARClasse2</c>)
	/// </summary>
	[RoutePrefix("Model/ARClasse2")]
    public class ModelARClasse2Controller : ModelControllerBase
	{
		//
		// GET
		//

        [HttpGet]
        [Route("{cd_ARClasse1}/{cd_ARClasse2}")]
        public IHttpActionResult Load(string cd_ARClasse1, string cd_ARClasse2, bool withVe = false)
        {
            // Any exception during loading is answered with a 500 that carries the exception.
            try
            {
                var model = new ERP.CDM.ARClasse2.Model();
                model.Load(cd_ARClasse1, cd_ARClasse2);
                // An empty model is answered with 404.
                if (model.Empty) return NotFound();

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}
		}
		
		//
		// PUT
		//

        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody] ERP.CDM.ARClasse2.Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// PUT accepts only entities marked Insert or Update; any other action gets a 400.
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		//
		// DELETE
		//

        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody] ERP.CDM.ARClasse2.Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // The reload argument is overridden with false, because reloading a deleted key would
            // find nothing.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete]
        [Route("{cd_ARClasse1}/{cd_ARClasse2}")]
        public IHttpActionResult Delete(string cd_ARClasse1, string cd_ARClasse2, byte[] ts = null)
        {
            var model = new ERP.CDM.ARClasse2.Model();
			// Builds a single Delete-marked entity from the route keys and the optional timestamp
			// bytes.
			model.ARClasse2 = new List<ARClasse2> { new ARClasse2 { Cd_ARClasse1 = cd_ARClasse1, Cd_ARClasse2 = cd_ARClasse2, Ts = ts, ChangeTracker = new Tornenix.DBM.ChangeTracker { ChangeAction = ChangeAction.Delete } } };
            // This form always validates, never reloads and never returns validation entities.
            return save(model, true, false, false, ChangeAction.Delete);
        }

        private IHttpActionResult save(ERP.CDM.ARClasse2.Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var entity in model.ARClasse2)
                {
                    // A missing ChangeTracker counts as a disallowed action, and the method
                    // returns on the first such entity before anything is saved.
                    if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
                    {
                        string modes = allowedModes.Select(a => "ChangeAction." + a).Aggregate(" or ");
                        string msg = "Resource ChangeTracker.ChangeAction must be " + modes + " for " + Request.Method + " method.";
                        return BadRequest(msg);
                    }
                }

                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails error)
            {
                return InternalServerError(error);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
            
            // Reloading happens only after a successful save and uses the keys of the first entity
            // in the list.
            if (reload)
            {
                model.Load(model.ARClasse2[0].Cd_ARClasse1, model.ARClasse2[0].Cd_ARClasse2);
                if (model.Empty) return NotFound();
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            return Ok();
        }

        #region WebApi rpc

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new ERP.CDM.ARClasse2.Model();
            // A null context falls back to the overload that creates a default LoadCtx.
            if (loadCtx == null) model.LoadAsNew(); else model.LoadAsNew(loadCtx);
            return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            var model = new ERP.CDM.ARClasse2.Model();
            if (loadCtx == null) model.Load(filters); else model.Load(loadCtx, filters);
            return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });

        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // The model arrives bound from the request body, so tracking is started here before
            // the save.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null) model.Save(validate); else model.Save(saveCtx, validate);
            // Without a reload, or when the model is empty, the saved model is returned as it is,
            // with null validation entities.
            if (!reload || model.Empty) return Ok(new { Model = model, ValidationEntities = (object)null });
            // Reloads through ModelLoad with filters built from the saved model and the same
            // context.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }

        #endregion
	}
}
