/*
 * Exposes AbiCab models over Web API under Model/AbiCab: a GET by id, a PUT save, two DELETE
 * forms, and three SmartRwRoute actions that take load or save contexts. Every REST write goes
 * through the private save, which checks each entity's ChangeTracker action against the actions
 * the verb allows, saves, and can then reload the model by the first entity's Id_AbiCab.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;
using System.Collections.Generic;

//DONTTOUCH

namespace Tornenix.ERP.CDM.AbiCab
{
[RoutePrefix("Model/AbiCab")]   
public class ModelAbiCabController : ModelControllerBase   
{
   [HttpGet]
   [Route("{id_AbiCab}")]
   public IHttpActionResult Load(int id_AbiCab, bool withVe = false)
   {
      try
      {
         var model = new Model();
         model.Load(id_AbiCab);
         return model.Empty 
            ? (IHttpActionResult)NotFound()
            : Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));        
      }
      catch (Exception ex)
      {
         return InternalServerError(ex);
      }
   }

   [HttpPut]
   [Route("")]
   public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
   {
      return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
   }

   [HttpDelete]
   [Route("")]
   public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
   {
      // Reload is always passed as false here, so a successful delete answers a bare 200.
      return save(model, validate, false, withVe, ChangeAction.Delete);
   }


   [HttpDelete]
   [Route("{id_AbiCab}")]
   public IHttpActionResult Delete(int id_AbiCab, byte[] ts = null)
   {
      // Builds a one-entity model from the id and ts, with its ChangeTracker already set to Delete
      // so that it passes the action check in save.
      var model = new Model{ AbiCab = new List<AbiCab> { new AbiCab{ Id_AbiCab = id_AbiCab, Ts = ts, ChangeTracker = new ChangeTracker { ChangeAction = ChangeAction.Delete } } } };

      return save(model, true, false, false, ChangeAction.Delete);
   }


   private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
   {
      try
      {
         foreach (var e in model.AbiCab)
         {
            // A null ChangeTracker or an action outside allowedModes rejects the whole request
            // with 400 before anything is saved; for PUT the allowed set is Insert and Update.
            if (e.ChangeTracker == null || !allowedModes.ToList().Contains(e.ChangeTracker.ChangeAction))
            {
               string modes = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
               string errMessage = "Resource ChangeTracker.ChangeAction must be " + modes + " for " + this.Request.Method + " method.";
               return BadRequest(errMessage);
            }
         }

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

      // Reload reads back only the first entity's Id_AbiCab and answers 404 if that row does not
      // load.
      if (reload)
      {
            model.Load(model.AbiCab[0].Id_AbiCab);
            return model.Empty
               ? (IHttpActionResult)NotFound()
               : Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      }
      else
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
      return Ok(new { model, validationEntities = model.LoadValidationEntities() });
   }

	[SmartRwRoute(GenerateProxy = false)]
   public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
   {
      var model = new Model();
      if (loadCtx == null)
         model.Load(filters);
      else
         model.Load(loadCtx, filters);
      return Ok(new { model, validationEntities = model.LoadValidationEntities() });
   }


	/// <summary>
	/// Tracking starts on the deserialized entities before saving. With reload requested and a
	/// non-empty model, it answers through ModelLoad using filters built from the saved root;
	/// otherwise it returns the model with null validationEntities.
	/// </summary>
	[SmartRwRoute(GenerateProxy = false)]
   public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
   {
      model.StartTrackingOnAllLoadedEntities();
      if (saveCtx == null)
         model.Save(validate);
      else
         model.Save(saveCtx, validate);
      return reload && !model.Empty ? ModelLoad(saveCtx, model.BuildRootEntityWhere()) : Ok( new { model, validationEntities = (object)null });
   }

}
}
