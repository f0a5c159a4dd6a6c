/*
 * Exposes the CACda model over Web API. A GET loads one record by its code, and the PUT and DELETE
 * actions go through a shared save step that first checks each entity's change action against the
 * verb. Three SmartRwRoute actions load, load as new and save whole models, returning them with
 * their validation entities. In the REST actions an empty load becomes a 404 and an exception
 * becomes a 500.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;

using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.CACda {
    [RoutePrefix("Model/CACda")]
    public class ModelCACdaController : ModelControllerBase {

        /// <summary>
        /// Returns 404 when the code matches no record. Validation entities are loaded only when
        /// withVe is true; otherwise ModelData gets null.
        /// </summary>
        [HttpGet]
        [Route("{cd_CACda}")]
        public IHttpActionResult Load(string cd_CACda, Boolean withVe = false) {
            try {
                var model = new Model();
                model.Load(cd_CACda);

                if (model.Empty) {
                    return NotFound();
                }

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            } catch (Exception ex) {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// PUT accepts only entities marked Insert or Update. Any other action, or a missing
        /// ChangeTracker, is rejected with a 400 before the database is touched.
        /// </summary>
        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody]Model model, Boolean validate = true, Boolean reload = true, Boolean withVe = false) {
            return save(model, validate, reload, withVe,
                ChangeAction.Insert,
                ChangeAction.Update);
        }

        /// <summary>
        /// Reload is forced off whatever the caller passes, so on success this returns an empty
        /// 200.
        /// </summary>
        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody]Model model, Boolean validate = true, Boolean reload = true, Boolean withVe = false) {
            return save(model, validate, false, withVe,
                ChangeAction.Delete);
        }

        /// <summary>
        /// Builds a one-entity model from the code and the optional timestamp, marked for deletion,
        /// so no request body is needed. It always validates and never reloads.
        /// </summary>
        [HttpDelete]
        [Route("{cd_CACda}")]
        public IHttpActionResult Delete(string cd_CACda, byte[] ts = null) {
            var model = new Model();
            model.CACda = new List<CACda>() { new CACda() { Cd_CACda = cd_CACda, Ts = ts, ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete } } };

            return save(model, true, false, false,
                ChangeAction.Delete);
        }

        /// <summary>
        /// Every entity must carry a ChangeTracker whose action is in allowedModes. The first one
        /// that fails ends the request with a 400 naming the allowed actions and the HTTP method,
        /// and nothing is saved. After a successful save, a reload uses only the first entity's
        /// code.
        /// </summary>
        private IHttpActionResult save(Model model, Boolean validate, Boolean reload, Boolean withVe, params ChangeAction[] allowedModes) {
            try {
                foreach (var entity in model.CACda) {
                    if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction)) {
                        var sAllowedModes = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        var msg = "Resource ChangeTracker.ChangeAction must be " + sAllowedModes + " for " + Request.Method.ToString() + " method.";
                        return BadRequest(msg);
                    }
                }

                model.Save(validate);
            } catch (ChangeConflictExceptionWithDetails ex) {
                return InternalServerError(ex);
            } catch (Exception ex) {
                return InternalServerError(ex);
            }

            if (reload) {
                model.Load(model.CACda[0].Cd_CACda);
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

            if (loadCtx == null) {
                model.LoadAsNew();
            } else {
                model.LoadAsNew(loadCtx);
            }

            return Ok(new { Model = model, Ve = (object)model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters) {
            var model = new Model();

            if (loadCtx == null) {
                model.Load(filters);
            } else {
                model.Load(loadCtx, filters);
            }

            return Ok(new { Model = model, Ve = (object)model.LoadValidationEntities() });
        }

        /// <summary>
        /// Posted entities are put under change tracking before the save. On reload, the saved
        /// model's key filter goes to ModelLoad with saveCtx as the load context; otherwise the
        /// posted model is echoed back with Ve set to null.
        /// </summary>
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, Boolean validate, Boolean reload) {
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null) {
                model.Save(validate);
            } else {
                model.Save(saveCtx, validate);
            }

            if (reload && !model.Empty) {
                return ModelLoad(saveCtx, model.BuildRootEntityWhere());
            } else {
                return Ok(new { Model = model, Ve = (object)null });
            }
        }
    }
}
