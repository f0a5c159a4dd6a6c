/*
 * Exposes one AE_NaturaGiuridica record, keyed by its string code, over HTTP routes and over the
 * smart remote channel. The REST routes build a Model, load or save it, and map the outcome to
 * 200, 400, 404 or 500. PUT and both DELETE forms go through the shared save helper, which checks
 * each entity's change action before saving and can reload by the first entity's key. The smart
 * remote methods skip that check and return the model together with its validation entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Net.Http;
using System.Web.Http;
using System.Data.Linq;

using Tornenix.Web.WebApi;
using Tornenix.Remoting;
using Tornenix.Linq;
using Tornenix.Web;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.DBM;

namespace Tornenix.ERP.CDM.AE_NaturaGiuridica
{
    [RoutePrefix("Model/AE_NaturaGiuridica")]
	public class ModelAE_NaturaGiuridicaController : ModelControllerBase
	{
		#region Load, Save/Delete

        [HttpGet]
        [Route("{cd_AE_NaturaGiuridica}")]
		public IHttpActionResult Load(string cd_AE_NaturaGiuridica, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(cd_AE_NaturaGiuridica);

				if (model.Empty)
					return NotFound();

				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}
		}

        [HttpPut]
        [Route("")]
		public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		[HttpDelete]
        [Route("")]
		public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// Reload is passed as false here, so a successful delete answers with an empty 200 and
			// no model.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete]
        [Route("{cd_AE_NaturaGiuridica}")]
		public IHttpActionResult Delete(string cd_AE_NaturaGiuridica)
		{
			var model = new Model();
			model.AE_NaturaGiuridica = new System.Collections.Generic.List<AE_NaturaGiuridica>
			{
				new AE_NaturaGiuridica
				{					
					Cd_AE_NaturaGiuridica =cd_AE_NaturaGiuridica, 					ChangeTracker = new Tornenix.DBM.ChangeTracker() { ChangeAction = ChangeAction.Delete }
				}
			};

			return save(model, true, false, false, ChangeAction.Delete);
		}

		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (var item in model.AE_NaturaGiuridica)
				{
					// Every entity must carry a change tracker whose action is in allowedModes. A
					// single failing entity rejects the whole request with 400 before anything is
					// saved. For a PUT, allowedModes holds Insert and Update, so an entity marked
					// Delete is refused.
					if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
					{
						return BadRequest("Resource ChangeTracker.ChangeAction must be " + allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ") + " for " + Request.Method.ToString() + " method.");
					}
				}

				model.Save(validate);
			}
			catch (ChangeConflictExceptionWithDetails exWD)
			{
				return InternalServerError(exWD);
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}

			if (reload)
			{
				// Reload uses only the first entity's key, so the response holds that one record
				// even when several were saved.
				model.Load(model.AE_NaturaGiuridica[0].Cd_AE_NaturaGiuridica);

				if (model.Empty)
					return NotFound();

				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			else
				return Ok();
		}

		#endregion Load, Save/Delete

		#region Smart Remote methods

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();

			if (loadCtx == null)
				model.LoadAsNew();
			else
				model.LoadAsNew(loadCtx);

			return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
		{
			var model = new Model();

			if (loadCtx == null)
				model.Load(filters);
			else
				model.Load(loadCtx, filters);

			return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// Tracking is switched on for every entity the client sent before Save runs. This path
			// does no change-action check.
			model.StartTrackingOnAllLoadedEntities();

			if (saveCtx == null)
				model.Save(validate);
			else
				model.Save(saveCtx, validate);

			if (!reload || model.Empty)
				return Ok(new { Model = model, ValidationEntities = (object)null });

			// The reload goes back through ModelLoad with filters built from the saved model and
			// with saveCtx passed as the load context. The reply therefore has the same shape as a
			// load.
			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}

		#endregion Smart Remote methods
	}
}
