/*
 * ASP.NET Web API controller for the CAP model: HTTP GET, PUT and DELETE under Model/CAP, plus
 * three SmartRwRoute actions for load, load-as-new and save. Loading checks model.Empty to choose
 * between NotFound and Ok. PUT and both DELETEs go through the private save helper, which rejects
 * any entity whose ChangeAction is not allowed for that verb before calling model.Save. Responses
 * optionally carry validation entities.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.CAP
{
    [RoutePrefix("Model/CAP")]
    public class ModelCAPController : ModelControllerBase
    {
        [HttpGet]
        [Route("{id_CAP}")]
        public IHttpActionResult Load(int id_CAP, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(id_CAP);
                if (model.Empty)
                {
                    return NotFound();
                }
                // withVe decides whether LoadValidationEntities is called; otherwise ModelData
                // gets null.
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // PUT accepts only entities marked Insert or Update.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // The caller's reload value is not forwarded; false is passed, so a successful delete
            // returns an empty Ok.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete]
        [Route("{id_CAP}")]
        public IHttpActionResult Delete(int id_CAP, byte[] ts = null)
        {
            var model = new Model();
            // Builds a one-entity model from the route id and the optional ts, already marked
            // Delete, so it passes the ChangeAction check in save.
            model.CAP = new List<CAP>() {
                new CAP()
                {
                    Id_CAP = id_CAP,
                    Ts = ts,
                    ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete }
                }
            };
            // Validation is always on for this route.
            return save(model, true, false, false, ChangeAction.Delete);
        }

        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var cap in model.CAP)
                {
                    // Every entity must have a ChangeTracker whose action is among allowedModes.
                    // The first one that fails returns 400 before model.Save runs, so nothing is
                    // saved.
                    if (cap.ChangeTracker == null || !allowedModes.ToList().Contains(cap.ChangeTracker.ChangeAction))
                    {
                        // The message names each allowed mode with a ChangeAction. prefix,
                        // combined with " or ".
                        string modes = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        string message = "Resource ChangeTracker.ChangeAction must be " + modes + " for " + Request.Method.ToString() + " method.";
                        return BadRequest(message);
                    }
                }
                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails e)
            {
                // Change conflicts get a 500, just like any other exception.
                return InternalServerError(e);
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
            if (reload)
            {
                // The reload reads back only the first entity, by its Id_CAP.
                model.Load(model.CAP[0].Id_CAP);
                if (model.Empty)
                {
                    return NotFound();
                }
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            // Without reload the response is an empty 200.
            return Ok();
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            // A null loadCtx falls back to the overload that builds its own context.
            if (loadCtx == null)
            {
                model.LoadAsNew();
            }
            else
            {
                model.LoadAsNew(loadCtx);
            }
            return Ok(new { Model = model, ValidationEntities = (object)model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            var model = new Model();
            if (loadCtx == null)
            {
                model.Load(filters);
            }
            else
            {
                model.Load(loadCtx, filters);
            }
            return Ok(new { Model = model, ValidationEntities = (object)model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Tracking is started on the entities before saving.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
            {
                model.Save(validate);
            }
            else
            {
                model.Save(saveCtx, validate);
            }
            // When reload is off, or nothing is left, the model is returned as it was saved, with
            // no validation entities.
            if (!reload || model.Empty)
            {
                return Ok(new { Model = model, ValidationEntities = (object)null });
            }
            // Reloads through ModelLoad, passing saveCtx where a LoadCtx is expected and building
            // the filter from the saved model.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
