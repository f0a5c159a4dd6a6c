/*
 * Exposes the INTRATransazione model over Web API: a GET by code, a PUT and a DELETE with a model
 * body, a DELETE by code and timestamp, and three routes for the remoting layer. The PUT and both
 * DELETEs go through save. save first rejects the request if any entity's ChangeTracker is missing
 * or carries an action outside the allowed set, then saves and optionally reloads by the first
 * entity's code. Exceptions while saving become 500 responses, and a reload that finds nothing
 * becomes 404.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.ERP.CDM.INTRATransazione; 

namespace Tornenix.ERP.CDM.INTRATransazione
{
	[RoutePrefix("Model/INTRATransazione")]
	public class ModelINTRATransazioneController : Tornenix.Web.WebApi.ModelControllerBase
	{
		[HttpGet, Route("{cd_IntraTransazione}")]
		public IHttpActionResult Load(string cd_IntraTransazione, bool withVe = false)
		{
			try
			{
				var model = new Model();
				// The bool result is ignored; model.Empty is tested instead.
				model.Load(cd_IntraTransazione);

				if(model.Empty)
					return NotFound();

				// Validation entities are built only when withVe is true; otherwise null is sent.
				return Ok(new Tornenix.Remoting.ModelData(model, withVe? model.LoadValidationEntities() : null));
			}
			catch(Exception ex)
			{
				return InternalServerError(ex);
			}
		}

		[HttpPut, Route("")]
		public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// PUT accepts both inserts and updates in the same body.
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		[HttpDelete, Route("")]
		public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// The reload argument is ignored and false is passed, so a successful delete answers
			// with an empty 200.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete, Route("{cd_IntraTransazione}")]
		public IHttpActionResult Delete(string cd_IntraTransazione, byte[] ts = null)
		{
			// Builds a one-entity model marked for delete from just the code and the caller's Ts
			// value.
			var model = new Model()
			{
				IntraTransazione = new List<Tornenix.ERP.CDM.INTRATransazione.IntraTransazione>()
				{
					new Tornenix.ERP.CDM.INTRATransazione.IntraTransazione(){ Cd_IntraTransazione = cd_IntraTransazione,  Ts = ts, ChangeTracker = new Tornenix.DBM.ChangeTracker() { ChangeAction = System.Data.Linq.ChangeAction.Delete } }
				}
			};

			// Validation always runs for this route, and nothing is reloaded.
			return save(model, true, false, false, ChangeAction.Delete);
		}

		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
            try
            {
				// A single entity with no ChangeTracker, or with a disallowed action, rejects the
				// whole request with 400 before anything is saved. For example, an Update sent
				// with DELETE fails here.
				if(model.IntraTransazione.Exists(a => (a as Tornenix.DBM.Entity).ChangeTracker == null || !allowedModes.ToList().Contains((a as Tornenix.DBM.Entity).ChangeTracker.ChangeAction)))
					return BadRequest("Resource ChangeTracker.ChangeAction must be " + allowedModes.Select(a => "ChangeAction."+a.ToString()).Aggregate(" or ") + " for " + Request.Method.ToString() + " method.");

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

			if(reload)
			{
				// Reloads by the first entity's code only. The model's list is replaced, so other
				// saved entities are not returned.
				model.Load(model.IntraTransazione[0].Cd_IntraTransazione);

				if(model.Empty)
					return NotFound();

				return Ok(new Tornenix.Remoting.ModelData(model, withVe? model.LoadValidationEntities() : null));
			}
			else
			{
				return Ok();
			}
		}

		[Tornenix.Remoting.SmartRwRouteAttribute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();
			if(loadCtx == null)
				model.LoadAsNew();
			else
				model.LoadAsNew(loadCtx);
			return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
		}

		[Tornenix.Remoting.SmartRwRouteAttribute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
		{
			var model = new Model();
			if(loadCtx == null)
				model.Load(filters);
			else
				model.Load(loadCtx, filters);
			return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
		}

		[Tornenix.Remoting.SmartRwRouteAttribute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// Tracking is started on the posted entities before they are saved.
			model.StartTrackingOnAllLoadedEntities();
			if(saveCtx == null)
				model.Save(validate);
			else
				model.Save(saveCtx, validate);
			// With reload off, or an empty model, the saved model is returned as it is. Otherwise
			// ModelLoad reloads it from the saved root entity, with saveCtx serving as the
			// LoadCtx.
			if(!reload || model.Empty)
				return Ok(new { Model = model, ValidationEntities = (object)null });
			else
				return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}
	}
}
