/*
 * Exposes the CFSettore model over Web API. A GET loads one record by code, PUT saves inserts and
 * updates, and two DELETE routes remove records. Three SmartRwRoute actions take explicit load and
 * save contexts. Every write from the attribute-routed actions goes through save, which first
 * checks that each entity's ChangeTracker action is allowed for the HTTP method. It then saves the
 * model and, if asked, reloads it by the first entity's code.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Newtonsoft.Json;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Serialization;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.CFSettore
{
    /*
    * Model
    */

    [RoutePrefix("Model/CFSettore")]
    public class ModelCFSettoreController : Tornenix.Web.WebApi.ModelControllerBase
    {
        /*
         * GET request.
         * Example: http://localhost/Model/CFSettore/{Cd_CFSettore}
         */ 
        [HttpGet, Route("{cd_CFSettore}")]
        public IHttpActionResult Load(string cd_CFSettore, bool withVe = false)
        {
            // Any exception becomes a 500 response that carries the exception.
            try
            {
                Model model = new Model();
                model.Load(cd_CFSettore);

                // An unknown code gives 404 rather than an empty model.
                if (model.Empty)
                    return NotFound();

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }
        
        /*
         * PUT/SAVE/UPDATE request.
         * Example: http://localhost/Model/CFSettore
         */
        [HttpPut, Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false) 
        {
            // Each entity may be either an Insert or an Update, so one request can mix the two.
            return save(model, validate, reload, withVe,
                ChangeAction.Insert, ChangeAction.Update);
        }

        /*
         * DELETE request a.
         * Example: http://localhost/Model/CFSettore
         */
        [HttpDelete, Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false) 
        {
            // Reload is forced off whatever the caller passes, because reloading a deleted record
            // would find nothing and answer NotFound.
            return save(model, validate, false, withVe,
                ChangeAction.Delete);
        }

        /*
         * DELETE request b.
         * Example: http://localhost/Model/CFSettore/{Cd_CFSettore}[?ts={OriginalTs}]
         */ 
        [HttpDelete, Route("{cd_CFSettore}")]
        public IHttpActionResult Delete(string cd_CFSettore, byte[] ts = null)
        {
            Model model = new Model();

            // A one-entity model with only the key, the optional Ts and a Delete action; no other
            // fields are set.
            model.CFSettore = new List<CFSettore> { 
                new CFSettore { 
                    Cd_CFSettore = cd_CFSettore, 
                    Ts = ts,
                    ChangeTracker = new ChangeTracker {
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
                // A single entity with a null ChangeTracker or a disallowed action rejects the
                // whole request with 400 before anything is saved. The message joins the allowed
                // actions with " or ".
                foreach (var entity in model.CFSettore)
                    if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
                    {
                        string modesDescr = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        string msg = "Resource ChangeTracker.ChangeAction must be " + modesDescr + " for " + this.Request.Method.ToString() + " method.";
                        return BadRequest(msg);
                    }

                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails ex) 
            {
                return InternalServerError(ex);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }

            if (reload)
            {
                // Only the first entity's key is reloaded, so in a multi-entity save the others
                // are not returned.
                model.Load(model.CFSettore[0].Cd_CFSettore);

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

            // A null context falls back to a default one.
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);

            // Unlike the GET route, validation entities are always included here.
            return Ok( new { Model = model, ValidationEntities = model.LoadValidationEntities() } );
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            var model = new Model();

            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);

            return Ok( new { Model = model, ValidationEntities = model.LoadValidationEntities() } );
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Tracking starts on the posted entities before saving.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            // With no reload, or an empty model, the model goes back as saved, with no validation
            // entities.
            if (reload == false || model.Empty)
                return Ok( new
                    {
                        Model = model,
                        ValidationEntities = default(object)
                    });

            // The SaveCtx is passed as the LoadCtx, which works because SaveCtx derives from
            // LoadCtx.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
