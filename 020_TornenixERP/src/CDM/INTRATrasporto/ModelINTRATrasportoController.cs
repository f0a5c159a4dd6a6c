/*
 * Web API endpoints under Model/INTRATrasporto that read, save and delete IntraTrasporto records
 * through Model. GET loads one record by code and answers 404 when the model is Empty. PUT and
 * both DELETE routes go through the private save helper. That helper rejects with 400 any row
 * whose change action is missing or not allowed for the verb, saves, and then either reloads by
 * the first row's code or answers with an empty 200. Three SmartRwRoute actions load a new model,
 * load by filters, or save and reload, and return the model together with its validation entities.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using Tornenix;
using Tornenix.Web.WebApi;
using Tornenix.Remoting;

namespace Tornenix.ERP.CDM.INTRATrasporto
{
    [RoutePrefix("Model/INTRATrasporto")]
    public class ModelINTRATrasportoController : ModelControllerBase
    {
        #region Standard methods
        /// <param name="cd_IntraTrasporto">CD_INTRATRASPORTO.</param>
        /// <param name="withVe">with ValidationEntities</param>
        /// <returns>OkNegotiatedContentResult or NotFoundResult or ExceptionResult</returns>
        [HttpGet, Route("{cd_IntraTrasporto}")]
        public IHttpActionResult Load(string cd_IntraTrasporto, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(cd_IntraTrasporto);
                if (model.Empty) return NotFound();
                // With withVe set, validation entities are added to the response; otherwise that
                // part is null.
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                // Any failure, including one during the load, becomes a 500 that carries the
                // exception.
                return InternalServerError(ex);
            }
        }

        /// <param name="model">model: if the Id is null or the row has timestamp it will be inserted OR updated</param>
        /// <param name="validate">boolean value</param>
        /// <param name="reload">boolean value</param>
        /// <param name="withVe">boolean value</param>
        /// <returns>OkNegotiatedContentResult or InternalServerErrorResult or BadRequestResult</returns>
        [HttpPut, Route("")]
        public IHttpActionResult Save([FromBody] Model model,
                                      bool validate = true,
                                      bool reload = true,
                                      bool withVe = false)
        {
            // PUT accepts only rows marked Insert or Update, so one request can add and change
            // rows together but cannot delete.
            return save(model,
                        validate,
                        reload,
                        withVe,
                        ChangeAction.Insert,
                        ChangeAction.Update);
        }

        /// <param name="model">model: if the Id is null or the row has timestamp it will be inserted OR updated</param>
        /// <param name="validate">boolean value</param>
        /// <param name="reload">boolean value</param>
        /// <param name="withVe">boolean value</param>
        /// <returns>OkNegotiatedContentResult or InternalServerErrorResult or BadRequestResult</returns>
        [HttpDelete, Route("")]
        public IHttpActionResult Delete([FromBody] Model model,
                                        bool validate = true,
                                        bool reload = true,
                                        bool withVe = false)
        {
            // Reload is always passed as false here, whatever the caller sent, so a successful
            // delete answers with an empty 200.
            return save(model,
                        validate,
                        false,
                        withVe,
                        ChangeAction.Delete);
        }

        /// <param name="cd_IntraTrasporto">CD_INTRATRASPORTO.</param>
        /// <param name="ts">ts byte's array as base64.</param>
        /// <returns>OkNegotiatedContentResult or InternalServerErrorResult or BadRequestResult</returns>
        [HttpDelete, Route("{cd_IntraTrasporto}")]
        public IHttpActionResult Delete(string cd_IntraTrasporto, byte[] ts = null)
        {
            // Builds a one-row model from the code and timestamp alone. ts defaults to null when
            // the caller omits it, and the row is already marked Delete, so it passes the check in
            // save.
            var model = new Model { IntraTrasporto = new List<IntraTrasporto>
                                    {
                                        new IntraTrasporto {
                                            Cd_IntraTrasporto = cd_IntraTrasporto,
                                            Ts = ts,
                                            ChangeTracker = new ChangeTracker
                                                            {
                                                                ChangeAction = ChangeAction.Delete
                                                            }
                                        }
                                    }
            };
            // This route always validates and never reloads.
            return save(model, true, false, false, ChangeAction.Delete);
        }
        #endregion
        #region Helpers
        /// <param name="model">model: if the Id is null or the row has timestamp it will be inserted OR updated</param>
        /// <param name="validate">boolean value</param>
        /// <param name="reload">boolean value</param>
        /// <param name="withVe">boolean value</param>
        /// <param name="allowedModes">the allowed changeactions</param>
        /// <returns>OkNegotiatedContentResult or InternalServerErrorResult or BadRequestResult</returns>
        private IHttpActionResult save(Model model,
                                       bool validate,
                                       bool reload,
                                       bool withVe,
                                       params ChangeAction[] allowedModes)
        {
            try
            {
                // Every row is checked before anything is saved, and the first bad row ends the
                // request. For example, a PUT body with one Insert row and one Delete row gets a
                // 400 naming Insert and Update, and Save is never called.
                foreach (var item in model.IntraTrasporto)
                    if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
                    {
                        var allowedModesString = allowedModes.Select(a => "ChangeAction." + a).Aggregate(" or ");
                        // Request.Method supplies the HTTP verb shown in the message, such as PUT
                        // or DELETE.
                        var errMsg = "Resource ChangeTracker.ChangeAction must be " + allowedModesString + " for " + Request.Method + " method.";
                        return BadRequest(errMsg);
                    }
                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails ex)
            {
                // Change conflicts are caught separately but produce the same 500 as any other
                // exception.
                return InternalServerError(ex);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
            if (reload)
            {
                // The reload uses only the first row's code, whatever other rows were saved.
                model.Load(model.IntraTrasporto[0].Cd_IntraTrasporto);
                // An Empty model after the reload yields 404 even though the save succeeded.
                if (model.Empty) return NotFound();
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            else return Ok();
        }
        #endregion

        #region ModelLoadAsNew
        /// <param name="loadCtx">CdmLoadSaveCtx.</param>
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var o = new Model();
            // A null context falls back to the parameterless overload.
            if (loadCtx == null)
                o.LoadAsNew();
            else
                o.LoadAsNew(loadCtx: loadCtx);

            // Validation entities are always included here, unlike the GET route, where withVe
            // decides.
            return Ok(new ModelWithValidationEntities<Model, object>(o, o.LoadValidationEntities()));
        }
        #endregion

        #region ModelLoad
        /// <param name="loadCtx">CdmLoadSaveCtx.</param>
        /// <param name="filters">RootEntityWhere(s).</param>
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            var o = new Model();
            if (loadCtx == null)
                o.Load(filters: filters);
            else
                o.Load(loadCtx: loadCtx, filters: filters);

            // The result is returned even when nothing matched; this route has no 404.
            return Ok(new ModelWithValidationEntities<Model, object>(o, o.LoadValidationEntities()));
        }
        #endregion

        #region ModelSave
        /// <param name="saveCtx">CdmLoadSaveCtx.</param>
        /// <param name="model">id model.</param>
        /// <param name="validate">validate flag.</param>
        /// <param name="reload">reload flag.</param>
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Tracking starts on the rows received from the client before they are saved.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            // With reload off, or with no rows, the saved model itself is returned without
            // validation entities.
            if (!reload || model.Empty)
            {
                return Ok(new ModelWithValidationEntities<Model, object>(model, null));
            }
            // Otherwise the response comes from ModelLoad, which uses saveCtx as the load context
            // and a key filter built from the saved rows.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
        #endregion
    }
}
