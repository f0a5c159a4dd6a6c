/*
 * Web API endpoints for the DOSdTAnag model. The older routes load by code, save with PUT and
 * delete with DELETE. The saving routes go through save, which accepts only entities whose
 * ChangeTracker carries an allowed action and can reload the saved record afterwards. The newer
 * SmartRwRoute actions take load or save contexts and answer with the model plus its validation
 * entities, or null in their place.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Web.Http;
using System.Web;
using System.Web.Http.Results;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;



namespace Tornenix.ERP.CDM.DOSdTAnag
{

	// su Controller.Request: https://stackoverflow.com/questions/25351686/how-to-fetch-a-request-query-string-in-controller-level-in-web-api
	[RoutePrefix("Model/DOSdTAnag")]
	public class ModelDOSdTAnagController : ModelControllerBase
	{

		#region OLD interface for native clients
		[HttpGet, Route("{cd_DOSdTAnag}")]
		public IHttpActionResult Load(string cd_DOSdTAnag, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(cd_DOSdTAnag);
				// No matching row gives 404, and withVe adds the validation entities to the reply.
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



		[HttpPut, Route("")]
		public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// PUT accepts inserts and updates; deletes must use DELETE.
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}



		[HttpDelete, Route("")]
		public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// Only Delete is allowed and the model is not reloaded, so success returns a bare Ok.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}



		[HttpDelete, Route("{cd_DOSdTAnag}")]
		public IHttpActionResult Delete(string cd_DOSdTAnag, byte[] ts = null)
		{
			// Builds a one-entity model marked for deletion from the code and timestamp, so the
			// caller needs to send no body.
			var model = new Model();
			// va bene <= 10 colonne, (cioè <= 9 params del .ctor + 1 per il ts)
			// altrimenti sto poco leggibile, faccio semplicemente model.EntityMarkedAsDelete
			model.DOSdTAnag = new List<DOSdTAnag>(new[] { new DOSdTAnag
			{
				Cd_DOSdTAnag = cd_DOSdTAnag,
				Ts = (System.Data.Linq.Binary)ts,
				ChangeTracker = new ChangeTracker { ChangeAction = ChangeAction.Delete },
			} });
			// Validation always runs here and no reload follows.
			return save(model, true, false, false, ChangeAction.Delete);
		}



		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				// Every entity is checked before Save runs, so one entity with a missing or wrong
				// action rejects the whole request with 400, and the message lists the allowed
				// actions.
				foreach (var entity in model.DOSdTAnag)
				{
					if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
					{
						var modes = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						var error = "Resource ChangeTracker.ChangeAction must be " + modes + " for " + Request.Method.ToString() + " method.";
						return BadRequest(error);
					}
				}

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
				// The reload uses the code of the first entity, and a record that no longer exists
				// gives 404.
				model.Load(model.DOSdTAnag[0].Cd_DOSdTAnag);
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
		#endregion



		
		#region NEW interface for CdmProxy based clients

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();
			// il controllo su loadCtx == null lo fanno sia questo che LoadAsNew(loadCtx, ...)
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
			var model = new Model();
			// il controllo su loadCtx == null lo fanno sia questo che Load(loadCtx, ...)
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
			// Tracking is started on the received entities before saving, as LoadJson does after
			// populating.
			model.StartTrackingOnAllLoadedEntities();
			
			// il controllo su saveCtx == null lo fanno sia questo che Save(saveCtx, ...)
			if (saveCtx == null)
			{
				model.Save(validate);
			}
			else
			{
				model.Save(saveCtx, validate);
			}
			// An empty model skips the reload. Otherwise BuildRootEntityWhere, which throws for
			// more than one root, supplies the key. saveCtx can be passed on because SaveCtx
			// derives from LoadCtx.
			if (!reload || model.Empty)
			{
				return Ok(new ModelWithValidationEntities<Model, object>(model, null));
			}
			else
			{
				return ModelLoad(saveCtx, model.BuildRootEntityWhere());
			}
		}

		#endregion

	}
}
