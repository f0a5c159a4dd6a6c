/*
 * Web API controller under Model/ARStato that loads, saves and deletes ARStato models. Load
 * returns 404 when no row matches, and 500 when an exception is thrown. Save and both Delete
 * actions go through save, which first checks that every entity's ChangeTracker action is allowed
 * for the HTTP verb, then saves, and then optionally reloads by the first entity's key. The Cdm
 * delegate methods below are not generated as proxies; they return an anonymous object with the
 * model and its validation entities.
 */
using Tornenix;
using Tornenix.Remoting;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web.Http;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.ARStato
{
	[RoutePrefix("Model/ARStato")]
	public class ModelARStatoController : ModelControllerBase
	{
		#region Load
		[HttpGet]
		[Route("{cd_ARStato}")]
		public IHttpActionResult Load(string cd_ARStato, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(cd_ARStato);
				if (model.Empty)
				{
					return NotFound();
				}
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			catch(Exception ex)
			{
				return InternalServerError(ex); 
			}
		}
		#endregion

		#region Save
		[HttpPut]
		[Route("")]
		public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe=false)
		{
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}
		#endregion

		#region Delete
		[HttpDelete]
		[Route("")]
		public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe=false)
		{
			// Reload is always passed as false, so a successful delete returns an empty Ok.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete]
		[Route("{cd_ARStato}")]
		public IHttpActionResult Delete(string cd_ARStato, byte[] ts = null)
		{
			var model = new Model();
			// Builds a one-entity model from the route key and the optional ts bytes and marks it
			// for deletion, so the same save path can be used without a request body.
			model.ARStato = new List<ARStato> { new ARStato { Cd_ARStato = cd_ARStato, Ts=ts, ChangeTracker = new ChangeTracker { ChangeAction = ChangeAction.Delete } } };
			return save(model, true, false, false, ChangeAction.Delete);
		}
		#endregion

		#region save
		IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (var entity in model.ARStato)
				{
					// Each entity must have a ChangeTracker whose action is in allowedModes. The
					// first entity that fails returns 400, with a message naming the allowed
					// actions and the HTTP method, and nothing is saved.
					if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
					{
						var msg = "Resource ChangeTracker.ChangeAction must be " + allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ") + " for " + this.Request.Method.ToString() + " method.";
						return BadRequest(msg); 
					}
				}
				model.Save(validate);
			}
			catch(ChangeConflictExceptionWithDetails ex)
			{
				return InternalServerError(ex); 
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}
			if (reload)
			{
				// Reloads by the first entity's key only, so for a multi-entity model the response
				// shows just that one row.
				model.Load(model.ARStato[0].Cd_ARStato);
				if(model.Empty)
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
		#endregion

		#region Cdm Delegates (viewed as proxy methods during client code generation)
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();
			if (loadCtx == null)
			{
				model.LoadAsNew();
			}
			else
			{
				model.LoadAsNew(loadCtx);
			}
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
			// Tracking is started before the save, presumably so the context can see the changes
			// made to the incoming entities.
			model.StartTrackingOnAllLoadedEntities();

			if (saveCtx == null)
			{
				model.Save(validate);
			}
			else
			{
				model.Save(saveCtx, validate);
			}

			// Returns the saved model with null validation entities when reload is off or nothing
			// is left. Otherwise it reloads by the saved entity's key, passing saveCtx as the load
			// context; BuildRootEntityWhere throws if the model holds more than one entity.
			if (!reload || model.Empty)
			{
				return Ok(new { Model = model, Ve = (object)null });
			}
			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}
		#endregion
	}
}
