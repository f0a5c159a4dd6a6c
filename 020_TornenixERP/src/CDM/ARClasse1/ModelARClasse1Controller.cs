/*
 * Exposes the ARClasse1 model over Web API, with REST routes and SmartRw routes. Load, Save and
 * both Delete routes funnel writes through the private save helper. The helper first checks that
 * every entity's ChangeTracker action is one the HTTP verb allows, then calls Model.Save and can
 * reload by the first entity's code. The SmartRw routes load blank or filtered models, save, and
 * reload through ModelLoad. Exceptions become 500 responses, and an empty model after loading
 * becomes 404.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.ARClasse1
{
    [RoutePrefix("Model/ARClasse1")]
    public class ModelARClasse1Controller : ModelControllerBase
    {

        /// <summary>
        /// When withVe is true, the response also carries the model's validation entities.
        /// </summary>
        [HttpGet]
		[Route("{cd_ARClasse1}")]
		public System.Web.Http.IHttpActionResult Load(string cd_ARClasse1, bool withVe = false)
		{
			try
			{
				Model model = new Model();
				model.Load(cd_ARClasse1);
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

		[HttpPut]
		[Route("")]
		public System.Web.Http.IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			return save(model, validate: validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		[HttpDelete]
		[Route("")]
		public System.Web.Http.IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			return save(model, validate: validate, false, withVe, ChangeAction.Delete);
		}

		/// <summary>
		/// Builds a model holding one entity with only its key and the ts timestamp, marked Delete,
		/// so a client can delete by code without sending the full resource.
		/// </summary>
		[HttpDelete]
		[Route("{cd_ARClasse1}")]
		public System.Web.Http.IHttpActionResult Delete(string cd_ARClasse1, byte[] ts = null)
		{
			var model = new Model();
			model.ARClasse1 = new List<ARClasse1> { new ARClasse1 {
				Cd_ARClasse1 = cd_ARClasse1,
				Ts = ts,
				ChangeTracker = new Tornenix.DBM.ChangeTracker { ChangeAction = ChangeAction.Delete }
			} };
			return save(model, validate: true, reload: false, withVe: false, ChangeAction.Delete);
		}

		/// <summary>
		/// allowedModes lists the actions the calling verb accepts. For example, PUT passes Insert
		/// and Update, so an entity marked Delete, or one with no ChangeTracker, gets a 400 before
		/// anything is saved.
		/// </summary>
		private System.Web.Http.IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (ARClasse1 entity in model.ARClasse1)
				{
					if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
					{
						string act = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						string msg = "Resource ChangeTracker.ChangeAction must be " + act + " for " + Request.Method.ToString() + " method.";
						return BadRequest(msg);
					}
				}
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
			// The reload looks the record up again by the first entity's code. A missing row
			// yields 404 rather than stale data.
			if (reload)
			{
				model.Load(model.ARClasse1[0].Cd_ARClasse1);
				if (model.Empty)
				{
					return NotFound();
				}
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			return Ok();
		}

		[SmartRwRoute(GenerateProxy = false)]
		public System.Web.Http.IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			Model model = new Model();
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
		public System.Web.Http.IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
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
		public System.Web.Http.IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// Tracking is started on the deserialized entities before saving them.
			model.StartTrackingOnAllLoadedEntities();
			if (saveCtx == null)
			{
				model.Save(validate);
			}
			else
			{
				model.Save(saveCtx, validate);
			}
			// With no reload, or nothing to reload, the saved model is returned as it stands,
			// without validation entities.
			if (!reload || model.Empty)
			{
				return Ok(new ModelWithValidationEntities<Model, object>(model, null));
			}
			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}
    }
}
