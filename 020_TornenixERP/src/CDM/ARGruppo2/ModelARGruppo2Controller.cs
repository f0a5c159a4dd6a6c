/*
 * Web API endpoints under Model/ARGruppo2 that load, save and delete ARGruppo2 models by their
 * two-part key. The REST actions wrap Model calls, map an empty result to 404 and exceptions to
 * 500. The shared save helper first checks that each entity's ChangeTracker action is allowed for
 * the HTTP method, then saves, and when reload is set reloads by the first entity's key. The
 * SmartRwRoute actions expose LoadAsNew, filter loads and saves with an optional context, and
 * always return validation entities with load results.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.ARGruppo2
{
	[RoutePrefix("Model/ARGruppo2")]
	public class ModelARGruppo2Controller : ModelControllerBase
	{
		[HttpGet]
		[Route("{cd_ARGruppo1}/{cd_ARGruppo2}")]
		public IHttpActionResult Load(string cd_ARGruppo1, string cd_ARGruppo2, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(cd_ARGruppo1, cd_ARGruppo2);
				
				if (model.Empty)
					return NotFound();

				// Validation entities are loaded only when withVe is set.
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			catch(Exception ex)
			{
				return InternalServerError(ex);
			}
		}

		[HttpPut]
		[Route("")]
		public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// PUT accepts only entities marked Insert or Update; any other action yields 400.
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		[HttpDelete]
		[Route("")]
		public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// The reload argument is ignored and false is passed, so a successful delete returns a
			// bare 200 instead of looking up rows that were just removed.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete]
		[Route("{cd_ARGruppo1}/{cd_ARGruppo2}")]
		public IHttpActionResult Delete(string cd_ARGruppo1, string cd_ARGruppo2, byte[] ts = null)
		{
			var model = new Model();
			// Builds one entity from the key and Ts alone, marked Delete, so no prior load is
			// needed.
			model.ARGruppo2 = new System.Collections.Generic.List<ARGruppo2>(){ new ARGruppo2 { Cd_ARGruppo1 = cd_ARGruppo1,Cd_ARGruppo2 = cd_ARGruppo2,Ts = ts,ChangeTracker = new Tornenix.DBM.ChangeTracker{ ChangeAction= ChangeAction.Delete} }};
			return save(model, true, false, false, new[] { ChangeAction.Delete });
		}

		
		


		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				// Entity's tracking allowed modes check
				foreach (var entity in model.ARGruppo2)
				{
					// A null tracker is rejected too; since every entity is checked before Save,
					// one bad entity stops the whole request with 400 and nothing is saved.
					if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
					{
						var modes = allowedModes.Select(a => $"ChangeAction.{a.ToString()}").Aggregate(" or ");
						var txt = $"Resource ChangeTracker.ChangeAction must be {modes} for {Request.Method.ToString()} method.";
						return BadRequest(txt);
				}
				}
					
				// Validation failures throw here and are turned into 500 by the catch blocks
				// below.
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
				// Only the first entity's key is reloaded, so with several entities the response
				// holds just that one.
				model.Load(model.ARGruppo2[0].Cd_ARGruppo1, model.ARGruppo2[0].Cd_ARGruppo2);
				
				if (model.Empty)
					return NotFound();

				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}

			return this.Ok();
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();
			// A null context falls back to the overload that creates a fresh LoadCtx.
			if (loadCtx == null)
				model.LoadAsNew();
			else
				model.LoadAsNew(loadCtx);
			return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
		{
			var model = new Model();
			if (loadCtx == null)
				model.Load(filters);
			else
				model.Load(loadCtx, filters);
			return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// A model bound from the request body starts untracked; without this Save would see no
			// changes.
			model.StartTrackingOnAllLoadedEntities();

			if (saveCtx == null)
				model.Save(validate);
			else
				model.Save(saveCtx, validate);

			// Without reload, or when nothing is left, the saved model returns as-is with no
			// validation entities; otherwise it is reloaded through ModelLoad, with saveCtx as the
			// load context.
			if (!reload || model.Empty)
			{
				return Ok(new ModelWithValidationEntities<Model, object>(model, null));
			}
			else
			{
				return ModelLoad(saveCtx, model.BuildRootEntityWhere());
			}
		}
	}
}
