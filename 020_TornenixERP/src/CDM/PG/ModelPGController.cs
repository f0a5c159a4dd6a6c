/*
 * Exposes a model of PG records over Web API under Model/PG. REST routes load by cd_PG, save with
 * PUT and delete with DELETE, while smart RW routes load, create and save with explicit contexts.
 * Every REST write goes through save. It answers 400 unless each record's ChangeTracker action is
 * allowed for the method, then saves and can reload by the first record's Cd_PG. Failures while
 * loading or saving become 500 responses.
 */
namespace Tornenix.ERP.CDM.PG
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;
    using Tornenix;
    using Tornenix.CDM;
    using Tornenix.ERP.DBM;
    using Tornenix.Extensions;
    using Tornenix.Remoting;
    using Tornenix.Web.WebApi;
    using Newtonsoft.Json;

    [RoutePrefix("Model/PG")]
    public class ModelPGController : Tornenix.Web.WebApi.ModelControllerBase
    {
        [HttpGet]
        [Route("{cd_PG}")]
        public IHttpActionResult Load
        (
            string cd_PG,
            bool withVe = false
        )
        {
            try
            {
                var model = new Model();

                // An empty model after loading means no record with that code, answered with 404;
                // withVe adds validation entities to the payload.
                model.Load(cd_PG);
                if (model.Empty)
                {
                    return this.NotFound();
                }

                return this.Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return this.InternalServerError(ex);
            }
        }

        [HttpPut]
        [Route]
        public IHttpActionResult Save
        (
            [FromBody] Model model,
            bool validate = true,
            bool reload = true,
            bool withVe = false
        )
        {
            // PUT accepts only records marked Insert or Update; a record marked Delete is
            // rejected.
            return this.save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete]
        [Route]
        public IHttpActionResult Delete
        (
            [FromBody] Model model,
            bool validate = true,
            bool reload = true,
            bool withVe = false
        )
        {
            // Only Delete actions pass the check, and no reload follows, so success is a bare 200.
            return this.save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete]
        [Route("{cd_PG}")]
        public IHttpActionResult Delete
        (
            string cd_PG,
            byte[] ts = null
        )
        {
            var model = new Model();

            // A one-record model is built from the key and the ts value and marked Delete, so save
            // accepts it and validates before deleting.
            model.PG = new List<PG>()
            {
                new PG()
                {
                    Cd_PG = cd_PG,
                    Ts = ts,
                    ChangeTracker = new Tornenix.DBM.ChangeTracker() { ChangeAction = ChangeAction.Delete }
                }
            };

            return this.save(model, true, false, false, ChangeAction.Delete);
        }

        private IHttpActionResult save
        (
            Model model,
            bool validate,
            bool reload,
            bool withVe,
            params ChangeAction[] allowedModes
        )
        {
            try
            {
                // Every record is checked before anything is saved, so one bad record rejects the
                // whole request, and a missing ChangeTracker is rejected too. For example, a PUT
                // with a record marked Delete returns 400 naming the allowed actions and the
                // method.
                foreach (var e in model.PG)
                {
                    if (e.ChangeTracker == null || !allowedModes.ToList().Contains(e.ChangeTracker.ChangeAction))
                    {
                        string modes = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        string error = "Resource ChangeTracker.ChangeAction must be " + modes + " for " + this.Request.Method.ToString() + " method.";
                        return this.BadRequest(error);
                    }
                }

                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails ex)
            {
                // Change conflicts and any other failure are both answered with 500 carrying the
                // exception.
                return this.InternalServerError(ex);
            }
            catch (Exception ex)
            {
                return this.InternalServerError(ex);
            }

            // Reloading happens outside the try and is keyed on the first record's Cd_PG; if that
            // record no longer loads, the answer is 404.
            if (reload)
            {
                model.Load(model.PG[0].Cd_PG);
                if (model.Empty)
                {
                    return this.NotFound();
                }

                return this.Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            else
            {
                return this.Ok();
            }
        }

        #region Smart RW route

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew
        (
            LoadCtx loadCtx
        )
        {
            var model = new Model();

            // A null context falls back to the parameterless overload.
            if (loadCtx == null)
            {
                model.LoadAsNew();
            }
            else
            {
                model.LoadAsNew(loadCtx);
            }

            // The result always carries validation entities, unlike the REST routes, where withVe
            // decides.
            return this.Ok(new { Model = model, ValidationEntities = (object)model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad
        (
            LoadCtx loadCtx,
            RootEntityWhere[] filters
        )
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

            return this.Ok(new { Model = model, ValidationEntities = (object)model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave
        (
            SaveCtx saveCtx,
            Model model,
            bool validate,
            bool reload
        )
        {
            // Tracking starts before saving because the model arrives deserialized from the
            // request.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
            {
                model.Save(validate);
            }
            else
            {
                model.Save(saveCtx, validate);
            }

            // Reloading rebuilds the keys from the saved model and reuses ModelLoad, passing
            // saveCtx as its load context. Otherwise the saved model is returned with no
            // validation entities.
            if (reload && !model.Empty)
            {
                return this.ModelLoad(saveCtx, model.BuildRootEntityWhere());
            }
            else
            {
                return this.Ok(new { Model = model, ValidationEntities = (object)null });
            }
        }

        #endregion
    }
}
