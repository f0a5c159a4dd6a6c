/*
 * Exposes the LSArticolo model over Web API routes under Model/LSArticolo: GET by id, PUT to
 * insert or update, DELETE from a body or from an id plus Ts, and three SmartRwRoute actions. PUT
 * and both DELETEs share save, which checks every root entity's ChangeTracker against the allowed
 * actions before Model.Save. It can then reload the model by the first root entity's id.
 * Exceptions become 500 responses and a model left empty after loading becomes 404.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.CDM.LSArticolo
{
    [RoutePrefix("Model/LSArticolo")]
    public class ModelLSArticoloController : ModelControllerBase
    {
        [HttpGet]
        [Route("{id_LSArticolo}")]
        public IHttpActionResult Load(int id_LSArticolo, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(id_LSArticolo);
                if (model.Empty) return NotFound();
                // With withVe false the validation entities are null, so the lookup queries are
                // skipped.
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities(): null));
            }
            catch (Exception exception)
            {
                return InternalServerError(exception);
            }
        }

        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // Reload is forced off for deletes, so the reload argument has no effect here.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete]
        [Route("{id_LSArticolo}")]
        public IHttpActionResult Delete(int id_LSArticolo, byte[] ts = null)
        {
            var model = new Model();
            // Builds a one-entity model with ChangeAction.Delete already set, so the check in save
            // accepts it.
            model.LSArticolo = new List<LSArticolo>() {
                new LSArticolo()
                {
                    Id_LSArticolo = id_LSArticolo,
                    Ts = ts,
                    ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete }
                }
            };
            return save(model, true, false, false, ChangeAction.Delete);
        }

        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe,  params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var cdmEntity in model.LSArticolo)
                    if (cdmEntity.ChangeTracker == null || !allowedModes.ToList().Contains(cdmEntity.ChangeTracker.ChangeAction))
                    {
                        var errorMessage  = $"Resource ChangeTracker.ChangeAction must be " 
                            + $"{allowedModes.Select(a => $"ChangeAction.{a}").Aggregate((s1, s2) => $"{s1 } or {s2}")}"
                            + $" for {Request.Method.ToString()} method.";
                        // The first rejected entity ends the request before anything is saved.
                        return BadRequest(errorMessage);
                    }

                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails e)
            {
                return InternalServerError(e);
            }
            catch (Exception exception)
            {
                return InternalServerError(exception);
            }

            if (reload)
            {
                // Reloads by the first root entity's Id_LSArticolo, read after Save has run.
                model.Load(model.LSArticolo[0].Id_LSArticolo);
                if (model.Empty) return NotFound();
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            
            return Ok();
        }


        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            // A null context uses the overload without one.
            if (loadCtx == null) model.LoadAsNew();
            else model.LoadAsNew(loadCtx);
            return Ok(new ModelData(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            var model = new Model();
            if (loadCtx == null) model.Load(filters);
            else model.Load(loadCtx, filters);
            return Ok(new ModelData(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Tracking starts on the posted entities before saving.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null) model.Save(validate);
            else model.Save(saveCtx, validate);

            // Without a reload, the model is returned as saved and has no validation entities.
            if (!reload || model.Empty) 
                return Ok(new ModelData(model));

            // Passes the SaveCtx as the LoadCtx, with filters built from the saved model's root
            // entities.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
