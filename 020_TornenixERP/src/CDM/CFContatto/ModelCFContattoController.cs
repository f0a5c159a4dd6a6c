/*
 * Exposes the CFContatto model over Web API through key-based GET and DELETE routes, body-based
 * PUT and DELETE routes, and RPC-style model actions. Every CRUD write goes through save, which
 * checks each entity's ChangeTracker action against those the HTTP verb allows, saves the model,
 * and can reload it by the first entity's keys. In the CRUD routes, exceptions become HTTP 500
 * responses and a missing record gives 404.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.Results;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using ChangeAction = System.Data.Linq.ChangeAction;

namespace Tornenix.ERP.CDM.CFContatto
{
	#pragma warning disable S2333 // Partial modifiers

	#region ModelCFContattoController
	[RoutePrefix("Model/CFContatto")]
	public class ModelCFContattoController : ModelControllerBase
	{
		#region Model CRUD

		[HttpGet]
		[Route("{cd_CF}/{id_CFContatto}")]
		public IHttpActionResult Load(string cd_CF,int id_CFContatto, bool withVe = false)
		{
			try
			{
				Model model = new Model();

				model.Load(cd_CF,id_CFContatto);

				if(model.Empty) return NotFound();

				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			catch(Exception ex)
			{
				return InternalServerError(ex);
			}
		}

		[HttpPut]
		[Route("")]
		public IHttpActionResult Save([FromBody] Model model,bool validate = true, bool reload = true, bool withVe = false)
			=> save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);

		/// <summary>
		/// The reload argument is ignored: false is always passed, so a successful delete returns
		/// an empty 200.
		/// </summary>
		[HttpDelete]
		[Route("")]
		public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
			=> save(model, validate, false, withVe, ChangeAction.Delete);

		[HttpDelete]
		[Route("{cd_CF}/{id_CFContatto}")]
		public IHttpActionResult Delete(string cd_CF,int id_CFContatto, byte[] ts = null)
		{
			var model = new Model();
			// Builds a stub entity with only the keys, the optional ts value and a Delete change
			// action, which is enough to pass the action check in save.
			model.CFContatto = new List<CFContatto>() { new CFContatto() { Cd_CF = cd_CF, Id_CFContatto=id_CFContatto, Ts = ts, ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete } } };
			return save(model, true, false, false, ChangeAction.Delete);
		}

		#endregion

		#region Private methods

		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach(var entity in model.CFContatto)
				{
					// An entity with no ChangeTracker is rejected as well; for example, Save
					// rejects an entity marked Delete, and Delete rejects one marked Insert.
					if(entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
					{
						var modes = allowedModes.Select(a => $"ChangeAction.{a.ToString()}").Aggregate(" or ");
						var msg = $"Resource ChangeTracker.ChangeAction must be {modes} for {Request.Method.ToString()} method.";
						return BadRequest(msg);
					}
				}

				// Reached only if every entity passed the check, because the first failing entity
				// returns 400 before anything is saved.
				model.Save(validate);
			}
			catch(ChangeConflictExceptionWithDetails cce)
			{
				return InternalServerError(cce);
			}
			catch(Exception ex)
			{
				return InternalServerError(ex);
			}

			if(reload)
			{
				// Only the first entity's keys are used, so the response holds a single record
				// even when several were saved.
				model.Load(model.CFContatto[0].Cd_CF,model.CFContatto[0].Id_CFContatto);
				if(model.Empty) return NotFound();
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}

			return Ok();
		}

		#endregion

		#region Model Actions

		/// <summary>
		/// Unlike the CRUD routes, the model actions have no catch, so exceptions go on to the Web
		/// API pipeline.
		/// </summary>
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();

			// A null loadCtx uses the overload that creates a fresh context.
			if(loadCtx == null) model.LoadAsNew();
			else model.LoadAsNew(loadCtx);

			return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
		{
			Model model = new Model();

			if(loadCtx == null) model.Load(filters);
			else model.Load(loadCtx, filters);

			return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx,Model model,bool validate,bool reload)
		{
			// Starts change tracking on the entities bound from the request before they are
			// attached and saved.
			model.StartTrackingOnAllLoadedEntities();			
			if(saveCtx == null) model.Save(validate);
			else model.Save(saveCtx, validate);

			// Returns the model as saved, without validation entities, when no reload is asked for
			// or the model holds no entities.
			if(!reload || model.Empty) return Ok(new ModelWithValidationEntities<Model, object>(model, null));
			// Reloads through ModelLoad with filters built from the model's keys, and passes
			// saveCtx as the load context.
			return ModelLoad(saveCtx, model.BuildRootEntityWhere());

		}

		#endregion
	}
	#endregion
}
