/*
 * Exposes the Provincia model over Web API routes under Model/Provincia. GET loads one record by
 * its two codes. PUT saves and DELETE removes, both through the private save helper. That helper
 * checks every entity's ChangeTracker action against the actions the route allows, calls
 * Model.Save, and can then reload by the first entity's keys. The Deprecated region keeps older
 * context-based load and save actions, which return the model together with its validation
 * entities.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.CDM.Provincia
{
  [RoutePrefix("Model/Provincia")]
  public class ModelProvinciaController : ModelControllerBase
  {
    [HttpGet, Route("{cd_Nazione}/{cd_Provincia}")]
    public IHttpActionResult Load(string cd_Nazione, string cd_Provincia, bool withVe = false)
    {
      try
      {
        var model = new Model();
        model.Load(cd_Nazione, cd_Provincia);
        // A key with no row gives 404, and any exception becomes a 500 response.
        if (model.Empty) return this.NotFound();
        return this.Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      }
      catch (Exception ex)
      {
        return this.InternalServerError(ex);
      }
    }

    #region Save, Delete

    [HttpPut, Route("")]
    public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
    {
      // PUT accepts entities marked Insert or Update, so an entity marked Delete is rejected.
      return this.save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
    }

    [HttpDelete, Route("")]
    public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
    {
      // Only entities marked Delete pass, and no reload follows the save.
      return this.save(model, validate, false, withVe, ChangeAction.Delete);
    }

    [HttpDelete]
    [Route("{cd_Nazione}/{cd_Provincia}")]
    public IHttpActionResult Delete(string cd_Nazione, string cd_Provincia, byte[] ts = null)
    {
      var model = new Model();
      // Builds a one-entity model from the route keys and the optional timestamp, already marked
      // Delete so that it passes the check in save.
      model.Provincia = new System.Collections.Generic.List<CDM.Provincia.Provincia>{
        new CDM.Provincia.Provincia{
          Cd_Nazione = cd_Nazione,
          Cd_Provincia = cd_Provincia,
          Ts = ts,
          ChangeTracker = new Tornenix.DBM.ChangeTracker{ ChangeAction = ChangeAction.Delete }
        }
      };
      // Validation is always on for this route.
      return this.save(model, true, false, false, ChangeAction.Delete);
    }

    private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
    {
      try
      {
        foreach(var entity in model.Provincia)
        {
          // A missing ChangeTracker or any action outside allowedModes stops the request with 400
          // before anything is saved. For example, a PUT with an entity marked Delete is rejected.
          if(entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
          {
            var allowedModesText = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
            var message = "Resource ChangeTracker.ChangeAction must be " + allowedModesText + " for " + this.Request.Method.ToString() + " method.";
            return this.BadRequest(message);
          }
        }
        model.Save(validate);
      }
      catch (ChangeConflictExceptionWithDetails ccexDetails)
      {
        // Concurrency conflicts and all other failures both become 500 responses.
        return this.InternalServerError(ccexDetails);
      }
      catch (Exception ex)
      {
        return this.InternalServerError(ex);
      }
      if (reload)
      {
        // Reloads through the same instance by the first entity's keys. The one-time guard in Save
        // does not affect Load.
        model.Load(model.Provincia[0].Cd_Nazione, model.Provincia[0].Cd_Provincia);
        if (model.Empty) return this.NotFound();
        return this.Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      }
      else
      {
        return this.Ok();
      }
    }
    #endregion Save, Delete

    #region Deprecated

    [SmartRwRoute(GenerateProxy=false)]
    public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
    {
      var model = new Model();
      if(loadCtx == null) model.LoadAsNew();
      else model.LoadAsNew(loadCtx);
      return this.Ok(new {model = model, ve = model.LoadValidationEntities()});
    }

    [SmartRwRoute(GenerateProxy=false)]
    public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
    {
      var model = new Model();
      if(loadCtx == null) model.Load(filters);
      else model.Load(loadCtx, filters);
      return this.Ok(new {model = model, ve = model.LoadValidationEntities()});
    }

    [SmartRwRoute(GenerateProxy=false)]
    public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
    {
      // The bound model is put under tracking before saving, as LoadJson does.
      model.StartTrackingOnAllLoadedEntities();
      if(saveCtx == null) model.Save(validate);
      else model.Save(saveCtx, validate);
      if(reload == false || model.Empty) return this.Ok(new {model = model, ve = (object)null});
      // Rebuilds a key filter from the single root entity and passes saveCtx as the load context.
      // A null saveCtx makes ModelLoad use a fresh LoadCtx.
      return this.ModelLoad(saveCtx, model.BuildRootEntityWhere());
    }
    #endregion Deprecated

  }
}
