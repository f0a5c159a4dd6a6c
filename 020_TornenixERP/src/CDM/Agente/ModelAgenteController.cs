/*
 * Web API controller under "Model/Agente" that exposes the Agente model for reading, saving and
 * deleting. Each save-style endpoint goes through the private save method. It first checks that
 * every entity's ChangeTracker action is allowed for that endpoint, then calls Model.Save and can
 * reload by key. The JsonMethods group works on a full model and context sent by the caller, so
 * change tracking is restarted before saving.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Tornenix.CDM;
using Tornenix.Remoting;
using Tornenix.Extensions;
using Tornenix.ERP.CDM.Agente;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.Agente
{
  [RoutePrefix("Model/Agente")]
  public class ModelAgenteController : ModelControllerBase
  {
    #region "Get" method (manually added)

    [HttpGet, Route("{cd_Agente}")]
    public IHttpActionResult Load(string cd_Agente, bool withVe = false)
    {
      try
      {
        var m = new Model();
        m.Load(cd_Agente);
        
        // A key with no matching row gives 404 rather than an empty model.
        if (m.Empty)
        {
          return NotFound();
        }
        
        // Lookup data is loaded only when withVe is true; otherwise null is sent.
        return Ok(new ModelData(typeof(Model), m, withVe ? m.LoadValidationEntities() : null));
      }
      catch(Exception ex)
      {
        return InternalServerError(ex);
      }
    }
    
    #endregion "Get" method (manually added)

    #region "Save" method (manually added)

    [HttpPut, Route("")]
    public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
    {
      // PUT accepts entities marked for either insert or update.
      return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
    }

    [HttpDelete, Route("")]
    public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
    {
      // The reload argument is ignored and false is always passed, so a delete never re-reads the
      // row.
      return save(model, validate, false, withVe, ChangeAction.Delete);
    }

    [HttpDelete, Route("{cd_Agente}")]
    public IHttpActionResult Delete(string cd_Agente, byte[] ts = null)
    {
      var model = new Model();
      
      // Builds a one-row model holding only the key, the ts value and a Delete marker, then saves
      // it with validation on.
      model.Agente = new System.Collections.Generic.List<Agente>()
      {
        new Agente()
        {
          Cd_Agente = cd_Agente,
          Ts = ts,
          ChangeTracker = new ChangeTracker()
          {
            ChangeAction = ChangeAction.Delete
          }
        }
      };
      
      return save(model, true, false, false, ChangeAction.Delete);
    }
    
    #region Common save code
    private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
    {
      try
      {
        // VERIFY ChangeTracker.ChangeAction
        foreach (var entity in model.Agente)
        {
          // A missing tracker or a disallowed action rejects the whole request before anything is
          // saved. For PUT the message lists "ChangeAction.Insert" and "ChangeAction.Update"
          // combined with " or ".
          if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
          {
            var rightValues = allowedModes.Select(a => $"ChangeAction.{a}").Aggregate(" or ");
            var msg = $"Resource ChangeTracker.ChangeAction must be {rightValues} for {this.Request.Method} method.";
            return BadRequest(msg);
          }
        }

        model.Save(validate);
      }
      catch(ChangeConflictExceptionWithDetails ex)
      {
        // Change conflicts and other exceptions both map to 500 with the exception attached.
        return InternalServerError(ex);
      }
      catch(Exception ex)
      {
        return InternalServerError(ex);
      }

      if (reload)
      {
        // Reload uses the key of the first Agente only.
        model.Load(model.Agente[0].Cd_Agente);
        
        if (model.Empty)
        {
          return NotFound();
        }

        return Ok(new ModelData(typeof(Model), model, withVe ? model.LoadValidationEntities() : null));
      }

      return Ok();
    }
    
    #endregion
    
    #endregion "Save" method (manually added)

    #region "JsonMethods" methods (manually added)
  
    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
    {
      var model = new Model();
    
      // A null context means the default LoadCtx created by the parameterless overload.
      if (loadCtx == null)
        model.LoadAsNew();
      else
        model.LoadAsNew(loadCtx);
    
      return Ok<ModelWithValidationEntities<Model, dynamic>>(new ModelWithValidationEntities<Model, dynamic>(model, model.LoadValidationEntities()));
    }
    
    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
    {
      var model = new Model();
      
      if (loadCtx == null)
        model.Load(filters);
      else
        model.Load(loadCtx, filters);
      
      return Ok<ModelWithValidationEntities<Model, dynamic>>(new ModelWithValidationEntities<Model, dynamic>(model, model.LoadValidationEntities()));
    }
    
    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
    {
      // The model arrived as JSON, so change tracking is started on its entities before Save.
      model.StartTrackingOnAllLoadedEntities();
    
      if (saveCtx == null)
        model.Save(validate);
      else
        model.Save(saveCtx, validate);
      
      if (reload == false || model.Empty)
        return Ok<ModelWithValidationEntities<Model, dynamic>>(new ModelWithValidationEntities<Model, dynamic>(model, null));
      
      // Reloads by the saved row's key, passing the SaveCtx as the load context.
      // BuildRootEntityWhere throws if the model holds more than one Agente.
      return ModelLoad(saveCtx, model.BuildRootEntityWhere());
    }
    #endregion  "JsonMethods" methods (manually added)
  }
}
