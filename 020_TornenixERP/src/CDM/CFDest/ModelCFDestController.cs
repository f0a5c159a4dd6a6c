/*
 * Exposes the CFDest model over Web API under Model/CFDest: GET by the two key codes, PUT and
 * DELETE with a model body, DELETE by key, and three SmartRw routes that load and save with
 * explicit contexts. Body-based writes go through save, which rejects the request if any entity's
 * ChangeTracker action is not allowed for the verb, saves, and can reload the first entity by its
 * keys to return current data. Exceptions become 500 responses and empty loads become 404.
 */
namespace Tornenix.ERP.CDM.CFDest
{
    using System;
    using System.Linq;
    using System.Data;
    using System.Data.Linq;
    using Tornenix.CDM;
    using Tornenix.DBM;
    using Tornenix.ERP.DBM;
    using Tornenix.Extensions;
    using Tornenix.Reflection;
    using Tornenix.Remoting;
    using System.Web.Http;
    using Tornenix.Web.WebApi;
    
    [RoutePrefix("Model/CFDest")]
    public class ModelCFDestController : ModelControllerBase
    {
        [HttpGet]
        [Route("{cd_CF}/{cd_CFDest}")]
        public IHttpActionResult Load(string cd_CF, string cd_CFDest, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(cd_CF, cd_CFDest);
                // No matching row gives 404 rather than an empty body.
                if (model.Empty) return NotFound();
                // withVe adds the validation lookups; otherwise null is passed.
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }
        #region Editable json
        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // PUT accepts entities marked Insert or Update, in any mix.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }
        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // Reload is forced off because deleted rows cannot be reloaded; the caller's reload
            // value is ignored.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }
        #endregion

        #region Non editable json (need manual setting of ChangeTracker)
        [HttpDelete]
        [Route("{cd_CF}/{cd_CFDest}")]
        public IHttpActionResult Delete(string cd_CF,string cd_CFDest, byte[] ts = null)
        {
            // No JSON body carries a ChangeTracker here, so a single-entity model is built by hand
            // with only the keys, Ts and a Delete action set.
            var model = new Model();
            model.CFDest = new System.Collections.Generic.List<CFDest>();
            model.CFDest.Add(new CFDest()
            {
                Cd_CF = cd_CF,
  Cd_CFDest = cd_CFDest,
  Ts = ts,
                ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete }
            });
            // Always validates and never reloads or returns validation entities.
            return save(model, true, false, false, ChangeAction.Delete);
        }
        #endregion

        #region OpenApi
         private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var item in model.CFDest)
                {
                    // A missing ChangeTracker is rejected like a wrong action. The message names
                    // each allowed mode prefixed with "ChangeAction." and the HTTP method used.
                    if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
                    {
                        var allowedModesStr = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        var msg = "Resource ChangeTracker.ChangeAction must be " + allowedModesStr + " for " + Request.Method.ToString() + " method.";
                        return BadRequest(msg);
                    }
                }

                // Reached only once every entity has passed, so one bad entity rejects the whole
                // request with 400 and nothing is saved.
                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails cex)
            {
                return InternalServerError(cex);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
            if (reload)
            {
                // Reloads into the same model instance using the keys of the first entity only;
                // other entities in the request are not returned.
                model.Load(model.CFDest[0].Cd_CF,model.CFDest[0].Cd_CFDest);
                if (model.Empty) return NotFound();
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            else
            {
                return Ok();
            }
        }
        #endregion
        #region Ctx methos 
        [SmartRwRouteAttribute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);
            // Unlike the GET route, this always includes validation entities.
            return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }

        [SmartRwRouteAttribute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            var model = new Model();
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);
            return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }

        [SmartRwRouteAttribute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Tracking starts here because a model bound from the request has not been started by
            // LoadJson.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);
            if (!reload || model.Empty)
                return Ok(new { Model = model, ValidationEntities = (object)null });
            // Reloading goes through ModelLoad with the model's own root filter, so the response
            // has the same shape as a load.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
        #endregion
    }
}
