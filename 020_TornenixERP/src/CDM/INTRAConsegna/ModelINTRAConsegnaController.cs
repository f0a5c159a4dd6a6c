/*
 * Exposes Web API endpoints that load, save and delete an INTRAConsegna model by its key, plus
 * routed endpoints that take load and save contexts and root filters. Load endpoints build a new
 * Model, load it and return NotFound when it comes back empty, optionally adding validation
 * entities. Saves and deletes go through the private save helper, which checks every entity's
 * change action before calling model.Save and can then reload by the first entity's key.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using Tornenix;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.INTRAConsegna
{
	[RoutePrefix("Model/INTRAConsegna")]
	public class ModelINTRAConsegnaController : ModelControllerBase
	{
		[HttpGet, Route("{cd_IntraConsegna}")]
		public IHttpActionResult Load(string cd_IntraConsegna, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(cd_IntraConsegna);

				if (model.Empty)
					return this.NotFound();

				// withVe decides whether validation lookups go into the response; otherwise that
				// part is null.
				return Ok(new ModelData(
					model,
					withVe ? model.LoadValidationEntities() : null));
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}
		}


		[HttpPut, Route("")]
		public IHttpActionResult Save(
			[FromBody] Model model,
			bool validate = true,
			bool reload = true,
			bool withVe = false)
		{
			return this.save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		[HttpDelete, Route("")]
		public IHttpActionResult Delete(
			[FromBody] Model model,
			bool validate = true,
			bool reload = true,
			bool withVe = false)
		{
			// Reload is passed as false so the deleted row is not read back.
			return this.save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete, Route("{cd_IntraConsegna}")]
		public IHttpActionResult Delete(string cd_IntraConsegna, byte[] ts = null)
		{
			var model = new Model();
			// Builds a one-entity model carrying only the key, timestamp and a Delete change
			// action, which is the only action this save call allows.
			model.IntraConsegna = new List<IntraConsegna>()
			{
				new IntraConsegna()
				{
					Cd_IntraConsegna = cd_IntraConsegna, Ts = ts,
					ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete }
				}
			};

			return this.save(model, true, false, false, ChangeAction.Delete);
		}


		IHttpActionResult save(
			Model model,
			bool validate,
			bool reload,
			bool withVe,
			params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (var ent in model.IntraConsegna)
					if (ent.ChangeTracker == null || !allowedModes.ToList().Contains(ent.ChangeTracker.ChangeAction))
					{
						var states = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						var msg = "Resource ChangeTracker.ChangeAction must be " + states + " for " + this.Request.Method.ToString() + " method.";

						return this.BadRequest(msg);
					}

				// Valida e salva.
				model.Save(validate);
			}
			catch (ChangeConflictExceptionWithDetails cex)
			{
				return this.InternalServerError(cex);
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}

			// Reload
			if (reload)
			{
				// Reloads only by the first entity's key.
				model.Load(model.IntraConsegna[0].Cd_IntraConsegna);
				if (model.Empty)
					return NotFound();

				return Ok(new ModelData(
					model,
					withVe ? model.LoadValidationEntities() : null));
			}

			return this.Ok();
		}

		// Generato automaticamente, modificare solo se necessario.

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var m = new Model();
			if (loadCtx == null)
				m.LoadAsNew();
			else
				m.LoadAsNew(loadCtx);

			return Ok(new ModelWithValidationEntities<Model, object>(m, m.LoadValidationEntities()));
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
		{
			var m = new Model();
			if (loadCtx == null)
				m.Load(filters);
			else
				m.Load(loadCtx, filters);

			return Ok(new ModelWithValidationEntities<Model, object>(m, m.LoadValidationEntities()));
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			model.StartTrackingOnAllLoadedEntities();

			if (saveCtx == null)
				model.Save(validate);
			else
				model.Save(saveCtx, validate);

			// With reload off, or with no root entities left, the model is returned as it is,
			// without validation entities.
			if (!reload || model.Empty)
				return Ok(new ModelWithValidationEntities<Model, object>(model, null));

			// saveCtx is reused as the load context; ModelLoad falls back to a default one when it
			// is null.
			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}
	}
}
