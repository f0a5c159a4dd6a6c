/*
 * Web API endpoints under Model/ARMarca that load, save and delete ARMarca models. GET loads by
 * code and returns 404 when nothing matches. PUT and both DELETE forms go through the private
 * save, which rejects items whose ChangeTracker action is not allowed for the verb, calls
 * Model.Save, and then either reloads the first root or answers with an empty Ok. The SmartRw
 * routes accept optional load and save contexts and filters. They return the model together with
 * its validation entities, and a save followed by reload is rerouted through ModelLoad using the
 * saved root's key.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix.CDM;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;
using Tornenix.Serialization;
using System.Data.Linq;
using System.Collections.Generic;
using Tornenix.DBM;

namespace Tornenix.ERP.CDM.ARMarca
{
    [RoutePrefix("Model/ARMarca")]
    public class ModelARMarcaController : ModelControllerBase
    {
        [HttpGet]
        [Route("{cd_ARMarca}")]
        public IHttpActionResult Load(string cd_ARMarca, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(cd_ARMarca);
                // Empty mirrors Load's false result, so a missing code gives 404 rather than an
                // empty model.
                if (model.Empty)
                    return NotFound();
                // Validation entities are loaded only when withVe is true; otherwise ModelData
                // receives null.
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }
        
        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // Every item must be marked Insert or Update, so a Delete inside a PUT body is
            // answered with 400 by save.
            return this.save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // The reload argument is ignored and false is passed, so a successful delete answers
            // with an empty 200 Ok.
            return this.save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete]
        [Route("{cd_ARMarca}")]
        public IHttpActionResult Delete(string cd_ARMarca, byte[] ts = null)
        {
            var model = new Model();
            // Builds a one-item model from the route code and the optional ts value, already
            // marked Delete, so no load is needed before deleting.
            model.ARMarca = new System.Collections.Generic.List<ARMarca>()
            {
                new ARMarca()
                {
                    Cd_ARMarca=cd_ARMarca,
                    Ts=ts,
                    ChangeTracker = new ChangeTracker{ ChangeAction = ChangeAction.Delete }
                }
            };
            // Validation is always on for this route, and no reload or validation entities follow.
            return this.save(model, true, false, false, ChangeAction.Delete);
        }

        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                //Validazione:
                foreach (var item in model.ARMarca)
                {
                    // A missing ChangeTracker counts as a disallowed action, and the first
                    // offending item returns 400 before anything is saved.
                    if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
                    {
                        string modes = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        string err = "Resource ChangeTracker.ChangeAction must be " + modes + " for " + Request.Method.ToString() + " method.";
                        return BadRequest(err);
                    }
                }

                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails cce)
            {
                // Change conflicts and all other failures both become 500 responses; the separate
                // catch only distinguishes the exception type.
                return InternalServerError(cce);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
            if (reload)
            {
                // Reload uses only the first item's code and loads it into the same model
                // instance.
                model.Load(model.ARMarca[0].Cd_ARMarca);
                if (model.Empty)
                    return NotFound();
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            else
                return Ok();
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            // A null context falls back to the overload that creates a fresh LoadCtx.
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);
            return this.Ok(new { model = model, loadValidationEntities = model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            var model = new Model();
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);
            return this.Ok(new { model = model, loadValidationEntities = model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Tracking is started on the received roots before Save, as LoadJson does after
            // populating a model.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);
            // Without reload, or when the model has no roots, the saved model is returned as it is
            // with null validation entities.
            if (!reload || model.Empty)
                return this.Ok(new { model = model, loadValidationEntities = (object)null });
            // Reload filters on the single root's primary key; BuildRootEntityWhere throws if
            // there are several roots. saveCtx can be passed as a LoadCtx because SaveCtx derives
            // from it, and a null value makes ModelLoad use the filter-only overload.
            return this.ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }

}
