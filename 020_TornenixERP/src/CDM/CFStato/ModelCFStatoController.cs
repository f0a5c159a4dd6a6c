/*
 * Web API endpoints under Model/CFStato that read, save and delete state records keyed by tipoCF
 * and cd_CFStato. Every write goes through save. It checks each record's ChangeTracker action
 * against what the endpoint allows, saves the whole model, and can reload the first record to
 * return it. Bad actions give 400, a missing record gives 404, and exceptions give 500. The
 * ModelLoadAsNew, ModelLoad and ModelSave actions take explicit contexts and filters, and they
 * return the model wrapped with its validation entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Data.Linq;
using System.Web.Http;
using Tornenix.Extensions;
using Tornenix.Web.WebApi;
using Tornenix.Remoting;
using Tornenix.Serialization;

namespace Tornenix.ERP.CDM.CFStato
{
    [RoutePrefix("Model/CFStato")]
    public class ModelCFStatoController : ModelControllerBase
    {
        #region Load

        /// <summary>
        /// Returns instance of card entity given key, for display purposes
        /// </summary>
        /// <param name="tipoCF"></param>
        /// <param name="cd_CFStato"></param>
        /// <param name="withVe"></param>
        /// <returns></returns>
        [HttpGet]
        [Route("{tipoCF}/{cd_CFStato}")]
        public IHttpActionResult Load(string tipoCF, string cd_CFStato, bool withVe = false)
        {
            try
            {
                var cdm = new Model();
                cdm.Load(tipoCF, cd_CFStato);
                // No matching record after the load gives 404 instead of an empty body.
                if (cdm.Empty)
                {
                    return NotFound();
                }

                // withVe controls whether validation entities are added. Otherwise null is sent in
                // their place.
                return Ok<ModelData>(new ModelData(cdm, withVe ? cdm.LoadValidationEntities() : null));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }
        #endregion
        #region Save/Delete
        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // PUT accepts a mix of inserted and updated records in one model.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete, Route("")]
        public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // The caller's reload value is ignored, and false is always passed for a delete.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete]
        [Route("{tipoCF}/{cd_CFStato}")]
        public IHttpActionResult Delete(string tipoCF, string cd_CFStato, byte[] ts = null)
        {
            // Builds a one-record model from the route key and the optional ts, already marked for
            // deletion, and always validates it.
            var model = new Model();
            model.CFStato = new List<CFStato>
            {
                new CFStato
                {
                     TipoCF = tipoCF,
                     Cd_CFStato = cd_CFStato,
                     Ts = ts,
                     ChangeTracker = new Tornenix.DBM.ChangeTracker { ChangeAction = ChangeAction.Delete }
                }
            };
            return save(model, true, false, false, ChangeAction.Delete);
        }

        private IHttpActionResult save(
            Model model, bool validate, bool reload, bool withVe,  
            params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var entity in model.CFStato)
                {
                    // A missing ChangeTracker is rejected like a disallowed action. For example, a
                    // PUT carrying a Delete record gets "must be ChangeAction.Insert or
                    // ChangeAction.Update for PUT method."
                    if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
                    {
                        var modes = allowedModes.Select(a => $"ChangeAction.{a.ToString()}").Aggregate(" or ");
                        var err = $"Resource ChangeTracker.ChangeAction must be {modes} for {Request.Method.ToString()} method.";
                        return BadRequest(err);
                    }
                }

                // Validation runs only when the caller asks for it.
                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails e)
            {
                return InternalServerError(e);
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }

            if (reload)
            {
                // The reload uses only the first record's key, so in a multi-record save only that
                // record is returned.
                model.Load(model.CFStato[0].TipoCF, model.CFStato[0].Cd_CFStato);
                if (model.Empty)
                {
                    return NotFound();
                }

                return Ok<ModelData>(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }

            // Without a reload, success returns 200 with no body.
            return Ok();
        }
		#endregion

        #region AsyncNYP

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            // A null context falls back to the overload that creates a default one.
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);
            
            return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
        {
            var model = new Model();
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);
                
            return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // A model bound from the request body starts change tracking before it is saved.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);
                
            if (reload && !model.Empty)
            {
                // Rebuilds a primary-key filter from the single saved record and reuses ModelLoad
                // to return fresh data with its validation entities.
                return ModelLoad(saveCtx, model.BuildRootEntityWhere());
            }
            else
            {
                // Without a reload, or when the model is empty, the saved model is returned
                // without validation entities.
                return Ok(new ModelWithValidationEntities<Model, object>(model, null));
            }
        }

        #endregion
    }
}
