/*
 * Serves DOAspBene models over Web API under the route prefix Model/DOAspBene. GET loads a record
 * by code and returns 404 when the model is empty. PUT and both DELETE actions go through save,
 * which checks each entity's ChangeAction against the modes the action allows, saves the model and
 * may reload it by the first entity's code. The CDM_Specific actions accept LoadCtx or SaveCtx,
 * return the model together with its validation entities, and reload after saving through
 * BuildRootEntityWhere.
 */
using System.Web.Http;
using System;
using System.Linq;
using System.Data.Linq;
using System.Net.Http;
using Tornenix.ERP.CDM.DOAspBene;
using Tornenix;
using Tornenix.Data.Linq;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System.Collections.Generic;
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using Tornenix.DBM;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.DOAspBene
{
[RoutePrefix("Model/DOAspBene")]
public  class ModelDOAspBeneController : ModelControllerBase
{
    [HttpGet]
    [Route("{cd_DOAspBene}")]
    public IHttpActionResult Load(string cd_DOAspBene, bool withVe = false)
    {
        try
        {
            Model model = new Model();

            model.Load(cd_DOAspBene);

            if (model.Empty)
                return this.NotFound();

            // With withVe set, the validation entities are sent along with the model; otherwise
            // that part is null.
            return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
        }
        catch (Exception x)
        {
            // Any load failure becomes a 500 response that carries the exception.
            return this.InternalServerError(x);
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
            // The reload argument is ignored and false is passed, since a deleted record would
            // reload as empty and produce NotFound.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete]
        [Route("{cd_DOAspBene}")]
        public IHttpActionResult Delete(string cd_DOAspBene, byte[] ts = null)
        {
            Model model = new Model();

            // Builds a one-entity model from the route code and Ts and marks it for Delete, so the
            // allowed-mode check in save passes.
            model.DOAspBene = new List<DOAspBene>()
            {
                new DOAspBene()
                {
                    Cd_DOAspBene = cd_DOAspBene, 
                    Ts = ts, 
                    ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete }
                }
            };

            return save(model, true, false, false, ChangeAction.Delete);
        }

        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var entity in model.DOAspBene)
                {
                    // One entity with a missing tracker or a disallowed action rejects the whole
                    // request before anything is saved; a PUT carrying Delete gets "Resource
                    // ChangeTracker.ChangeAction must be ChangeAction.Insert or
                    // ChangeAction.Update for PUT method."
                    if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
                    {
                        var modesWithDetails = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        var message = "Resource ChangeTracker.ChangeAction must be " + modesWithDetails + " for " + Request.Method.ToString() + " method.";

                        return this.BadRequest(message);
                    }
                }

                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails x)
            {
                return this.InternalServerError(x);
            }
            catch (Exception x)
            {
                return this.InternalServerError(x);
            }

            if (reload)
            {
                // The reload uses only the first entity's code, on the same model instance after
                // its Save.
                model.Load(model.DOAspBene[0].Cd_DOAspBene);

                if (model.Empty) return this.NotFound();

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            return this.Ok();
        }

        #region CDM_Specific

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            Model model = new Model();

            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);

            return Ok(new ModelWithValidationEntities<Model, dynamic>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            Model model = new Model();

            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);

            return Ok(new ModelWithValidationEntities<Model, dynamic>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Tracking starts on the deserialized entities before Save.
            model.StartTrackingOnAllLoadedEntities();
            
            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            // SaveCtx derives from LoadCtx, so the save context is reused for the reload; a null
            // one leads ModelLoad to call Load without a context.
            if (reload && !model.Empty)
                return ModelLoad(saveCtx, model.BuildRootEntityWhere());
            else
            {
                return Ok(new ModelWithValidationEntities<Model, dynamic>(model, null));
            }
        }

        #endregion
}
}
