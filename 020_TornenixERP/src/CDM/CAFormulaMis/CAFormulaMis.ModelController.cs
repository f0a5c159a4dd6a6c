/*
 * Exposes a CAFormulaMis model over HTTP under Model/CAFormulaMis: load by id, save, delete, plus
 * three proxy-free actions that work with caller-supplied contexts. Every save and delete goes
 * through the private save, which rejects the request unless each entity carries a permitted
 * change action, then calls Model.Save and can reload the result using the first entity's id.
 * Failures during loading or saving are returned as 500 responses, and a model that comes back
 * empty gives 404.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Tornenix.Web.WebApi;
using Tornenix.Remoting;
using Tornenix.ERP.CDM.CACda;
using Tornenix.DBM;
using Tornenix.CDM;
using Tornenix.Extensions;
using System.Data.Linq;

namespace Tornenix.ERP.CDM.CAFormulaMis
{
    [RoutePrefix("Model/CAFormulaMis")]
    public class ModelCAFormulaMisController: ModelControllerBase
    {
        [HttpGet]
        [Route("{id_CAFormulaMis}")]
        public IHttpActionResult Load(int id_CAFormulaMis, bool withVe = false) {
            try {
                var model = new Model();
                model.Load(id_CAFormulaMis);
                if (model.Empty) return NotFound();
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex) {
                return this.InternalServerError(ex);
            }
        }

        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe =false) {
            // PUT accepts rows marked for insert or update in a single request.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false) {
            // Only Delete is allowed, and reload is forced off because a deleted row cannot be
            // read back.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete]
        [Route("{id_CAFormulaMis}")]
        public IHttpActionResult Delete(int id_CAFormulaMis, byte[] ts = null) {
            var model = new Model();
            
            // Builds a minimal row that holds just the id and ts and marks it for deletion, so the
            // caller does not need to load it first.
            model.CAFormulaMis = new List<CAFormulaMis> { new CAFormulaMis { Id_CAFormulaMis = id_CAFormulaMis, 
                                                       Ts = ts, 
                                                       ChangeTracker = new ChangeTracker { ChangeAction = ChangeAction.Delete } } };
            return save(model, true, false, false, ChangeAction.Delete);
        }

        IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try {
                // Passo la lista dei changeAction ammessi (allowedModes)
                foreach (var entity in model.CAFormulaMis) {
                    
                    // A single row with a missing tracker or a disallowed action fails the whole
                    // request with 400 before anything is saved; for example, a PUT carrying a
                    // Delete row is rejected.
                    if (entity.ChangeTracker == null || !allowedModes.ToList<ChangeAction>().Contains(entity.ChangeTracker.ChangeAction)) {
                        
                        var modes = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        var msg = $"Resource ChangeTracker.ChangeAction must be {modes} for {Request.Method.ToString()} method.";
                        return BadRequest(msg);
                    }
                }
                
                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails ex) {
                return InternalServerError(ex);
            }
            catch (Exception ex) {
                return InternalServerError(ex);
            }
            // The saved model is reloaded by the id of its first row, and 404 is returned if that
            // row is no longer found.
            if (reload) {
                model.Load(model.CAFormulaMis[0].Id_CAFormulaMis);
                if (model.Empty) {
                    return NotFound();
                }
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            return Ok();
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx) {
            var model = new Model();
            if (loadCtx == null) model.LoadAsNew();
            else                 model.LoadAsNew(loadCtx);
            // Validation entities are always loaded here, unlike in Load, where they are optional.
            return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() } );
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters) {
            var model = new Model();
            if (loadCtx == null) model.Load(filters);
            else                 model.Load(loadCtx, filters);
            return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() } );
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload) {
            // The posted model is bound from the request body rather than through LoadJson, so
            // tracking has to be started here before saving.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null) model.Save(validate);
            else                 model.Save(saveCtx, validate);
            // Otherwise the model is reloaded through a key filter built from its single row, with
            // saveCtx serving as the load context.
            if (!reload || model.Empty) return Ok(new { Model = model, ValidationEntities = null as object } );
            else         return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
