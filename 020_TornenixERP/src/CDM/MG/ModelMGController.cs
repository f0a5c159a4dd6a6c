/*
 * Web API endpoints for the MG model. A GET loads by code. PUT and DELETE hand a posted or freshly
 * built model to a shared save helper. Three SmartRwRoute actions load, create a blank model, or
 * save and optionally reload it. Before calling Save, the save helper checks each MG entity's
 * ChangeTracker action against the actions allowed for the HTTP verb. After saving it can reload
 * by the first MG's code.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;

using Newtonsoft.Json;

using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.MG
{
  [RoutePrefix("Model/MG")]
  public class ModelMGController : ModelControllerBase
  {
    [HttpGet, Route("{cd_MG}")]
    public IHttpActionResult Load(string cd_MG, bool withVe = false)
    {
      try
      {
        var model = new Model();

        model.Load(cd_MG);

        // An empty model after loading means no row matched the code, so the client gets 404.
        if (model.Empty)
          return NotFound();

        return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      }
      catch (Exception e)
      {
        return InternalServerError(e);
      }
    }

    [HttpPut, Route("")]
    public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
    {
      // PUT allows both Insert and Update, so one request may mix new and changed MG rows.
      return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
    }

    [HttpDelete, Route("")]
    public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
    {
      // The caller's reload flag is ignored and false is passed, because rows that were just
      // deleted cannot be reloaded.
      return save(model, validate, false, withVe, ChangeAction.Delete);
    }

    [HttpDelete, Route("{cd_MG}")]
    public IHttpActionResult Delete(string cd_MG, byte[] ts = null)
    {
      // Builds a one-row model from the route code and timestamp, already marked Delete, so the
      // caller need not post the whole resource.
      var model = new Model()
      {
        MG = new List<MG>()
        {
          new MG()
          {
            Cd_MG = cd_MG,
            Ts = ts,
            ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete }
          }
        }
      };

      return save(model, true, false, false, ChangeAction.Delete);
    }

    private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
    {
      try
      {
        foreach (var entity in model.MG)
        {
          // A missing ChangeTracker also fails, and the first offending entity returns 400 before
          // anything is saved.
          if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
          {
            var invalidChangeActions = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
            var msg = "Resource ChangeTracker.ChangeAction must be " + invalidChangeActions + " for " + Request.Method.ToString() + " method.";
            return BadRequest(msg);
          }
        }

        model.Save(validate);
      }
      catch (ChangeConflictExceptionWithDetails e)
      {
        return InternalServerError(e);
      }
      catch (Exception e)
      {
        return InternalServerError(e);
      }

      if (reload)
      {
        // Reloads into the same instance using the first MG's Cd_MG.
        model.Load(model.MG[0].Cd_MG);
        if (model.Empty)
          return NotFound();
        return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      }

      return Ok();
    }

    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
    {
      var model = new Model();

      if (loadCtx == null)
        model.LoadAsNew();
      else
        model.LoadAsNew(loadCtx);

      return Ok(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
    }

    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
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
      // The model arrives deserialized from the request, so tracking is started on its entities
      // before saving.
      model.StartTrackingOnAllLoadedEntities();

      if (saveCtx == null)
        model.Save(validate);
      else
        model.Save(saveCtx, validate);

      if (!reload || model.Empty)
      {
        return Ok(new ModelWithValidationEntities<Model, object>(model, null));
      }

      // Reloads by the keys of the saved root entity, with saveCtx passed as the load context.
      return ModelLoad(saveCtx, model.BuildRootEntityWhere());
    }
  }
}
