/*
 * Exposes the CFGruppo2 model over Web API routes keyed by the two codes, plus proxy-style
 * ModelLoad, ModelLoadAsNew and ModelSave actions. The PUT and both DELETE routes share one
 * private save routine. It rejects the request unless every record carries an allowed change
 * action, then saves and, when asked, reloads by the first record's keys. The REST routes turn
 * exceptions into 500 responses, while ModelSave lets them propagate.
 */
namespace Tornenix.ERP.CDM.CFGruppo2
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;
    using Tornenix;
    using Tornenix.DBM;
    using Tornenix.Extensions;
    using Tornenix.Remoting;
    using Tornenix.ERP.CDM.CFGruppo1;
    using Tornenix.ERP.CDM.CFGruppo2;

    [RoutePrefix("Model/CFGruppo2")]
    public class ModelCFGruppo2Controller : Tornenix.Web.WebApi.ModelControllerBase
    {
        [HttpGet]
        [Route("{cd_CFGruppo1}/{cd_CFGruppo2}")]public IHttpActionResult Load(string cd_CFGruppo1, string cd_CFGruppo2, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(cd_CFGruppo1, cd_CFGruppo2);
                if (model.Empty)
                {
                    return this.NotFound();
                }
                var modelData = new Tornenix.Remoting.ModelData(model, withVe ? model.LoadValidationEntities() : null);
                return this.Ok(modelData);
            }
            catch (Exception ex)
            {
                return this.InternalServerError(ex);
            }
        }

        [HttpPut]
        [Route("")]public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false) => this.save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);

        [HttpDelete]
        [Route("")]public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false) => this.save(model, validate, false, withVe, ChangeAction.Delete);

        [HttpDelete]
        [Route("{cd_CFGruppo1}/{cd_CFGruppo2}")]public IHttpActionResult Delete(String cd_CFGruppo1, String cd_CFGruppo2, byte[] ts = null)
        {
            var model = new Model();
            model.CFGruppo2 = new System.Collections.Generic.List<CFGruppo2>()
                    {
                        new CFGruppo2()
                        {
                            Cd_CFGruppo1 = cd_CFGruppo1,
                            Cd_CFGruppo2 = cd_CFGruppo2,
                            Ts = ts,
                            ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete }
                        }
                    };
            return this.save(model, validate: true, reload: false, withVe: false, allowedModes: new[] { ChangeAction.Delete });
        }

        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params System.Data.Linq.ChangeAction[] allowedModes)
        {
            try
            {
                // Every record is checked before any saving. The first record with no
                // ChangeTracker or a disallowed action returns 400, for example "Resource
                // ChangeTracker.ChangeAction must be ChangeAction.Insert or ChangeAction.Update
                // for PUT method."
                foreach (var record in model.CFGruppo2)
                {
                    if (record.ChangeTracker == null || !allowedModes.ToList().Contains(record.ChangeTracker.ChangeAction))
                    {
                        String allowedModesSt = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        var errorMessage = "Resource ChangeTracker.ChangeAction must be " + allowedModesSt + " for " + this.Request.Method.ToString() + " method.";
                        return this.BadRequest(errorMessage);
                    }
                }
                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails confE)
            {
                return this.InternalServerError(confE);
            }
            catch (Exception ex)
            {
                return this.InternalServerError(ex);
            }

            if (reload)
            {
                // Reloads into the same model instance using the first record's keys, which
                // replaces the saved list with fresh database values.
                model.Load(model.CFGruppo2[0].Cd_CFGruppo1, model.CFGruppo2[0].Cd_CFGruppo2);
                if (model.Empty)
                {
                    return this.NotFound();
                }
                var modelData = new Tornenix.Remoting.ModelData(model, withVe ? model.LoadValidationEntities() : null);
                return this.Ok(modelData);
            }
            else
            {
                return this.Ok();
            }
        }

        [SmartRwRoute( GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            // A null context falls back to the overload that creates a default one.
            if (loadCtx != null)
            {
                model.LoadAsNew(loadCtx);
            }
            else
            {
                model.LoadAsNew();
            }

            // Unlike the REST Load route, these proxy actions always include validation entities.
            return this.Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }

        [SmartRwRoute( GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
        {
            var model = new Model();
            if (loadCtx != null)
            {
                model.Load(loadCtx, filters);
            }
            else
            {
                model.Load(filters);
            }

            return this.Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }

        [SmartRwRoute( GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Starts tracking on the model bound from the request body before saving, just as
            // LoadJson does.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx != null)
            {
                model.Save(saveCtx, validate);
            }
            else
            {
                model.Save(validate);
            }

            // Returns the saved model with no reload when reload is false or nothing remains.
            // Otherwise it reloads through ModelLoad, passing the save context as the load context
            // and a filter built from the single root record.
            if (!reload || model.Empty)
            {
                return this.Ok(new { Model = model, ValidationEntities = (object)null });
            }
            else
            {
                return this.ModelLoad(saveCtx, model.BuildRootEntityWhere());
            }
        }

    }
}
