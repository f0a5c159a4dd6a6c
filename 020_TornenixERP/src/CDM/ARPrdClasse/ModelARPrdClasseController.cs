/*
 * Web API endpoints for the ARPrdClasse model. They load by key, save through PUT and DELETE, and
 * expose remoting entry points. The REST save paths first check that every entity's ChangeTracker
 * action is allowed for the HTTP method. They then save and optionally reload by the first
 * entity's key. Exceptions from load and save become 500 responses. The remoting methods return
 * the model together with its validation entities.
 */
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using static global::Tornenix.ERP.CDM.ARPrdClasse.Model;

namespace Tornenix.ERP.CDM.ARPrdClasse
{
  [RoutePrefix("Model/ARPrdClasse")]
  public class ModelARPrdClasseController : ModelControllerBase
  {
    // load
    [HttpGet]
    [Route("{cd_ARPrdClasse}")]
    public IHttpActionResult Load(string cd_ARPrdClasse, bool withVe = false)
    {
      // Returns 404 when the key matches no row. withVe adds the validation entities to the
      // response.
      try
      {
        var model = new Model();
        model.Load(cd_ARPrdClasse);
        if (model.Empty) 
          return NotFound();
        return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      }
      catch (Exception ex)
      {
        return InternalServerError(ex);
      }
    }

    // save
    [HttpPut]
    [Route("")]
    public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
    {
      // PUT accepts only entities marked Insert or Update.
      return save(model, validate, reload, withVe,
        ChangeAction.Insert,
        ChangeAction.Update);
    }
    // save
    [HttpDelete]
    [Route("")]
    public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
    {
      // The reload argument is ignored here, because a deleted row cannot be reloaded.
      return save(model, validate, false, withVe,
        ChangeAction.Delete);
    }
    // save
    [HttpDelete]
    [Route("{cd_ARPrdClasse}")]
    public IHttpActionResult Delete(string cd_ARPrdClasse, byte[] ts = null)
    {
        Model model = new Model();
        // Builds one entity holding only the key, Ts and a Delete action. That is enough for the
        // allowed-mode check and for the save.
        model.ARPrdClasse = new List<ARPrdClasse>() { new ARPrdClasse() { Cd_ARPrdClasse = cd_ARPrdClasse, Ts = ts, ChangeTracker = new Tornenix.DBM.ChangeTracker() { ChangeAction = ChangeAction.Delete } } };
        return save(model, true, false, false, ChangeAction.Delete);
    }
    /// <summary>
    /// Every entity must have a ChangeTracker whose action is one of allowedModes. The first entity
    /// that fails ends the request with 400 before any database work.
    /// </summary>
    IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
    {
      try 
      {
        foreach (var item in model.ARPrdClasse)
        {
            if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
            {
                var allowedModesString = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                var message = "Resource ChangeTracker.ChangeAction must be " + allowedModesString + " for " + Request.Method.ToString() + " method.";
                return BadRequest(message);
            }
        }


        model.Save(validate);
      } 
      catch (Tornenix.DBM.ChangeConflictExceptionWithDetails cce) 
      {
        return InternalServerError(cce);
      }
      catch (Exception ex) 
      {
        return InternalServerError(ex);
      }



      if (reload)
      {
        // Only the first entity's key is reloaded, and Load replaces the list, so other saved
        // entities are not returned.
        model.Load(model.ARPrdClasse[0].Cd_ARPrdClasse);
        if (model.Empty) 
          return NotFound();
        return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      }

      return Ok();
    }

    // Remoting CdmService methods (reflected)
    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
    {
      var toRet = new Model();
      // A null context falls back to a fresh LoadCtx.
      if (loadCtx == null)
      {
        toRet.LoadAsNew();
      } else {
        toRet.LoadAsNew(loadCtx);
      }
      return Ok(new { Model = toRet, Ve = toRet.LoadValidationEntities() });
    }

    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
    {
      var toRet = new Model();

      if (loadCtx == null)
      {
        // With null filters the protected Load loads every row.
        toRet.Load(filters: filters);
      }
      else
      {
        toRet.Load(loadCtx: loadCtx, filters: filters);
      }
      return Ok(new { Model = toRet, Ve = toRet.LoadValidationEntities() });
    }

    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
    {
      // Entities deserialized from the request start tracking here, before Save reads their
      // changes.
      model.StartTrackingOnAllLoadedEntities();
      if (saveCtx == null)
      {
        model.Save(validate);
      }
      else
      {
        model.Save(saveCtx, validate);
      }

      // When there is no reload or nothing to reload, the model is returned as saved with Ve set
      // to null.
      if (reload != true || model.Empty)
      {
        return Ok(new { Model = model, Ve = (Object)null });
      }
      else
      {
        // Reloads through the single-root PK filter. BuildRootEntityWhere throws if the model
        // holds more than one entity.
        return ModelLoad(saveCtx, model.BuildRootEntityWhere());
      }
    }
  }
}
