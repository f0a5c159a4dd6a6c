/*
 * Exposes the DOVettore model over HTTP. A GET loads one record by code, PUT and DELETE take a
 * model body, and a DELETE by code builds a one-record delete model itself. All writes go through
 * save, which rejects any entity whose change action is not allowed for the verb, saves the model,
 * and can reload the first record to return it. The Model* methods offer generic load, blank load
 * and save calls that return the model together with its validation entities.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Data.Linq;
using Tornenix.Web.WebApi;
using Tornenix.Extensions;
using Tornenix.ERP.CDM;
using Tornenix.DBM;
using Tornenix.CDM;
using Tornenix.Remoting;
using System.Collections.Generic;
namespace Tornenix.ERP.CDM.DOVettore
{
    [RoutePrefix("Model/DOVettore")]
    public class ModelDOVettoreController : ModelControllerBase
    {
		[HttpGet]
		[Route("{cd_DOVettore}")]
		public IHttpActionResult Load(string cd_DOVettore, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(cd_DOVettore);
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

		[HttpPut]
		[Route("")]
		public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// PUT accepts only inserts and updates, so a body holding a delete is rejected with
			// 400 before anything is saved.
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}
		[HttpDelete]
		[Route("")]
		public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// reload is always false here, whatever the caller passes.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete]
		[Route("{cd_DOVettore}")]
		public IHttpActionResult Delete(string cd_DOVettore, byte[] ts = null)
		{
			var model = new Model();
			// Builds a model with one entity marked for delete, carrying the code and the optional
			// ts value. No load happens first.
			model.DOVettore = new List<DOVettore>
			{
				new DOVettore { Cd_DOVettore = cd_DOVettore, Ts = ts, ChangeTracker = new ChangeTracker { ChangeAction = ChangeAction.Delete } },
			};
			return save(model, validate: true, reload: false, withVe: false, allowedModes: ChangeAction.Delete);
		}

		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (var entity in model.DOVettore)
				{
					// An entity with no ChangeTracker is rejected too. Every entity is checked
					// before saving, so one bad entity stops the whole request.
					if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
					{
						// For example, Insert and Update produce ChangeAction.Insert or
						// ChangeAction.Update in the message.
						var requiredModesStr = allowedModes.Select(a => $"ChangeAction.{a}").Aggregate(" or ");
						var msg = $"Resource {nameof(entity.ChangeTracker)}.{nameof(entity.ChangeTracker.ChangeAction)} must be {requiredModesStr} for {Request.Method.ToString()} method.";
						return BadRequest(msg);
					}
				}
				model.Save(validate);
			}
			catch (ChangeConflictExceptionWithDetails cce)
			{
				return InternalServerError(cce);
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}

			if (reload)
			{
				// Reloads by the first entity's code only. This runs outside the try, so errors
				// here are not turned into 500 by it.
				model.Load(model.DOVettore[0].Cd_DOVettore);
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

        #region Methods (generic server-side model methods)
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();
            // A null context falls back to the overload that creates a fresh LoadCtx.
            if (loadCtx == null)
            {
                model.LoadAsNew();
            }
            else
            {
                model.LoadAsNew(loadCtx);
            }
            // Ve is always loaded here, unlike the routed GET, where withVe decides.
            return Ok(new { Model = model, Ve = model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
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
            return Ok(new { Model = model, Ve = model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // The posted model is deserialized without LoadJson, so tracking is started here as
            // LoadJson would do.
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
            {
                model.Save(validate);
            }
            else
            {
                model.Save(saveCtx, validate);
            }
            // With reload off, or an empty model, the saved model returns with a null Ve.
            if (!reload || model.Empty)
            {
                return Ok(new { Model = model, Ve = (object)null });
            }
            // SaveCtx derives from LoadCtx, so it serves as the load context. BuildRootEntityWhere
            // throws if more than one root was posted.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
        #endregion
    }
}
