/*
 * Exposes the CFClasse2 model over HTTP. GET loads by a two-part key, PUT inserts or updates,
 * DELETE removes by body or by key, and three more routes load as new, load by filters and save.
 * The key-based and body-based Save and Delete actions all go through the private save. It rejects
 * the request unless every row has a ChangeTracker whose action is in the allowed set, then saves
 * the model and can reload it by the first row's key. Load and save turn exceptions into 500
 * responses.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Tornenix.Extensions;
using Tornenix.ERP.CDM.CFClasse2;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Data.Linq;
using Tornenix.Remoting;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.CFClasse2
{
    [RoutePrefix("Model/CFClasse2")]
    public class ModelCFClasse2Controller : Tornenix.Web.WebApi.ModelControllerBase
    {
        [HttpGet]
        [Route("{cd_CFClasse1}/{cd_CFClasse2}")]
        public IHttpActionResult Load(System.String cd_CFClasse1, System.String cd_CFClasse2, bool withVe = false)
        {
            try
            {
                Tornenix.ERP.CDM.CFClasse2.Model model = new Tornenix.ERP.CDM.CFClasse2.Model();
                model.Load(cd_CFClasse1, cd_CFClasse2);
                if (model.Empty)
                {
                    // An empty model means no row has that key, so the action returns 404.
                    return NotFound();
                }

                return Ok(new ModelData(typeof(Tornenix.ERP.CDM.CFClasse2.Model), model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody]Tornenix.ERP.CDM.CFClasse2.Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            return save(model, validate, reload, withVe, new ChangeAction[] { ChangeAction.Insert, ChangeAction.Update });
        }

        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody]Tornenix.ERP.CDM.CFClasse2.Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // The reload argument is ignored and forced to false, since reloading a deleted row
            // would find nothing and return NotFound.
            return save(model, validate, false, withVe, new ChangeAction[] { ChangeAction.Delete });
        }

        [HttpDelete]
        [Route("{cd_CFClasse1}/{cd_CFClasse2}")]
        public IHttpActionResult Delete(System.String cd_CFClasse1, System.String cd_CFClasse2, byte[] ts = null)
        {
            Tornenix.ERP.CDM.CFClasse2.Model model = new Tornenix.ERP.CDM.CFClasse2.Model();
            // Builds a single row from the key, the optional ts value and a Delete change action,
            // so the check in save passes.
            model.CFClasse2 = new List<Tornenix.ERP.CDM.CFClasse2.CFClasse2>()
            {
                new Tornenix.ERP.CDM.CFClasse2.CFClasse2()
                {
                Cd_CFClasse1=cd_CFClasse1,
                Cd_CFClasse2=cd_CFClasse2,
                Ts=ts,
                ChangeTracker=new ChangeTracker() { ChangeAction = ChangeAction.Delete },
                }

            };
            return save(model, true, false, false, new ChangeAction[] { ChangeAction.Delete });
        }


        private IHttpActionResult save(Tornenix.ERP.CDM.CFClasse2.Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var item in model.CFClasse2)
                {
                    // A row with no ChangeTracker is rejected too. For example, a PUT whose row
                    // carries Delete gets a 400 saying the action must be ChangeAction.Insert or
                    // ChangeAction.Update for the PUT method.
                    if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
                    {
                        var allowedModesStr = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        var m = "Resource ChangeTracker.ChangeAction must be {0} for {1} method.".Merge(allowedModesStr, Request.Method);
                        return BadRequest(m);
                    }
                }
                // Validation is turned off only when the caller passes validate=false.
                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails ccEx)
            {
                return InternalServerError(ccEx);
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }

            if (reload)
            {
                // Reloads using the first row's key, so this step needs at least one row.
                model.Load(model.CFClasse2[0].Cd_CFClasse1, model.CFClasse2[0].Cd_CFClasse2);
                if (model.Empty)
                {
                    return NotFound();
                }

                return Ok(new ModelData(typeof(Tornenix.ERP.CDM.CFClasse2.Model), model, withVe ? model.LoadValidationEntities() : null));
            }
            return Ok();
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            if (loadCtx == null)
            {
                // A null context falls back to the overload that creates its own.
                model.LoadAsNew();
            }
            else
            {
                model.LoadAsNew(loadCtx);
            }
            return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
        {
            var model = new Model();
            if (loadCtx == null)
            {
                model.Load(filters);
            }
            else
            {
                model.Load(loadCtx, filters);
            }
            return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Tracking starts on the deserialized rows before saving, so their change actions are
            // picked up.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
            {
                model.Save(validate);
            }
            else
            {
                model.Save(saveCtx, validate);
            }
            // Without a reload, or with an empty model, the saved model comes back with null
            // validation entities.
            if (!reload || model.Empty)
            {
                return Ok(new { Model = model, ValidationEntities = (object)null });
            }
            // Reloads through ModelLoad with a filter built from the saved row's key, and returns
            // the refreshed model.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
