/*
 * Exposes the MGUbicazione model over Web API. It offers a GET by the two key codes, a PUT that
 * inserts or updates, DELETEs that take either a body or the two codes, and three SmartRw
 * endpoints for load-as-new, filtered load and save. The REST writes all go through save. save
 * first checks each record's ChangeTracker action against the actions allowed for the request,
 * then saves, and can reload the first record by its codes to return fresh data. Validation
 * entities are added to a response only when withVe is set.
 */
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using System;
using System.Net.Http;
using Tornenix.Remoting;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.MGUbicazione
{
	[RoutePrefix("Model/MGUbicazione")]
	public class ModelMGUbicazioneController : Tornenix.Web.WebApi.ModelControllerBase
	{
		[HttpGet] 
		[Route("{cd_MG}/{cd_MGUbicazione}")]
		public IHttpActionResult Load(string cd_MG, string cd_MGUbicazione, bool withVe=false)
		{
			try {
				Model model = new Model();
				model.Load(cd_MG, cd_MGUbicazione);
				// A load that finds no row returns 404 rather than an empty body.
				if (model.Empty) {
					return NotFound();
				}
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			} catch(Exception ex) {
				return InternalServerError(ex);
			}
		}

		[HttpPut]
		[Route("")]
		public IHttpActionResult Save([FromBody]Model model, bool validate=true, bool reload=true, bool withVe=false) {
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}
		
		[HttpDelete]
		[Route("")]
		public IHttpActionResult Delete([FromBody]Model model, bool validate=true, bool reload=true, bool withVe=false) {
			// Reload is always off here, whatever the caller passes, because a deleted row would
			// not be found.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}
		
		[HttpDelete]
		[Route("{cd_MG}/{cd_MGUbicazione}")]
		public IHttpActionResult Delete(string cd_MG, string cd_MGUbicazione, byte[] ts=null) {
			Model model = new Model();
			// Builds a delete request from the URL keys and the optional timestamp alone, without
			// loading the row first.
			model.MGUbicazione = new System.Collections.Generic.List<CDM.MGUbicazione.MGUbicazione> {
				new CDM.MGUbicazione.MGUbicazione {
					Cd_MG = cd_MG,
					Cd_MGUbicazione = cd_MGUbicazione,
					Ts = ts,
					ChangeTracker = new global::Tornenix.DBM.ChangeTracker{ ChangeAction = ChangeAction.Delete }
				}
			};
			return save(model, true, false, false, ChangeAction.Delete);
		}
		
		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes) {
			try {
				foreach(var e in model.MGUbicazione) {
					// A record with no tracker or a disallowed action rejects the whole request
					// with 400 before anything is saved. For example, an Update record sent to
					// Delete gives "must be ChangeAction.Delete for DELETE method.".
					if (e.ChangeTracker == null || !allowedModes.ToList().Contains(e.ChangeTracker.ChangeAction)) {
						string allowedModesMsg = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						string msg = "Resource ChangeTracker.ChangeAction must be " + allowedModesMsg + " for " + Request.Method.ToString() + " method.";
						return BadRequest(msg);
					}
				}
				
				model.Save(validate);
			} catch (global::Tornenix.DBM.ChangeConflictExceptionWithDetails ex) {
				return InternalServerError(ex);
			} catch (Exception ex) {
				return InternalServerError(ex);
			}
			if (reload) {
				// Reload uses only the first record's keys, so a save of several records returns
				// just that one.
				model.Load(model.MGUbicazione[0].Cd_MG, model.MGUbicazione[0].Cd_MGUbicazione);
				if (model.Empty) {
					return NotFound();
				}
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			} else {
				return Ok();
			}
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(CDM.MGUbicazione.LoadCtx loadCtx)
		{
			var cdmModel = new CDM.MGUbicazione.Model();
			if (loadCtx == null) {
				 cdmModel.LoadAsNew();
			} else {
				 cdmModel.LoadAsNew(loadCtx);
			}
			return Ok(new { Model = cdmModel, ValidationEntities = (object)cdmModel.LoadValidationEntities() });
			
		}
		
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(CDM.MGUbicazione.LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
		{
			var cdmModel = new CDM.MGUbicazione.Model();
			if (loadCtx == null) {
				 cdmModel.Load(filters);
			} else {
				 cdmModel.Load(loadCtx, filters);
			}
			return Ok(new { Model = cdmModel, ValidationEntities = (object)cdmModel.LoadValidationEntities() });
			
		}
		
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(CDM.MGUbicazione.SaveCtx saveCtx, CDM.MGUbicazione.Model model, bool validate, bool reload)
		{
			// Tracking starts on the posted entities before the save.
			model.StartTrackingOnAllLoadedEntities();
			if (saveCtx == null) {
				model.Save(validate);
			} else {
				model.Save(saveCtx, validate);
			}
			// Without reload, or when the model ends up empty, the saved model is sent back with
			// no validation entities.
			if (!reload || model.Empty)
			{
				return Ok(new { Model = model, ValidationEntities = (object)null });
			}
			// Reloads through ModelLoad with a key filter built from the single root, passing
			// saveCtx as the load context.
			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}
	}
}
