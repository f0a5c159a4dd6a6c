/*
 * Exposes the DOPorto model over HTTP. Plain REST routes are under Model/DOPorto, and SmartRwRoute
 * actions are not proxied. GET loads a record by key and returns 404 when nothing is found. PUT
 * and both DELETE routes go through save. save first checks that each record's ChangeTracker
 * action is one the verb allows, then saves the model and can reload it by the first record's key.
 * The SmartRwRoute actions return the model next to its validation entities in an anonymous object
 * instead of ModelData.
 */
using Tornenix.ERP;
using Tornenix.ERP.CDM.DOAspBene;
using Tornenix.Extensions;
using Tornenix.Remoting;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Web.Http;
using Tornenix.DBM;

namespace Tornenix.ERP.CDM.DOPorto
{
    [RoutePrefix("Model/DOPorto")]
    public class ModelDOPortoController : Tornenix.Web.WebApi.ModelControllerBase
    {
        [HttpGet, Route("{cd_DOPorto}")]
        public IHttpActionResult Load(string cd_DOPorto, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(cd_DOPorto);

                if (model.Empty) return NotFound();

                // Validation entities are loaded only when withVe is set; otherwise ModelData gets
                // null.
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        [HttpPut, Route("")]
        public IHttpActionResult Save([FromBody]Model model, bool validate=true, bool reload=true, bool withVe=false)
        {
            // PUT accepts only records marked Insert or Update; a record marked Delete gets a 400
            // reply.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete, Route("")]
        public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // The reload argument is ignored and false is passed, so a successful delete always
            // answers with a plain Ok.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete, Route("{cd_DOPorto}")]
        public IHttpActionResult Delete(string cd_DOPorto, byte[] ts=null)
        {
            var model = new Model();
            // Builds a one-record model marked Delete from the key and ts alone, so the client
            // does not need to send the full record.
            model.DOPorto = new List<DOPorto>
            {
                new DOPorto{ Cd_DOPorto = cd_DOPorto, Ts = ts, ChangeTracker = new ChangeTracker{ ChangeAction=ChangeAction.Delete} }
            };
            return save(model, true, false, false, ChangeAction.Delete);
        }

        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var dOPorto in model.DOPorto)
                {
                    // A record with no ChangeTracker is rejected like one with a disallowed
                    // action. The first such record returns 400 before Save runs, so nothing is
                    // written.
                    if(dOPorto.ChangeTracker == null || !allowedModes.ToList().Contains(dOPorto.ChangeTracker.ChangeAction))
                    {
                        var modesAsString = allowedModes.Select(a => $"{nameof(ChangeAction)}.{a.ToString()}").Aggregate(" or ");

                        var message = $"Resource {nameof(dOPorto.ChangeTracker)}.{nameof(ChangeAction)} must be {modesAsString} for {Request.Method} method.";
                        return BadRequest(message);
                    }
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
                // The reload uses only the first record's key; the Save call above has already
                // consumed the model's single save.
                model.Load(model.DOPorto[0].Cd_DOPorto);
                if (model.Empty) return NotFound();
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            else
            {
                return Ok();
            }
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);
            // ValidationEntities is always filled here, unlike the withVe option of the REST
            // routes.
            return Ok(new { Model = model, ValidationEntities = (object)model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
        {
            var model = new Model();
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);
            return Ok(new { Model = model, ValidationEntities = (object)model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // The posted entities come from JSON, so tracking must start before Save for their
            // changes to be seen.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            // Without a reload, or when the model is empty, the posted model is echoed back with
            // null validation entities.
            if (!reload || model.Empty)
                return Ok(new { Model = model, ValidationEntities = (object)null });

            // Reuses ModelLoad with a key filter built from the saved model, so the reply has the
            // same shape as a load.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
