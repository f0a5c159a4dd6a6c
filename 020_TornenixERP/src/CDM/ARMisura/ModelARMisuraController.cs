/*
 * REST endpoints under Model/ARMisura that load one ARMisura by its code, save or delete posted
 * models, and delete by code. Every write goes through the private save, which first checks that
 * each posted entity's ChangeTracker action is allowed for the HTTP method. It then saves the
 * model and, if asked, reloads it by the first entity's code. Load or save errors become 500
 * responses, a missing record after load becomes 404, and a disallowed action becomes 400.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using Tornenix.Web.WebApi;
using Tornenix.Remoting;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Model = Tornenix.ERP.CDM.ARMisura.Model;
using LoadCtx = Tornenix.ERP.CDM.ARMisura.LoadCtx;
using SaveCtx = Tornenix.ERP.CDM.ARMisura.SaveCtx;
using ARMisura = Tornenix.ERP.CDM.ARMisura.ARMisura;

namespace Tornenix.ERP.CDM.ARMisura
{
    [RoutePrefix("Model/ARMisura")]
    public partial class ModelARMisuraController : ModelControllerBase
    {
        [HttpGet]
        [Route("{cd_ARMisura}")]
        public IHttpActionResult Load(string cd_ARMisura, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(cd_ARMisura);

                // An empty model means no row had this code, so the response is 404 instead of an
                // empty body.
                if (model.Empty)
                {
                    return NotFound();
                }

                // withVe decides whether validation entities are added to the response.
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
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
            // PUT accepts only Insert and Update actions on the posted entities.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // Only Delete actions are accepted, and save gets reload false, so a successful call
            // returns a plain Ok.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete]
        [Route("{cd_ARMisura}")]
        public IHttpActionResult Delete(string cd_ARMisura, byte[] ts = null)
        {
            // Builds a one-entity model from the URL key and the optional ts, already marked for
            // Delete, so the action check in save passes.
            var model = new Model();
            {
                model.ARMisura = new System.Collections.Generic.List<ARMisura>()
                {
                    new ARMisura
                    {
                        Cd_ARMisura = cd_ARMisura,
                        Ts = ts,
                        ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete },
                    }
                };
            }
            // Validation is on, with no reload and no validation entities.
            return save(model, true, false, false, ChangeAction.Delete);
        }

        IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var ARMisura in model.ARMisura)
                {
                    // A missing ChangeTracker counts as disallowed; for PUT, for example, the
                    // message lists ChangeAction.Insert and ChangeAction.Update joined by " or ".
                    if (ARMisura.ChangeTracker == null || !allowedModes.ToList().Contains(ARMisura.ChangeTracker.ChangeAction))
                    {
                        var modeList = allowedModes
                            .Select(a => "ChangeAction." + a)
                            .Aggregate(" or ");
                        var msg =
                            $"Resource ChangeTracker.ChangeAction must be {modeList} for {Request.Method.ToString()} method.";
                        // This return happens before Save, so nothing is written when any entity
                        // fails the check.
                        return BadRequest(msg);
                    }
                }

                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails exception)
            {
                return InternalServerError(exception);
            }
            catch (Exception exception)
            {
                return InternalServerError(exception);
            }

            if (reload)
            {
                // Reloads into the same model instance by the first root's code, replacing its
                // ARMisura list.
                model.Load(model.ARMisura[0].Cd_ARMisura);

                if (model.Empty)
                {
                    // No row with that code after saving gives 404.
                    return NotFound();
                }

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }

            // Without reload the response is an empty Ok.
            return Ok();
        }

        #region Tornenix epilog

        #endregion Tornenix epilog
    }
}
