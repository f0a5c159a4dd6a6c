/*
 * Exposes the DOSped model over Web API under Model/DOSped. GET loads one record by code, PUT
 * saves inserts or updates, and DELETE removes records given either a body or a code. Every write
 * goes through save, which checks each record's ChangeTracker action against the allowed ones,
 * saves the model, and can reload it. The SmartRw actions take optional load or save contexts and
 * return the model with its validation entities.
 */
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using ChangeAction = System.Data.Linq.ChangeAction;

namespace Tornenix.ERP.CDM.DOSped
{
	#region Controller

	[RoutePrefix("Model/DOSped")]
	public class ModelDOSpedController : ModelControllerBase
	{
		[HttpGet, Route("{cd_DOSped}")]
		public IHttpActionResult Load(string cd_DOSped, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(cd_DOSped);

				// A code that matches no row gives 404.
				if (model.Empty) { return NotFound(); }

				// Validation entities are loaded only when withVe is true.
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			catch (Exception exception)
			{
				return InternalServerError(exception);
			}
		}

		[HttpPut, Route("")]
		public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}


		[HttpDelete, Route("")]
		public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// The reload argument is ignored here, because a deleted row cannot be loaded again.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete, Route("{cd_DOSped}")]
		public IHttpActionResult Delete(string cd_DOSped, byte[] ts = null)
		{
			var model = new Model();

			// Builds a one-record model that carries only the code and the given Ts, and marks
			// that record for deletion.
			model.DOSped = new List<DOSped>()
			{
				new DOSped(){ Cd_DOSped =cd_DOSped, Ts = ts, ChangeTracker = new Tornenix.DBM.ChangeTracker() { ChangeAction = ChangeAction.Delete } }
			};
			return save(model, true, false, false, ChangeAction.Delete);
		}
		
		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (var r in model.DOSped)
				{
					// A missing tracker or an action not allowed for this verb gives 400 before
					// anything is saved; for example, a PUT with a record marked Delete is
					// rejected.
					if (r.ChangeTracker == null || !allowedModes.ToList().Contains(r.ChangeTracker.ChangeAction))
					{
						var modesString = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						var message = "Resource ChangeTracker.ChangeAction must be " + modesString + " for " + Request.Method.ToString() + " method.";
						return BadRequest(message);
					}
				}

				model.Save(validate);
			}
			catch (Tornenix.DBM.ChangeConflictExceptionWithDetails exception)
			{
				return InternalServerError(exception);
			}
			catch (Exception exception)
			{
				return InternalServerError(exception);
			}

			if (reload)
			{
				// The reload uses only the first record's code.
				model.Load(model.DOSped[0].Cd_DOSped);

				if (model.Empty) { return NotFound(); }

				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}

			return Ok();
		}
		
		
		[SmartRwRouteAttribute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();

			// A null context falls back to a new LoadCtx inside the model.
			if (loadCtx == null) { model.LoadAsNew(); }
			else { model.LoadAsNew(loadCtx); }

			return Ok(new { Model = model, Ve = (object)model.LoadValidationEntities() });
		}

		[SmartRwRouteAttribute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
		{
			var model = new Model();

			if (loadCtx == null) { model.Load(filters); }
			else { model.Load(loadCtx, filters); }

			return Ok(new { Model = model, Ve = (object)model.LoadValidationEntities() });
		}

		[SmartRwRouteAttribute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// The posted model arrives deserialized, so tracking starts before Save reads its
			// changes.
			model.StartTrackingOnAllLoadedEntities();

			if (saveCtx == null) { model.Save(validate); }
			else { model.Save(saveCtx, validate); }

			// Without a reload, or when the saved model is empty, the model is echoed back with
			// null validation entities.
			if (!reload || model.Empty)
			{
				return Ok(new { Model = model, Ve = (object)null });
			}
			else
			{
				// The save context is passed as the load context, and the reload uses the key
				// built from the saved model.
				return ModelLoad(saveCtx, model.BuildRootEntityWhere());
			}
		}

	}
	#endregion


}
