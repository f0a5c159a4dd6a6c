/*
 * Exposes the CFZona model over HTTP: load by key, insert or update through PUT, delete by body or
 * by key, and generic load, load-as-new and save endpoints. Every save path except ModelSave goes
 * through save. That method rejects rows whose ChangeTracker action is not allowed for the HTTP
 * method, saves the whole model, and can reload it by the first row's key. Exceptions during load
 * or save become 500 responses, and a reload that finds nothing becomes 404.
 */
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.CDM.CFZona
{
    [RoutePrefix("Model/CFZona")]
    public class ModelCFZonaController : ModelControllerBase
    {
        [HttpGet]
        [Route("{cd_CFZona}")]
        public IHttpActionResult Load(string cd_CFZona, bool withVe = false)
        {
            try
                {
                var m = new Model();
                m.Load(cd_CFZona);
                if (m.Empty) return NotFound();
                // Validation entities are sent only when withVe is true; otherwise null is sent in
                // their place.
                return Ok(new ModelData(m, withVe ? m.LoadValidationEntities() : null));
                }
            catch (Exception ex)
                {
                return InternalServerError(ex);
                }
            }
                        
        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
            {
                                
            // PUT accepts rows marked Insert or Update, so a row marked Delete gets a 400.
            return save(model, validate, reload, withVe, System.Data.Linq.ChangeAction.Insert, System.Data.Linq.ChangeAction.Update);
            }

        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
            {
                                
            // Reload is passed as false here, so this overload's reload argument has no effect.
            return save(model, validate, false, withVe, System.Data.Linq.ChangeAction.Delete);
            }

        [HttpDelete]
        [Route("{cd_CFZona}")]
        public IHttpActionResult Delete(string cd_CFZona, byte[] ts = null)
            {
            // Builds a one-row model that holds only the key and the given ts, already marked for
            // deletion, and saves it with validation on.
            var model = new Model() { CFZona = new List<CFZona>() { new CFZona() {  Cd_CFZona = cd_CFZona, Ts = ts, ChangeTracker = new Tornenix.DBM.ChangeTracker() { ChangeAction = System.Data.Linq.ChangeAction.Delete } } } };
            return save(model, true, false, false, System.Data.Linq.ChangeAction.Delete);
            }

        IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params System.Data.Linq.ChangeAction[] allowedModes)
            {
            try
                {
                //check for resources with no proper ChangeTracker or with unexpected ChangeTracker.ChangeAction values
                foreach(var resource in model.CFZona)
                    {
                    // A row without a ChangeTracker, or with an action outside allowedModes, stops
                    // the whole request with 400 before anything is saved, e.g. an Insert row sent
                    // with DELETE.
                    if (resource.ChangeTracker == null || !allowedModes.ToList().Contains(resource.ChangeTracker.ChangeAction)) return BadRequest("Resource ChangeTracker.ChangeAction must be " + allowedModes.Select(a=> "ChangeAction." + a.ToString()).Aggregate(" or ") + " for " + Request.Method.ToString() + " method.");
                    }
                model.Save(validate);
                }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails ex)
                {
                return InternalServerError(ex);
                }
            catch (Exception ex)
                {
                return InternalServerError(ex);
                }
            if (reload)
                {
                // Reloads on the same model instance, using the first row's Cd_CFZona as the key.
                model.Load(model.CFZona[0].Cd_CFZona);
                if (model.Empty) return NotFound();
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
                }
            return Ok();
            }
        #region generic end point added by developer


        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var m = new Model();

            // A null context falls back to the overload that creates a new LoadCtx.
            if (loadCtx == null) m.LoadAsNew();
            else m.LoadAsNew(loadCtx);

            return Ok(new ModelWithValidationEntities<Model, object>(m, m.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
        {
            var m = new Model();

            if (loadCtx == null) m.Load(filters);
            else m.Load(loadCtx, filters);

            return Ok(new ModelWithValidationEntities<Model, object>(m, m.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Rows that arrive in the body start tracking before the save.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null) model.Save(validate);
            else model.Save(saveCtx, validate);

            if (reload == false || model.Empty)
            {
                return Ok(new ModelWithValidationEntities<Model, object>(model, null));
            }

            // Reloads through the root-row key filter and reuses saveCtx as the load context.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
        #endregion
        }
}
