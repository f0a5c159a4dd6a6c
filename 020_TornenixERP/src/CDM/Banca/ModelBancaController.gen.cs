/*
 * Web API endpoints under Model/Banca that load, save and delete the Banca model, keyed by
 * Cd_CGConto. The REST routes check each row's change action before saving, and the SmartRw routes
 * forward to the model's load and save with optional contexts. Responses return the model plus, on
 * request, its validation lookup entities.
 */
using Tornenix.Web.WebApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Results;
using Tornenix.CDM;
using Tornenix.ERP.CDM;
using Tornenix.ERP.CDM.Banca;
using Tornenix.Remoting;
using Tornenix.DBM;
using Newtonsoft.Json;
using Tornenix.Extensions;
using System.Data.Linq;

namespace Tornenix.ERP.CDM.Banca {
    [RoutePrefix("Model/Banca")]
    public class ModelBancaController : ModelControllerBase {

        [HttpGet]
        [Route("{cd_CGConto}")]
        public IHttpActionResult Load(string cd_CGConto, bool withVe = false) {
            try {
                var model = new Model();
                model.Load(cd_CGConto);
                // An empty model means no row matched, so the key yields 404; validation entities
                // are loaded only when withVe is true.
                return model.Empty ? (IHttpActionResult)NotFound() : Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            } catch (Exception ex) {
                return InternalServerError(ex);
            }
        }

        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false) {
            return save(model: model, validate: validate, reload: reload, withVe: withVe,
                        allowedModes: new[] { ChangeAction.Insert, ChangeAction.Update });
        }

        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false) {
            // Save runs with reload false, so a successful delete answers with a plain Ok whatever
            // reload was requested.
            return save(model: model, validate: validate, reload: false, withVe: withVe,
                        allowedModes: new[] { ChangeAction.Delete });
        }

        [HttpDelete]
        [Route("{cd_CGConto}")]
        public IHttpActionResult Delete(string cd_CGConto, Byte[] ts = null) {
            var model = new Model();
            // Builds a one-row model holding just the key, the row version and a Delete change
            // action, so deleting needs no prior load.
            model.Banca = new List<Tornenix.ERP.CDM.Banca.Banca> { new Tornenix.ERP.CDM.Banca.Banca() { Cd_CGConto = cd_CGConto, Ts = ts, ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete } } };
            return save(model: model, validate: true, reload: false, withVe: false, allowedModes: new[] { ChangeAction.Delete });
        }

        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes) {
            try {
                // Every row is checked before anything is saved, so a single row with a missing
                // tracker or a disallowed action rejects the whole request with 400 and leaves all
                // rows unsaved.
                foreach (var banca in model.Banca) {
                    if (banca.ChangeTracker == null || !allowedModes.ToList().Contains(banca.ChangeTracker.ChangeAction)) {
                        var modes = allowedModes.Select(mode => "ChangeAction." + mode.ToString()).Aggregate(" or ");
                        var message = "Resource ChangeTracker.ChangeAction must be " + modes + " for " + Request.Method.ToString() + " method.";
                        return BadRequest(message);
                    }
                }
                model.Save(validate);
            } catch (ChangeConflictExceptionWithDetails ex) {
                return InternalServerError(ex);
            } catch (Exception ex) {
                return InternalServerError(ex);
            }
            // After a successful save, the model is reloaded by the first row's key to return the
            // stored state.
            if (reload) {
                model.Load(model.Banca[0].Cd_CGConto);
                return model.Empty ? (IHttpActionResult)NotFound() : Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            return Ok();
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx) {
            var model = new Model();
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);
            return Ok(new { model, ves = model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters) {
            var model = new Model();
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);
            return Ok(new { model, ves = model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload) {
            // Tracking starts on the deserialized entities before saving, so the save sees them as
            // tracked.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);
            // SaveCtx derives from LoadCtx, so it can be handed straight to ModelLoad, which
            // reloads the saved roots through filters built from the model.
            return reload == false || model.Empty ? (IHttpActionResult)Ok(new { model, ves = (object)null }) : ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }

    }

}
