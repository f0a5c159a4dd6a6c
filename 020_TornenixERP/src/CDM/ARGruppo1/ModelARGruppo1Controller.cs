/*
 * Exposes the ARGruppo1 model over Web API through key-based GET, PUT and DELETE routes, plus
 * three SmartRwRoute actions for load-as-new, filtered load and save. PUT and both DELETE routes
 * go through save, which rejects the request unless every row carries a ChangeTracker with an
 * allowed action. It then saves the model and, if asked, reloads it by the first row's key.
 * Responses wrap the model in ModelData or ModelWithValidationEntities, adding lookup data when
 * withVe is set and always for ModelLoad and ModelLoadAsNew.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Newtonsoft.Json;
using System.Data.Linq;
using System.Web.Routing;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Tornenix;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;
using Tornenix.ERP.CDM;

namespace Tornenix.ERP.CDM.ARGruppo1
{
    // *****************************************************
    [RoutePrefix("Model/ARGruppo1")]
    public class ModelARGruppo1Controller : ModelControllerBase
    {
        // *****************************************
        [HttpGet()]
        [Route("{cd_ARGruppo1}")]
        public IHttpActionResult Load(string cd_ARGruppo1, bool withVe = false)
        {
            try
            {
                var model = new Model();
                // Loads by the single key. When no row is found, the method answers 404 instead of
                // returning an empty model.
                model.Load(cd_ARGruppo1);

                if (model.Empty)
                {
                    return NotFound();
                }

                // With withVe=true, validation lookup data is added to the response; otherwise
                // null is passed.
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
        }
            catch (Exception ex)
            {
                // Any failure, including one in the load itself, becomes a 500 that carries the
                // exception.
                return InternalServerError(ex);
            }
        }

        // *****************************************************
        [HttpPut()]
        [Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // PUT accepts only rows marked Insert or Update, and a row marked Delete gets a 400.
            return save(model, validate, reload, withVe, ChangeAction.Insert
                                                       , ChangeAction.Update
                                                       );
        }

        // *****************************************************
        [HttpDelete()]
        [Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // Reload is forced to false here, whatever value the query string carries.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        // *****************************************************
        [HttpDelete()]
        [Route("{cd_ARGruppo1}")]
        public IHttpActionResult Delete(
                        string cd_ARGruppo1
                      , byte[] ts = null
                      )
        {
            // Builds a one-row model from the route key and the optional timestamp, marked Delete
            // so that it passes the allowed-mode check in save.
            var model = new Model();
            model.ARGruppo1 = new List<ARGruppo1>()
            {
                new ARGruppo1()
                {
                    Cd_ARGruppo1 = cd_ARGruppo1,
                    Ts = ts,
                    ChangeTracker = new Tornenix.DBM.ChangeTracker()
                    {
                        ChangeAction = ChangeAction.Delete
                    }
                }
            };

			// This route always validates and never reloads or adds lookup data.
			return save(model, true, false, false, ChangeAction.Delete);
        }

        // *****************************************************
        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                // *****************************************************
                // veirfica che ogni elemento abbia un allowedMode
                // *****************************************************
                foreach (var entity in model.ARGruppo1)
                {
                    // A row without a ChangeTracker fails the same check as a row with a wrong
                    // action. Example: a PUT whose row is marked Delete.
                    if (entity.ChangeTracker == null || !(new List<ChangeAction>(allowedModes).Contains(entity.ChangeTracker.ChangeAction)))
                    {
                        // The message lists each allowed mode prefixed with "ChangeAction."; for
                        // PUT that is Insert, then Update.
                        string verifyMode = allowedModes.Select(a => ("ChangeAction." + a.ToString())).Aggregate(" or ");
                        string msg = "Resource ChangeTracker.ChangeAction must be " + verifyMode + " for " + Request.Method.ToString() + " method.";

                        return BadRequest(msg);
                    }
                }

                // *****************************************************
                model.Save(validate);

            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails ccex)
            {
                // Change conflicts are caught separately but get the same 500 answer as other
                // errors.
                return InternalServerError(ccex);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }


            if (reload)
            {
                // Reload uses the first row's key, so after a multi-row save only that row comes
                // back.
                model.Load(model.ARGruppo1[0].Cd_ARGruppo1);
                if (model.Empty)
                {
                    return NotFound();
                }

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }

            // Without reload, the answer is 200 with no body.
            return Ok();
        }

        // *****************************************************
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();

            // A null context from the client falls back to the overload that creates a default
            // one.
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);

            // This action always includes lookup data.
            return Ok(new ModelWithValidationEntities<Model, dynamic>(model, model.LoadValidationEntities()));
        }

        // *****************************************************
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            var model = new Model();

            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);

            return Ok(new ModelWithValidationEntities<Model, dynamic>(model, model.LoadValidationEntities()));
        }

        // *****************************************************
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // The model arrives from the request body, so tracking is started before the save.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            //reload = 0
            if (!reload || model.Empty)
            {
                // When reload is off or nothing was saved, the model is returned as sent, without
                // lookup data. Otherwise it is reloaded by the key filter from
                // BuildRootEntityWhere, with saveCtx passed as the LoadCtx.
                return Ok(new ModelWithValidationEntities<Model, dynamic>(model, null));
            }

            //reload = 1
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
