/*
 * Web API controller that exposes the ARAlias model under the route Model/ARAlias. GET loads one
 * alias. PUT and both DELETE forms send a model through the private save helper, which first
 * checks that every entity's ChangeTracker action is one the HTTP method allows, then saves and
 * optionally reloads by the first entity's Alias. The SmartRwRoute actions load, load-as-new or
 * save with explicit contexts and return the model together with its validation entities.
 */
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Tornenix.ERP.CDM.ARAlias;
using System;
using System.Linq;
using System.Web.Http;
using System.Data.Linq;

namespace Tornenix.ERP.CDM.ARAlias
{

    [RoutePrefix("Model/ARAlias")]
    public class ModelARAliasController : ModelControllerBase
    {

        [HttpGet, Route("{alias}")]
        public IHttpActionResult Load(string alias, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(alias);
                // An alias with no record gives 404 rather than an empty model.
                if (model.Empty)
                    return NotFound();

                // Validation entities are loaded only when withVe is true; otherwise null is sent
                // with the model.
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        [HttpPut, Route("")]
        public IHttpActionResult Save(
            [FromBody] Tornenix.ERP.CDM.ARAlias.Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // PUT accepts entities marked Insert or Update.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete, Route("")]
        public IHttpActionResult Delete(
            [FromBody] Tornenix.ERP.CDM.ARAlias.Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // The reload argument is ignored here; false is always passed, whatever the caller
            // sends.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete, Route("{alias}")]
        public IHttpActionResult Delete(string alias, byte[] ts = null)
        {
            var model = new Model();
            // Builds a single entity marked for deletion from the route alias and the optional ts
            // value, without loading the record first.
            model.ARAlias = new [] { new ERP.CDM.ARAlias.ARAlias { 
                Alias = alias, Ts = ts, 
                ChangeTracker = new Tornenix.DBM.ChangeTracker { ChangeAction = ChangeAction.Delete }
            }}.ToList();

            return save(model, validate: true, reload: false, withVe: false, allowedModes: ChangeAction.Delete);
        }

        private IHttpActionResult save(ERP.CDM.ARAlias.Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes) 
        {
        
            // Save
            try
            {
                // A single entity with a null ChangeTracker or a disallowed action rejects the
                // whole request before anything is saved. For example, a PUT body holding an
                // entity marked Delete gets 400, because only Insert and Update are allowed.
                foreach (var entity in model.ARAlias)
                    if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
                    {
                        // Each allowed mode is written with the ChangeAction prefix in the error
                        // text.
                        var modes = allowedModes.Select(a => "ChangeAction." + a).Aggregate(" or ");
                        var msg = $"Resource ChangeTracker.ChangeAction must be {modes} for {Request.Method} method.";
                        return BadRequest(msg);
                    }
                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails cc)
            {
                // Change conflicts receive the same 500 response as any other failure.
                return InternalServerError(cc);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }

            // Return model
            if (reload)
            {
                // Only the first entity's Alias is reloaded, into the same model instance.
                model.Load(model.ARAlias[0].Alias);
                if (model.Empty)
                    return NotFound();

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }

            return Ok();
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            // A null context falls back to the overload that creates its own LoadCtx.
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);

            return Ok(new { model, ve = model.LoadValidationEntities() }); 
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
        {
            var model = new Model();
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);

            return Ok(new { model, ve = model.LoadValidationEntities() });
        }

        /// <summary>
        /// Starts tracking on the deserialized entities and saves with the given context, or with
        /// the default one when it is null. When reload is false or the model is empty, it returns
        /// the model with null validation entities. Otherwise it rebuilds filters from the saved
        /// model through BuildRootEntityWhere and returns ModelLoad's response.
        /// </summary>
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Start tracking
            model.StartTrackingOnAllLoadedEntities();

            // Save
            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            // Return
            if (!reload || model.Empty)
                return Ok(new { model, ve = (object)null });
            else
                return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
