/*
 * Exposes a CFClasse3 model over HTTP: a GET by three-part key, a PUT for inserts and updates, and
 * two DELETE forms. All three write actions go through the private save helper. It checks each
 * root entity's ChangeTracker.ChangeAction against the actions the HTTP verb allows before calling
 * Model.Save. It then either reloads the first root by key or returns an empty 200. Three
 * SmartRwRoute actions pass optional contexts and root filters straight to the model, and
 * ModelSave delegates its reload to ModelLoad.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Tornenix.DBM;
using System.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using System.Web.Http.Results;
using System.Dynamic;

namespace Tornenix.ERP.CDM.CFClasse3
{
    /// <summary>
    /// A CRUD aggregated model for CFClasse3 entities.
    /// </summary>
    [RoutePrefix("Model/CFClasse3")]
    public class ModelCFClasse3Controller : Tornenix.Web.WebApi.ModelControllerBase
    {
        //----------------------------------------------------------------------
        // Actions
        //----------------------------------------------------------------------

        [HttpGet]
        [Route("{cd_CFClasse1}/{cd_CFClasse2}/{cd_CFClasse3}")]
        public IHttpActionResult Load(string cd_CFClasse1, string cd_CFClasse2, string cd_CFClasse3, bool withVe = false)
        {
            try
            {
                Model model = new Model();

                model.Load(cd_CFClasse1, cd_CFClasse2, cd_CFClasse3);
                // A key matching no row gives 404 instead of an empty model.
                if (model.Empty) return NotFound();

                // Validation entities are queried only when withVe is true; otherwise ModelData
                // receives null for them.
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // PUT allows both Insert and Update, so one body may mix new and changed roots; a root
            // marked Delete is rejected with 400 by save.
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            // The reload argument is ignored and false is always passed, so a successful delete
            // answers with an empty 200 and withVe has no effect.
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }

        [HttpDelete]
        [Route("{cd_CFClasse1}/{cd_CFClasse2}/{cd_CFClasse3}")]
        public IHttpActionResult Delete(string cd_CFClasse1, string cd_CFClasse2, string cd_CFClasse3, byte[] ts = null)
        {
            // The row is not loaded first; a one-entity model carrying only the key, the optional
            // row version and a Delete change action is built and saved directly.
            Model model = new Model();

            //build a model with the root entity having delete as ChangeAction
            model.CFClasse3 = new List<CFClasse3>()
            {
                new CFClasse3()
                {
                    Cd_CFClasse1 = cd_CFClasse1,
                    Cd_CFClasse2 = cd_CFClasse2,
                    Cd_CFClasse3 = cd_CFClasse3,
                    Ts = ts,
                    ChangeTracker = new ChangeTracker()
                    {
                        ChangeAction = ChangeAction.Delete
                    }
                }
            };

            return save(model, validate: true, reload: false, withVe: false, allowedModes: ChangeAction.Delete);
        }


        //----------------------------------------------------------------------
        // Common actions suppoort methods
        //----------------------------------------------------------------------

        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                //validate the change actions against the http method
                foreach (CFClasse3 entity in model.CFClasse3)
                {
                    // A null ChangeTracker counts as a disallowed action. The first offending
                    // entity stops the request with 400 before anything is saved, e.g. a PUT body
                    // containing a Delete root.
                    if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
                    {
                        string actions = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        string error = $"Resource ChangeTracker.ChangeAction must be {actions} for {Request.Method.ToString()} method.";
                        return BadRequest(error);
                    }
                }

                //save the changes
                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails cce)
            {
                // A concurrency conflict gets the same 500 response as any other exception; the
                // separate catch only names the case.
                return InternalServerError(cce);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }

            //reload and return the original or updated entity
            if (reload)
            {
                // Only the first root's key is used, so with several saved roots the response
                // holds just the first one, reloaded from the database.
                model.Load(model.CFClasse3[0].Cd_CFClasse1, model.CFClasse3[0].Cd_CFClasse2, model.CFClasse3[0].Cd_CFClasse3);
                // A row gone between the save and the reload yields 404.
                if (model.Empty) return NotFound();

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }

            //return no resource with 200 OK (if no exception thrown)
            else
                return Ok();        
        }



        //----------------------------------------------------------------------
        // Smart/rw routes 
        //----------------------------------------------------------------------

        /// <summary>
        /// Below ModelLoadAsNew, ModelLoad and ModelSave smart routes are what, over the specified resource name (Model)
        /// generate the same route names and CDM signatures used by automatic generated Load/Save mechanism offered 
        /// by Smart CDM Controller, enabling coding (manually or via snippets) method local CDM and hololevel crud smart routes.
        /// </summary>
        [Tornenix.Remoting.SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            Model model = new Model();
            // A null context from the client falls back to the overload that builds a fresh
            // LoadCtx.
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);

            // Unlike the GET action, validation entities are always included in this body.
            return Ok(new { // body
                model,
                ve = model.LoadValidationEntities()
            });
        }
        
        [Tornenix.Remoting.SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
        {
            Model model = new Model();
            // Same null-context fallback as ModelLoadAsNew; filters are passed unchanged to the
            // model.
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);

            return Ok(new { // body
                model,
                ve = model.LoadValidationEntities()
            });
        }

        [Tornenix.Remoting.SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // The model arrives deserialized from the request, so tracking is started on each of
            // its loaded entities before the save.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            // Without reload, or with no root entities, the posted model is echoed back with ve
            // set to null.
            if (!reload || model.Empty)
                return Ok(new { // body
                    model,
                    ve = default(object)
                });

            // The reload reuses ModelLoad with key filters built from the saved root, so the
            // response has the same shape as a load, validation entities included.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
