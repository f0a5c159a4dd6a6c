/*
 * Exposes the CACdaGruppo model over HTTP under Model/CACdaGruppo: load by id, save, delete by
 * body or by id, and three further load and save actions. Save and both deletes share one helper.
 * It rejects the request if any row lacks a ChangeTracker or carries an action the route does not
 * allow, then saves and optionally reloads using the id of the first row. Exceptions raised while
 * loading by id, or inside the helper's try block, become 500 responses.
 */
using Tornenix;
using Tornenix.DBM;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Newtonsoft.Json;
using Tornenix.ERP;
using Tornenix.ERP.DBM;


namespace Tornenix.ERP.CDM.CACdaGruppo
{
    [RoutePrefix("Model/CACdaGruppo")]
    public class ModelCACdaGruppoController: ModelControllerBase
    {
        /// <summary>
        /// withVe adds validation lookups to the response; an id with no matching row returns 404.
        /// </summary>
        [HttpGet, Route("{id_CACdaGruppo}")]
        public IHttpActionResult Load(int id_CACdaGruppo, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(id_CACdaGruppo);
                if (model.Empty)
                    return NotFound();

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }
        
        /// <summary>
        /// PUT accepts only rows marked Insert or Update.
        /// </summary>
        [HttpPut, Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }

        /// <summary>
        /// The reload argument is ignored and forced off, so a successful delete answers with an
        /// empty 200.
        /// </summary>
        [HttpDelete, Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }



        /// <summary>
        /// Builds a one-row model marked Delete from the id and the optional timestamp, then saves
        /// it with validation and without reload.
        /// </summary>
        [HttpDelete, Route("{id_CACdaGruppo}")]
        public IHttpActionResult Delete(int id_CACdaGruppo, byte[] ts = null)
        {
            var model = new Model();
            model.CACdaGruppo = new List<CACdaGruppo>()
            {
                new CACdaGruppo() { Id_CACdaGruppo = id_CACdaGruppo, Ts = ts, ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete } }
            };
            return save(model, true, false, false, ChangeAction.Delete);
        }
        
        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                // A null body or a null row list throws inside the try block and yields a 500.
                foreach (var item in model.CACdaGruppo)
                {
                    // For example, a PUT row marked Delete fails this check, and the 400 message
                    // names the allowed actions and the HTTP method. One bad row rejects the whole
                    // request before anything is saved.
                    if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
                    {
                        var what = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        var msg = "Resource ChangeTracker.ChangeAction must be " + what + " for " + Request.Method.ToString() + " method.";
                        return BadRequest(msg);
                    }
                }

                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails ex)
            {
                return InternalServerError(ex);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
            // The reload reads only the id of the first row.
            if (reload)
            {
                model.Load(model.CACdaGruppo[0].Id_CACdaGruppo);
                if (model.Empty)
                    return NotFound();

                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            return Ok();
        }
        // prevent proxy generation for below controller actions
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            Model model = new Model();
            // A null context falls back to the model's default load options; the response always
            // carries validation lookups.
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);
            return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            Model model = new Model();
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);
            return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Change tracking is started on the rows bound from the request before they are saved.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);

            // A reload passes the model's key filter back through ModelLoad, which fills a new
            // model and returns it with lookups.
            if (!reload || model.Empty)
                return Ok(new ModelWithValidationEntities<Model, object>(model, null));

            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }

}
