/*
 * Exposes a Web API for the VBReparto model: a GET by key, a PUT for inserts and updates, two
 * DELETE forms, and three remoting routes for load-as-new, filtered load and save. Writes go
 * through the private save helper, which checks every entity's ChangeTracker.ChangeAction against
 * the actions allowed for the HTTP method before calling Model.Save, maps exceptions to 500, and
 * can reload the first entity by key. The remoting routes take contexts and filters directly and
 * return the model together with its validation entities.
 */
namespace Tornenix.ERP.CDM.VBReparto
{
    using System;
    using System.Data.Linq;
    using System.Linq;
    using System.Web.Http;
    using Tornenix.Extensions;

    [RoutePrefix("Model/VBReparto")]
    public class ModelVBRepartoController : Tornenix.Web.WebApi.ModelControllerBase
    {
        /// <summary>
        /// GET Model/VBReparto/{cd_VBReparto}
        /// </summary>
        /// <param name="cd_VBReparto"></param>
        /// <param name="withVe"></param>
        /// <returns></returns>
        [HttpGet]
        [Route("{cd_VBReparto}")]
        public IHttpActionResult Load(string cd_VBReparto, bool withVe = false)
        {
            try
            {
                Model model = new Model();

                model.Load(cd_VBReparto);

                // An empty model after loading means no row has that key, reported as 404; any
                // exception from loading becomes a 500 carrying it.
                if (model.Empty)
                {
                    return NotFound();
                }

                // Validation entities are loaded only when withVe is true; otherwise null is sent
                // in their place.
                return Ok(new Tornenix.Remoting.ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// PUT Model/VBReparto
        /// </summary>
        /// <param name="model"></param>
        /// <param name="validate"></param>
        /// <param name="reload"></param>
        /// <param name="withVe"></param>
        /// <returns></returns>
        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // Only Insert or Update change actions are accepted here.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        /// <summary>
        /// DELETE Model/VBReparto
        /// </summary>
        /// <param name="model"></param>
        /// <param name="validate"></param>
        /// <param name="reload"></param>
        /// <param name="withVe"></param>
        /// <returns></returns>
        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // Accepts only Delete and passes false for reload, so a successful call returns an
            // empty Ok.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        /// <summary>
        /// DELETE Model/VBReparto/{cd_VBReparto}
        /// </summary>
        /// <param name="cd_VBReparto"></param>
        /// <param name="ts"></param>
        /// <returns></returns>
        [HttpDelete]
        [Route("{cd_VBReparto}")]
        public IHttpActionResult Delete(string cd_VBReparto, byte[] ts = null)
        {
            Model model = new Model();

            // Builds a one-entity model from the key and optional Ts, marked for deletion so it
            // passes the Delete-only check in save; validation stays on.
            model.VBReparto = new System.Collections.Generic.List<VBReparto>()
            {
                new VBReparto()
                {
                    Cd_VBReparto = cd_VBReparto,
                    Ts = ts,
                    ChangeTracker = new Tornenix.DBM.ChangeTracker()
                    {
                        ChangeAction = ChangeAction.Delete
                    }
                }
            };

            return save(model, true, false, false, ChangeAction.Delete);
        }

        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var entity in model.VBReparto)
                {
                    // A missing ChangeTracker or any action outside allowedModes rejects the whole
                    // request before anything is saved, for example a PUT entity marked Delete.
                    if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
                    {
                        // The message names each allowed mode as ChangeAction.X, combined with "
                        // or ", together with the request's HTTP method.
                        string modes = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        string msg = "Resource ChangeTracker.ChangeAction must be " + modes + " for " + Request.Method.ToString() + " method.";
                        return BadRequest(msg);
                    }
                }

                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails ccEx)
            {
                // Change conflicts are caught separately but answered the same way, as a 500
                // carrying the exception.
                return InternalServerError(ccEx);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }

            if (reload)
            {
                // Reloads by the key of the first entity only; a row no longer found is answered
                // with 404.
                model.Load(model.VBReparto[0].Cd_VBReparto);

                if (model.Empty)
                {
                    return NotFound();
                }

                return Ok(new Tornenix.Remoting.ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            else
            {
                return Ok();
            }
        }
        [Tornenix.Remoting.SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            // A null context falls back to the overloads that create their own context.
            if (loadCtx == null)
            {
                model.LoadAsNew();
            }
            else
            {
                model.LoadAsNew(loadCtx);
            }
            return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }
        [Tornenix.Remoting.SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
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
            return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }
        [Tornenix.Remoting.SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // The model arrives deserialized from the request, so change tracking is started on
            // every entity before Save.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
            {
                model.Save(validate);
            }
            else
            {
                model.Save(saveCtx, validate);
            }

            // Reload happens only for a non-empty model; saveCtx is passed where ModelLoad expects
            // a LoadCtx, and the filter comes from BuildRootEntityWhere.
            if (reload && !model.Empty)
            {
                return ModelLoad(saveCtx, model.BuildRootEntityWhere());
            }

            // Without reload the saved model is returned as is, with null validation entities.
            return Ok(new { Model = model, ValidationEntities = (object)null });
        }
    }
}
