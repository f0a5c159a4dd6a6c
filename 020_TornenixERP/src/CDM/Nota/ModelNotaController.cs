/*
 * Serves the Nota model over Web API under "Model/Nota": load by id, save by PUT, delete by body
 * or by id and timestamp, plus remoting actions for load, load-as-new and save. The PUT and DELETE
 * routes share the private save method. It rejects the request if any record lacks a change
 * tracker or has an action not allowed for the HTTP verb, then saves, and can reload by the first
 * record's id. Exceptions during loading or saving become 500 responses.
 */
using System;
using System.Linq;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.Nota
{
    using Web = System.Web;
    using Data = System.Data;

    /// <summary>Main controller for the CDM Model</summary>
    [Web.Http.RoutePrefix("Model/Nota")]
    public class ModelNotaController : Tornenix.Web.WebApi.ModelControllerBase
    {

        /// <summary>
        /// The id comes from the route; withVe comes from the query and only controls whether
        /// validation entities are returned.
        /// </summary>
        [Web.Http.HttpGet, Web.Http.Route("{id_Nota}")]
        public Web.Http.IHttpActionResult Load(int id_Nota, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(id_Nota);
                // An id that matches no row gives 404 instead of an empty model.
                if (model.Empty) return NotFound();
                return Ok(new Remoting.ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }


        /// <summary>Main Method for Save</summary>
        /// <param name="model">Model to save</param>
        /// <param name="validate">If true then validations are executed</param>
        /// <param name="reload">If true then reloads the loadable data from database</param>
        /// <param name="withVe">If true then reloads also validation helper entities. Used only with @reload: true</param>
        /// <returns>Returns a new model from database, if @reload is true, otherwise returns an empty result</returns>
        [Web.Http.HttpPut, Web.Http.Route("")]
        public Web.Http.IHttpActionResult Save([Web.Http.FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // PUT accepts only records marked Insert or Update.
            return save(model, validate, reload, withVe, Data.Linq.ChangeAction.Insert, Data.Linq.ChangeAction.Update);
        }

        /// <summary>Main Method for Delete</summary>
        /// <param name="model">Model to delete</param>
        [Web.Http.HttpDelete, Web.Http.Route("")]
        public Web.Http.IHttpActionResult Delete([Web.Http.FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // Reload is forced to false, so the reload and withVe arguments of a DELETE have no
            // effect.
            return save(model, validate, false, withVe, Data.Linq.ChangeAction.Delete);
        }


        /// <summary>Actual saving of the model</summary>
        private Web.Http.IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params Data.Linq.ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var r in model.Nota)
                {
                    // Every record is checked before anything is saved. One record with a missing
                    // tracker or a disallowed action rejects the whole request with 400.
                    if (r.ChangeTracker == null || !allowedModes.ToList().Contains(r.ChangeTracker.ChangeAction))
                    {
                        // For PUT, the allowed modes are joined into "ChangeAction.Insert or
                        // ChangeAction.Update" for the message.
                        var allowedModesStr = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        var messsage = $"Resource ChangeTracker.ChangeAction must be {allowedModesStr} for {Request.Method.ToString()} method.";
                        return BadRequest(messsage);
                    }
                }
                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails e1)
            {
                // Change conflicts get the same 500 response as any other failure.
                return InternalServerError(e1);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }

            if (reload)
            {
                // Reloads into the same model instance by the first record's Id_Nota, so only that
                // record comes back, even if several were saved.
                model.Load(model.Nota[0].Id_Nota);
                if (model.Empty) return NotFound();
                return Ok(new Tornenix.Remoting.ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            // Without reload, the response is an empty 200.
            return Ok();
        }

        #region Proxy methods -------------------------------------------

        /// <summary>CDM Model Action - LoadAsNew</summary>
        [Tornenix.Remoting.SmartRwRoute(GenerateProxy = false)]
        public Web.Http.IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            // A null context falls back to the overload that creates a default context.
            if (loadCtx == null) model.LoadAsNew(); else model.LoadAsNew(loadCtx);
            // Validation entities are always returned here, unlike the GET route.
            return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        /// <summary>CDM Model Action - Load</summary>
        [Tornenix.Remoting.SmartRwRoute(GenerateProxy = false)]
        public Web.Http.IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
        {
            var model = new Model();
            // A null context falls back to the overload that creates a default context; the
            // filters are passed on as received.
            if (loadCtx == null) model.Load(filters); else model.Load(loadCtx, filters);
            return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        /// <summary>CDM Model Action - Save</summary>
        [Tornenix.Remoting.SmartRwRoute(GenerateProxy = false)]
        public Web.Http.IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Tracking is started on the received records before Save.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null) model.Save(validate); else model.Save(saveCtx, validate);
            // No reload when it was not asked for or nothing was saved; the model is returned as
            // is.
            if (!reload || model.Empty)
            {
                return Ok(new ModelWithValidationEntities<Model, object>(model, null));
            }
            // Reloads the saved record through the filter built from its primary key, passing the
            // save context as the load context.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }

        #endregion Proxy methods ----------------------------------------

        #region Action methods with optimized resource -------------------------------------------

        /// <summary>Specific Action on ResourceSet Nota of Model - Delete record</summary>
        [Web.Http.HttpDelete, Web.Http.Route("{id_Nota}")]
        public Web.Http.IHttpActionResult Delete(int id_Nota, byte[] ts = null)
        {
            var model = new Model();
            // Builds a one-record model marked for deletion. When ts is omitted, Ts stays null.
            model.Nota = new System.Collections.Generic.List<Nota>() { new Nota() { Id_Nota = id_Nota, Ts = ts == null ? null : new Data.Linq.Binary(ts), ChangeTracker = new Tornenix.DBM.ChangeTracker() { ChangeAction = Data.Linq.ChangeAction.Delete } } };
            // Runs with validation on and no reload, allowing only the Delete action.
            return save(model, true, false, false, Data.Linq.ChangeAction.Delete);
        }

        #endregion Action methods with optimized resource ----------------------------------------

    }
}
