/*
 * Exposes the CFClasse1 model over HTTP: GET loads one record by code, PUT inserts or updates, and
 * DELETE removes either from a model body or from a code in the route. Every write goes through
 * save, which rejects any entity whose ChangeTracker action the verb does not allow, saves, and
 * then either reloads by the first entity's code or returns an empty Ok. The SmartRw endpoints
 * offer load-as-new, filtered load and save, and always attach validation entities to loads.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Data.Linq;
using Tornenix.Web.WebApi;
using System.Collections.Generic;
using Tornenix.DBM;
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using Tornenix.ERP.CDM.CFClasse1;
using Tornenix.Remoting;
using System.Net.Http;
using Tornenix.Extensions;
using static Tornenix.Extensions.IEnumerable_Extensions;

namespace Tornenix.ERP.CDM.CFClasse1
{
    [RoutePrefix("Model/CFClasse1")]
    public class ModelCFClasse1Controller : ModelControllerBase
    {
        // GET: Model/CFClasse1/{cd_CFClasse1}
        [HttpGet]
        [Route("{cd_CFClasse1}")]
        public IHttpActionResult Load(string cd_CFClasse1, bool withVe = false)
        {
            try
            {
                Model model = new Model();
                model.Load(cd_CFClasse1);

                // A missing code answers 404, not an empty model.
                if (model.Empty)
                {
                    return NotFound();
                }

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        // PUT: Model/CFClasse1
        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // PUT accepts only Insert or Update actions on every entity.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        // DELETE: Model/CFClasse1
        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // Passes reload as false, so a successful delete answers with an empty Ok.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        // DELETE: Model/CFClasse1/{cd_CFClasse1}
        [HttpDelete]
        [Route("{cd_CFClasse1}")]
        public IHttpActionResult Delete(string cd_CFClasse1, byte[] ts = null)
        {
            Model model = new Model();
            model.CFClasse1 = new List<CFClasse1>();
            // Only the key, the Ts value and the Delete action are set; save validates this
            // minimal entity before it is deleted.
            model.CFClasse1.Add(new CFClasse1() { Cd_CFClasse1 = cd_CFClasse1, Ts = ts, ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete } });
            return save(model, true, false, false, ChangeAction.Delete);
        }

        // Common save logic with param checks
        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var entity in model.CFClasse1)
                {
                    // A missing ChangeTracker is rejected like a wrong action. Example: a Delete
                    // entity sent with PUT gets "must be ChangeAction.Insert or
                    // ChangeAction.Update for PUT method."
                    if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
                    {
                        var expected = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        var eMsg = "Resource ChangeTracker.ChangeAction must be " + expected + " for " + Request.Method.ToString() + " method.";
                        return BadRequest(eMsg);
                    }
                }

                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails eOpt)
            {
                return InternalServerError(eOpt);
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }

            if (reload)
            {
                // Reload after Save
                model.Load(model.CFClasse1[0].Cd_CFClasse1);
                if (model.Empty)
                {
                    return NotFound();
                }
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            else
            {
                return Ok();
            }
        }

        #region ModelLoadAsNew/ModelLoad/ModelSave

        [SmartRwRouteAttribute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();

            // A null context falls back to the overloads that create a default LoadCtx.
            if (loadCtx != null)
            {
                model.LoadAsNew(loadCtx);
            }
            else
            {
                model.LoadAsNew();
            }

            return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRouteAttribute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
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

            return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRouteAttribute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Mark loaded entities as tracking
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx != null)
            {
                model.Save(saveCtx, validate);
            }
            else
            {
                model.Save(validate);
            }

            // Reloads through ModelLoad with the saved row's key filter; an empty model is
            // returned as it is, without validation entities.
            return reload && !model.Empty
                ? ModelLoad(saveCtx, model.BuildRootEntityWhere())
                : Ok(new ModelWithValidationEntities<Model, object>(model, null));
        }

        #endregion ModelLoadAsNew/ModelLoad/ModelSave
    }
}
