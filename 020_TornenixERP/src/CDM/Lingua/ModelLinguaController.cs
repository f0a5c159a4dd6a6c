/*
 * Web API controller for the Lingua model. It offers REST routes keyed by id_Lingua for load, save
 * and delete, plus Smart CDM actions that take contexts and filters. Every REST write goes through
 * the private save, which rejects records whose ChangeTracker action is not allowed for the route.
 * It then saves and may reload using the first record's key. Exceptions on load and save become
 * 500 responses, and an empty model becomes 404.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using System.Web.Http.Results;

using Tornenix;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.CDM.Lingua;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Reflection;
using Tornenix.Remoting;
using Tornenix.Serialization;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.Lingua {
	[RoutePrefix("Model/Lingua")]	
	public class ModelLinguaController : ModelControllerBase {
		[HttpGet]
		[Route("{id_Lingua}")]
		public IHttpActionResult Load(short id_Lingua, bool withVe=false) {
			try {
				Model model=new Model();
				model.Load(id_Lingua);
				// withVe adds the validation entities to the response; otherwise null is sent in
				// their place.
				return model.Empty ? (IHttpActionResult)NotFound() : Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			} catch (Exception ex) {
				return InternalServerError(ex);
			}
		}

		[HttpPut]
		[Route("")]
		public IHttpActionResult Save([FromBody] Model model, bool validate=true, bool reload=true, bool withVe=false) {
			// PUT accepts records marked either Insert or Update.
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		[HttpDelete]
		[Route("")]
		public IHttpActionResult Delete([FromBody] Model model, bool validate=true, bool reload=true, bool withVe=false) {
			// The reload argument is ignored here; reload is always passed as false.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}
		
		[HttpDelete]
		[Route("{id_Lingua}")]
		public IHttpActionResult Delete(short id_Lingua, byte[] ts=null) {
			// Builds a one-record model marked for deletion, carrying only the key and the
			// timestamp, and saves it with validation on.
			Model model=new Model();
			model.Lingua=new List<Lingua>() {
				new Lingua() {
					Id_Lingua=id_Lingua,
					Ts=ts,
					ChangeTracker=new ChangeTracker() { ChangeAction=ChangeAction.Delete }
				}
			};
			return save(model, true, false, false, ChangeAction.Delete);
		}

		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes) {
			try {
				foreach (var item in model.Lingua) {
					// A null ChangeTracker is rejected too. The first bad record returns
					// BadRequest, listing the allowed actions, before anything is saved.
					if (item.ChangeTracker==null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction)) {
						string items=allowedModes.Select(a => "ChangeAction."+a).Aggregate(" or ");
						return BadRequest("Resource ChangeTracker.ChangeAction must be "+ items +" for "+ Request.Method +" method.");
					}
				}
				model.Save(validate);
			} catch (ChangeConflictExceptionWithDetails cce) {
				return InternalServerError(cce);
			} catch (Exception ex) {
				return InternalServerError(ex);
			}

			if (reload) {
				// Reload reads the key of the first record only.
				model.Load(model.Lingua[0].Id_Lingua);
				return model.Empty ? (IHttpActionResult)NotFound() : Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}

			return Ok();
		}

		#region Smart CDM
		
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx) {
			var model=new Model();

			// Without a context, LoadAsNew creates a fresh LoadCtx itself.
			if (loadCtx==null)
				model.LoadAsNew();
			else
				model.LoadAsNew(loadCtx);

			return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters) {
			var model=new Model();

			// Without a context, Load creates a fresh LoadCtx, and LoadAsNew is reset to false on
			// every load.
			if (loadCtx==null)
				model.Load(filters);
			else
				model.Load(loadCtx, filters);

			return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload) {
			// the model may contain a deserialization incoherent state
			// because we cannot inspect the json to know which record were sent and which are not
			// we initialize here the tracking on all records
			model.StartTrackingOnAllLoadedEntities();

			if (saveCtx==null)
				model.Save(validate);
			else
				model.Save(saveCtx, validate);

			// When no reload is wanted, or the model is empty, the saved model is returned with
			// null validation entities.
			if (!reload || model.Empty)
				return Ok(new ModelWithValidationEntities<Model, object>(model, null));

			// Reload passes saveCtx as a LoadCtx, together with the filter built from the saved
			// root record.
			var filter = model.BuildRootEntityWhere();
			return ModelLoad(saveCtx, filter);
		}
		
		#endregion
	}
}
