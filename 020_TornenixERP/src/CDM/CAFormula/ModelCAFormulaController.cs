/*
 * Serves a CAFormula model over Web API, both through REST routes and through SmartRw routes.
 * Save, both Deletes and the PUT route all go through the private save method. That method checks
 * every root record's ChangeTracker action against the modes allowed for the verb, saves the
 * model, and can then reload it by the first record's key.
 */
using System;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.CDM.CAFormula
{
	[RoutePrefix("Model/CAFormula")]
	public class ModelCAFormulaController : Tornenix.Web.WebApi.ModelControllerBase
	{
	
		[HttpGet]
		[Route("{cd_CAFormula}")]
		public IHttpActionResult Load(string cd_CAFormula, bool withVe = false)
		{
			try
			{
				Model model = new Model();
				model.Load(cd_CAFormula);
				if (model.Empty)
				{
					return NotFound();
				}
				// The validation entities are only built when withVe is true; otherwise the
				// response carries null in their place.
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			catch (Exception ex)
			{
				return this.InternalServerError(ex);
			}
		}

		[HttpPut]
		[Route("")]
		public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// A PUT request may only insert or update records.
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}


		[HttpDelete]
		[Route("")]
		public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// The caller's reload flag is not used, because false is always passed, so a
			// successful delete returns Ok() with no body.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete]
		[Route("{cd_CAFormula}")]
		public IHttpActionResult Delete(string cd_CAFormula, byte[] ts = null)
		{
			Model model = new Model();
			// Builds a one-record model holding only the key and the timestamp, with its action
			// set to Delete, so it passes the allowed-mode check in save.
			model.CAFormula = new List<CAFormula>(new CAFormula[] {
				new CAFormula()
				{
					Cd_CAFormula = cd_CAFormula,
					Ts=ts,
					ChangeTracker = new ChangeTracker() {
						ChangeAction = ChangeAction.Delete
					}
				}
			});
			return save(model, true, false, false, ChangeAction.Delete);
		}

		IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (var item in model.CAFormula)
				{
					// A null tracker or a disallowed action on any item rejects the whole request
					// before anything is saved. For example, a PUT whose item is marked Delete
					// returns BadRequest.
					if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
					{
						string allowedChangeActionsDescription = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						string message = "Resource ChangeTracker.ChangeAction must be " + allowedChangeActionsDescription + " for " + Request.Method.ToString() + " method.";
						return BadRequest(message);
					}
				}
				model.Save(validate);
			}
			catch (ChangeConflictExceptionWithDetails cex)
			{
				return this.InternalServerError(cex);
			}
			catch (Exception ex)
			{
				return this.InternalServerError(ex);
			}
			if (reload)//also for tmp pk because client must have a way to map temp pks to actual ones
			{
				// Only the first record's key is reloaded, so other records saved in the same call
				// are not returned.
				model.Load(model.CAFormula[0].Cd_CAFormula);
				if (model.Empty)
				{
					return NotFound();
				}
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			return Ok();
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			Model model = new Model();
			// A null context falls back to the overload without a context.
			if (loadCtx == null)
			{
				model.LoadAsNew();
			}
			else
			{
				model.LoadAsNew(loadCtx);
			}
			return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
		{
			Model model = new Model();
			if (loadCtx == null)
			{
				model.Load(filters);
			}
			else
			{
				model.Load(loadCtx, filters);
			}
			return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// Tracking is started on the deserialized entities before saving, so the body is saved
			// as it was received.
			model.StartTrackingOnAllLoadedEntities();
			if (saveCtx == null)
			{
				model.Save(validate);
			}
			else
			{
				model.Save(saveCtx, validate);
			}
			// When no reload is asked for, or nothing remains, the saved model is returned with
			// null validation entities.
			if (!reload || model.Empty)
			{
				return Ok(new ModelWithValidationEntities<Model, object>(model, null));
			}
			// saveCtx is reused as the load context, with filters built from the saved record's
			// key.
			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}

	}
}
