/*
 * Exposes the VL model over Web API under Model/VL. It offers GET by code, PUT and DELETE on a
 * full model, DELETE by code and timestamp, and routes for load-as-new, filtered load and save.
 * PUT and both DELETEs go through save. Save rejects the request if any entity lacks a
 * ChangeTracker or carries an action outside the allowed set, then saves and optionally reloads by
 * the first entity's code. In Load and save, exceptions become 500 responses, and an empty model
 * after loading becomes 404.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Tornenix.Linq;
using Tornenix.Extensions;
using Tornenix.Web.WebApi;
using Tornenix.DBM;
using Tornenix.Remoting;
using Tornenix.Serialization;
using Tornenix.ERP.CDM.VL;

namespace Tornenix.ERP.CDM.VL
{
	[RoutePrefix("Model/VL")]
	public class ModelVLController : Tornenix.Web.WebApi.ModelControllerBase
	{
		[HttpGet, Route("{cd_VL}")]
		public IHttpActionResult Load(string cd_VL, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(cd_VL);
				if (model.Empty)
					return NotFound();
				// Validation entities are loaded only on request; otherwise null is sent.
				var modelData = new ModelData(model, withVe ? model.LoadValidationEntities() : null);
				return Ok(modelData);
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}
		}

		[HttpPut, Route("")]
		public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// PUT accepts inserts and updates, which may be mixed within one model.
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		[HttpDelete, Route("")]
		public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// The reload argument is ignored, and reload is always off for deletes.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete, Route("{cd_VL}")]
		public IHttpActionResult Delete(string cd_VL, byte[] ts = null)
		{
			var model = new Model();
			// Builds a one-entity model marked for deletion, carrying the caller's ts.
			model.VL = new List<VL> { new VL {
				Cd_VL = cd_VL,
				Ts = ts,
				ChangeTracker = new ChangeTracker 
				{ ChangeAction = ChangeAction.Delete }
			}};
			return save(model, true, reload: false, withVe: false, allowedModes: ChangeAction.Delete);
		}
		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (var item in model.VL)
				{
					// Example: a DELETE whose entity has ChangeAction.Update gets 400 with "...
					// must be ChangeAction.Delete for DELETE method.", and nothing is saved.
					if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
					{
						var allowedModesStr = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						var message = "Resource ChangeTracker.ChangeAction must be " + allowedModesStr + " for " + Request.Method + " method.";
						return BadRequest(message);
					}
				}
				model.Save(validate);
			}
			catch (ChangeConflictExceptionWithDetails cce)
			{
				// Change conflicts have their own catch but get the same 500 response as other
				// exceptions.
				return InternalServerError(cce);
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}

			if (reload)
			{
				// Reloads by the first entity's code only, so a multi-entity save returns just
				// that record.
				model.Load(model.VL[0].Cd_VL);
				if (model.Empty)
					return NotFound();
				var modelData = new ModelData(model, withVe ? model.LoadValidationEntities() : null);
				return Ok(modelData);
			}
			else
			{
				return Ok();
			}
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();
			// A null loadCtx falls back to the overloads that create a new context.
			if (loadCtx == null)
				model.LoadAsNew();
			else
				model.LoadAsNew(loadCtx);
			return Ok(new { model, validationEntities = model.LoadValidationEntities() });
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
		{
			var model = new Model();
			if (loadCtx == null)
				model.Load(filters);
			else
				model.Load(loadCtx, filters);
			return Ok(new { model, validationEntities = model.LoadValidationEntities() });
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// Entities bound from the request start tracking here, before Save runs.
			model.StartTrackingOnAllLoadedEntities();
			if (saveCtx == null)
				model.Save(validate);
			else
				model.Save(saveCtx, validate);
			// Also returns without reloading when the saved model has no entities.
			if (!reload || model.Empty)
			{
				return Ok(new { model, validationEntities = (object)null });
			}
			else
			{
				// The reload reuses ModelLoad with a filter built from the single saved root;
				// saveCtx fits because SaveCtx is a LoadCtx.
				return ModelLoad(saveCtx, model.BuildRootEntityWhere());
			}
		}
	}
}
