/*
 * Exposes the CFGruppo1 model over Web API under Model/CFGruppo1. GET loads one record by key and
 * returns 404 when nothing matches. PUT and both DELETE routes pass through save, which checks
 * each record's ChangeAction against the allowed set, saves, and may reload using the first
 * record's key. The SmartRwRoute actions load as new, load by filters, or save and then reload
 * through ModelLoad.
 */
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System;
using Tornenix.ERP;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.CFGruppo1
{
	[RoutePrefix("Model/CFGruppo1")]
	public class ModelCFGruppo1Controller : ModelControllerBase
	{
		[HttpGet, Route("{cd_CFGruppo1}")]
		public IHttpActionResult Load(string cd_CFGruppo1, bool withVe = false)
		{
			try {
				var model = new Model();
				model.Load(cd_CFGruppo1);
				if (model.Empty) return NotFound();
				// Validation entities are included only when withVe is true.
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			} catch (Exception e) {
				return InternalServerError(e);
			}
		}

		[HttpPut, Route("")]
		public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		[HttpDelete, Route("")]
		public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// The reload argument is ignored here and false is passed, so a successful delete
			// returns an empty Ok.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete, Route("{cd_CFGruppo1}")]
		public IHttpActionResult Delete(string cd_CFGruppo1, byte[] ts = null)
		{
			var model = new Model();
			// Builds one record holding just the key and timestamp, marked Delete, so nothing is
			// loaded first.
			model.CFGruppo1 = new System.Collections.Generic.List<CFGruppo1> { new CFGruppo1() { Cd_CFGruppo1 = cd_CFGruppo1, Ts = ts, ChangeTracker = new ChangeTracker { ChangeAction = ChangeAction.Delete } } };
			return save(model, true, false, false, ChangeAction.Delete);
		}

		IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try {
				foreach (var record in model.CFGruppo1)
					if ((record.ChangeTracker == null) || (!allowedModes.ToList().Contains(record.ChangeTracker.ChangeAction))) {
						var allowed = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						var error = "Resource ChangeTracker.ChangeAction must be " + allowed + " for " + Request.Method.ToString() + " method.";
						return BadRequest(error);
					}
				model.Save(validate);
			} catch (ChangeConflictExceptionWithDetails e) {
				return InternalServerError(e);
			} catch (Exception e) {
				return InternalServerError(e);
			}
			if (reload) {
				// The reload uses only the first record's key.
				model.Load(model.CFGruppo1[0].Cd_CFGruppo1);
				if (model.Empty) return NotFound();
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			return Ok();
		}


		[SmartRwRoute(GenerateProxy=false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();

			// A null context falls back to a default LoadCtx.
			if (loadCtx == null) model.LoadAsNew(); else model.LoadAsNew(loadCtx);
			return Ok(new { Model = model,
							ValidationEntities = model.LoadValidationEntities() });
		}


		[SmartRwRoute(GenerateProxy=false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
		{
			var model = new Model();

			if (loadCtx == null) model.Load(filters); else model.Load(loadCtx, filters);
			return Ok(new { Model = model,
							ValidationEntities = model.LoadValidationEntities() });
		}


		[SmartRwRoute(GenerateProxy=false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// The posted entities are not tracked after deserialization, so tracking is started
			// before saving.
			model.StartTrackingOnAllLoadedEntities();

			if (saveCtx == null) model.Save(validate); else model.Save(saveCtx, validate);

			// With no reload, or an empty model, the posted model is echoed back without
			// validation entities.
			if (!reload || model.Empty) return Ok(new { Model = model,
										 ValidationEntities = (object)null });
			// saveCtx is passed as the load context, which works because SaveCtx derives from
			// LoadCtx; BuildRootEntityWhere throws if more than one root record was saved.
			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}
	}
}
