/*
 * Exposes the ARClasse3 model over HTTP under Model/ARClasse3. GET loads by the three codes, PUT
 * inserts or updates, and DELETE removes either a posted model or a row built from the codes in
 * the URL. Every write goes through save, which first requires each row's ChangeTracker action to
 * match the verb, then saves and optionally reloads the first row so fresh data is returned. The
 * ModelLoad, ModelLoadAsNew and ModelSave actions use the Smart routing and return the model
 * together with its validation lookup data.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Logging;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace Tornenix.ERP.CDM.ARClasse3
{
	[RoutePrefix("Model/ARClasse3")]
	public class ModelARClasse3Controller : ModelControllerBase
	{
		[HttpGet]
		[Route("{cd_ARClasse1}/{cd_ARClasse2}/{cd_ARClasse3}")]
		public IHttpActionResult Load(string cd_ARClasse1, string cd_ARClasse2, string cd_ARClasse3, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(cd_ARClasse1, cd_ARClasse2, cd_ARClasse3);

				// No matching row gives 404; validation entities are loaded only when withVe asks
				// for them.
				if (model.Empty)
					return NotFound();
				else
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
			// PUT is the http method to be used for INSERT and UPDATE operations. 

			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		[HttpDelete]
		[Route("")]
		public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// DELETE is the http method to be used for DELETE operations.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete]
		[Route("{cd_ARClasse1}/{cd_ARClasse2}/{cd_ARClasse3}")]
		public IHttpActionResult Delete(string cd_ARClasse1, string cd_ARClasse2, string cd_ARClasse3, byte[] ts = null)
		{
			var model = new Model()
			{
				ARClasse3 = new List<ARClasse3>() { new ARClasse3() { Cd_ARClasse1 = cd_ARClasse1, Cd_ARClasse2 = cd_ARClasse2, Cd_ARClasse3 = cd_ARClasse3, Ts = ts, ChangeTracker = new ChangeTracker() { ChangeAction = System.Data.Linq.ChangeAction.Delete } }
				}
			};
			return save(model, true, false, false, ChangeAction.Delete);
		}

		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (var row in model.ARClasse3)
				{
					// A row with no tracker fails the same way as a wrong action; for PUT the
					// message lists ChangeAction.Insert and ChangeAction.Update combined with " or
					// ".
					if (row.ChangeTracker == null || !allowedModes.ToList().Contains(row.ChangeTracker.ChangeAction))
					{
						var modesDescr = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						string msg = "Resource ChangeTracker.ChangeAction must be " + modesDescr + " for " + Request.Method.ToString() + " method.";
						return BadRequest(msg);
					}
				}

				// Nothing is saved unless every row passed the check above, because the loop
				// returns on the first bad row.
				model.Save(validate);
			}
			catch (ChangeConflictExceptionWithDetails ex)
			{
				return InternalServerError(ex);
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}

			if (reload)
			{
				// Reload reads back only the first row by its three codes, so a multi-row save
				// returns just that row.
				model.Load(model.ARClasse3[0].Cd_ARClasse1, model.ARClasse3[0].Cd_ARClasse2, model.ARClasse3[0].Cd_ARClasse3);

				if (model.Empty)
					return NotFound();
				else
					return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			else
			{
				return Ok();
			}
		}

		[SmartRwRouteAttribute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();
			// A null context falls back to the overload that creates its own LoadCtx.
			if (loadCtx == null) model.LoadAsNew(); else model.LoadAsNew(loadCtx);
			return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
		}

		[SmartRwRouteAttribute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
		{
			var model = new Model();
			if (loadCtx == null) model.Load(filters); else model.Load(loadCtx, filters);
			return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
		}

		[SmartRwRouteAttribute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// Rows arriving in the request body start tracking here, before Save, so their changes
			// are picked up.
			model.StartTrackingOnAllLoadedEntities();
			if (saveCtx == null) model.Save(validate); else model.Save(saveCtx, validate);
			// Without reload, or when nothing is left, the saved model is returned as it is with
			// no validation data; otherwise it is reloaded through ModelLoad with a filter built
			// from its single root row.
			if (!reload || model.Empty) { return Ok(new { Model = model, ValidationEntities = (object)null }); }
			else return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}
	}
}
