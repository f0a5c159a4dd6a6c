/*
 * Exposes the ARGruppo3 model as a Web API resource, loading it by three keys and saving or
 * deleting it. The PUT and both DELETE routes go through the private save helper. That helper
 * rejects any entity whose change action is not allowed for the route, saves, and then either
 * reloads by the first entity's keys or returns an empty 200. The SmartClient operations instead
 * reply with the model plus its validation entities. The second namespace declares the concrete
 * context, model and entity types used by the ARGruppo2 ModelBase.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.ARGruppo3
{
	[RoutePrefix("Model/ARGruppo3")]
	public class ModelARGruppo3Controller : ModelControllerBase
    {
		#region Resource Get Operations

		[HttpGet]
        [Route("{cd_ARGruppo1}/{cd_ARGruppo2}/{cd_ARGruppo3}")]
		public System.Web.Http.IHttpActionResult Load(string cd_ARGruppo1, string cd_ARGruppo2, string cd_ARGruppo3, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(cd_ARGruppo1, cd_ARGruppo2, cd_ARGruppo3);
				if (model.Empty)
					return NotFound();
				// Validation entities are computed only when withVe is true, which keeps the
				// default reply to the model alone.
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}
		}

		#endregion

		#region Resource Put Operations

		[HttpPut]
		[Route("")]
		public System.Web.Http.IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		#endregion

		#region Resource Delete Operations

		[HttpDelete]
		[Route("")]
		public System.Web.Http.IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// Only Delete actions pass, and reload is always off, so a successful delete answers
			// with a bare 200 whatever reload the caller sent.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete]
        [Route("{cd_ARGruppo1}/{cd_ARGruppo2}/{cd_ARGruppo3}")]
		public System.Web.Http.IHttpActionResult Delete(string cd_ARGruppo1, string cd_ARGruppo2, string cd_ARGruppo3, byte[] ts = null)
		{
			// Builds a model holding just the URL keys and the optional Ts, marked Delete, so the
			// shared save path sees an explicit delete.
			var model = new Model
			{
				ARGruppo3 = new List<ARGruppo3>
				{
					new ARGruppo3
					{
						Cd_ARGruppo1 = cd_ARGruppo1,
						Cd_ARGruppo2 = cd_ARGruppo2,
						Cd_ARGruppo3 = cd_ARGruppo3,
						Ts = ts,
						ChangeTracker = new Tornenix.DBM.ChangeTracker { ChangeAction = ChangeAction.Delete },
					},
				},
			};
			// Validation is always on for this route.
			return save(model, true, false, false, ChangeAction.Delete);
		}

		#endregion
		
		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (var e in model.ARGruppo3)
				{
					// A missing ChangeTracker is rejected the same way as a wrong action. For
					// example, an entity marked Delete sent to PUT gets a 400 that names the
					// accepted actions and the request method.
					if (e.ChangeTracker == null ||
						!allowedModes.ToList().Contains(e.ChangeTracker.ChangeAction))
					{
						var expectedCa = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						var msg = $"Resource ChangeTracker.ChangeAction must be {expectedCa} for {Request.Method.ToString()} method.";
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
			if (reload)
			{
                // The reload uses only the first entity's keys.
                model.Load(model.ARGruppo3[0].Cd_ARGruppo1, model.ARGruppo3[0].Cd_ARGruppo2, model.ARGruppo3[0].Cd_ARGruppo3);
				if (model.Empty)
					return NotFound();
				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			else
			{
				return Ok();
			}
		}

		#region Operazioni enrich per gestione SmartClient

		/// <summary>Inizializza un model</summary>
		/// <param name="loadCtx">Contesto di caricamento</param>
		/// <returns>Il model</returns>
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

			// Validation entities are always returned here, unlike the REST routes where withVe
			// decides.
			return Ok(new { model, withVe = model.LoadValidationEntities() });
		}

		/// <summary>Carica un model a partire dai filtri indicati</summary>
		/// <param name="loadCtx">Contesto di caricamento</param>
		/// <param name="filters">Filtri di caricamento</param>
		/// <returns>Il model</returns>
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

			return Ok(new { model, withVe = model.LoadValidationEntities() });
		}

		/// <summary>Esegue il salvataggio di un model</summary>
		/// <param name="saveCtx">Contesto di salvataggio</param>
		/// <param name="model">Il model da salvare</param>
		/// <param name="validate">Se true esegue la validazione</param>
		/// <param name="reload">Se true restituisce il model ricaricato dopo il salvataggio</param>
		/// <returns>Nulla oppure il model ricaricato</returns>
		[SmartRwRoute(GenerateProxy = false)]
		public System.Web.Http.IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// Tracking is started on every entity bound from the request before saving.
			model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
            {
			    model.Save(validate);
            }
            else
            {
                model.Save(saveCtx, validate);
            }

			if (!reload || model.Empty)
			{
				return Ok(new { model, withVe = default(object) });
			}
			else
            {
				// The save context is reused as the load context for the reload. This compiles
				// because SaveCtx must convert to the LoadCtx parameter.
				return ModelLoad(saveCtx, model.BuildRootEntityWhere());
            }
		}
		#endregion
	}
}

namespace Tornenix.ERP.CDM.ARGruppo2
{
	public class LoadCtx : Tornenix.CDM.CdmLoadSaveCtx
	{
		/// <summary>
		/// The setter is internal and the property is left out of JSON, so only server code sets
		/// it. ModelBase sets it true in LoadAsNew and false in Load, and when it is true the
		/// root-name check on filters is skipped.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}
	/// <summary>
	/// Because SaveCtx derives from LoadCtx, a save context can also be passed wherever a load
	/// context is expected.
	/// </summary>
	public class SaveCtx : LoadCtx { }
	public class Model : ModelBase { }
    public class ARGruppo2 : ARGruppo2Base
    {
        public ARGruppo2() { }
        /// <summary>
        /// Wraps an existing database entity through the base constructor.
        /// </summary>
        public ARGruppo2(Tornenix.ERP.DBM.ARGruppo2 dbmEntity) : base(dbmEntity) { }
    }
}
