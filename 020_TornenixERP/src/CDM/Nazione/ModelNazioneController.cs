/*
 * Exposes a Nazione model over HTTP under Model/Nazione: a GET by key, a PUT for inserts and
 * updates, two DELETE forms, and three context-based actions. The routed write actions all go
 * through save. It requires every posted entity to carry a ChangeTracker with an allowed action
 * before it calls Model.Save, and it may reload the first entity by key to return fresh data.
 * Exceptions in the routed actions become 500 responses.
 */
namespace Tornenix.ERP.CDM.Nazione
{
    using Tornenix.CDM;
    using Tornenix.DBM;
    using Tornenix.ERP.DBM;
    using Tornenix.Extensions;
    using Tornenix.Remoting;
    using Tornenix.Web.WebApi;
    using System;
    using System.Data.Linq;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;


    [RoutePrefix("Model/Nazione")]
    public class ModelNazioneController : ModelControllerBase
    {
        [HttpGet]
        [Route("{cd_Nazione}")]
        public IHttpActionResult Load(string cd_Nazione, bool withVe = false)
        {
            try
            {
                // An unknown key leaves the model empty and yields 404. Validation entities are
                // built only when withVe is true.
                Model model = new Model();
                model.Load(cd_Nazione);

                if (model.Empty)
                    return this.NotFound();


                return this.Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return this.InternalServerError(ex);
            }
        }

        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // PUT accepts only Insert and Update actions on each entity.
            return save(model, validate, reload, withVe, new ChangeAction[] { ChangeAction.Insert, ChangeAction.Update });
        }


        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // Accepts only Delete actions and does not reload afterwards, since reloading a
            // deleted key would find nothing and return 404.
            return save(model, validate, false, withVe, new ChangeAction[] { ChangeAction.Delete });
        }


        [HttpDelete]
        [Route("{cd_Nazione}")]
        public IHttpActionResult Delete(string cd_Nazione, byte[] ts = null)
        {
            // Builds a one-entity model from the key and ts and marks it for Delete, so the caller
            // needs no prior GET. It is validated and not reloaded.
            Model model = new Model()
            {
                Nazione = new System.Collections.Generic.List<Nazione> {
                    new Nazione(){
                        Cd_Nazione=cd_Nazione,
                        Ts=ts,
                        ChangeTracker=new ChangeTracker(){ChangeAction=System.Data.Linq.ChangeAction.Delete}
                    }
                }
            };

            return save(model, true, false, false, new ChangeAction[] { ChangeAction.Delete });
        }

        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                // Every entity must pass. A single missing ChangeTracker or disallowed action
                // returns 400 before anything is saved; for example, a PUT carrying a Delete
                // action is rejected, and the message names the allowed actions and the request
                // method.
                foreach (Nazione e in model.Nazione)
                {
                    if (e.ChangeTracker == null || !allowedModes.ToList().Contains(e.ChangeTracker.ChangeAction))
                    {
                        string modes = (from a in allowedModes
                                        select "ChangeAction." + a.ToString()).Aggregate(" or ");

                        string msg = "Resource ChangeTracker.ChangeAction must be " + modes + " for " + this.Request.Method.ToString() + " method.";
                        return this.BadRequest(msg);
                    }
                }


                // Runs attach, optional validation and submit in one call; any failure becomes a
                // 500.
                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails ccx)
            {
                return this.InternalServerError(ccx);
            }
            catch (Exception ex)
            {
                return this.InternalServerError(ex);
            }


            // The reload uses only the first entity's key. If that entity no longer loads, the
            // response is 404 even though the save succeeded.
            if (reload)
            {
                model.Load(model.Nazione[0].Cd_Nazione);

                if (model.Empty)
                    return this.NotFound();

                return this.Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            else
                return this.Ok();

        }

        #region New API implementation
        [SmartRwRoute(GenerateProxy = false)]
        public System.Web.Http.IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            Model model = new Model();
            // A null loadCtx falls back to the overload that creates its own context. The response
            // always includes validation entities.
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);

            return this.Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }


        [SmartRwRoute(GenerateProxy = false)]
        public System.Web.Http.IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            Model model = new Model();
            // A null loadCtx uses the overload with a fresh context. Unlike the routed actions,
            // this method does not turn exceptions into 500 responses.
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);

            return this.Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
        }


        [SmartRwRoute(GenerateProxy = false)]
        public System.Web.Http.IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // The model arrives as JSON, so tracking is started on all entities before saving.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            // Without reload, or with no roots, the posted model is returned as is. Otherwise its
            // root is rebuilt into a filter and loaded again through ModelLoad, with saveCtx used
            // as the load context.
            if (!reload || model.Empty)
            {
                return this.Ok(new { Model = model, ValidationEntities = (object)null });
            }
            else
                return this.ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }






        #endregion New API implementation
    }
}
