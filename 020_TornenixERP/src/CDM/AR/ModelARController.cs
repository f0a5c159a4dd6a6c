/*
 * Exposes the article model over Web API: REST routes under Model/AR for load, save and delete,
 * plus SmartRw routes that take load and save contexts. The REST save and both deletes go through
 * the private save method. It rejects any article whose change action does not fit the HTTP verb,
 * then saves, and can reload the first article. LoadNote builds the same shape of list as
 * AR.LoadNote but reads no XML, so every typed note is empty except the main one supplied by the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.CDM.AR
{
  [RoutePrefix("Model/AR")]
  public class ModelARController : ModelControllerBase
  {
    [SmartRwRouteAttribute]
    public IHttpActionResult LoadNote(string cd_ar, string note_ar)
    {
      var noteList = new List<Note>();

      foreach (var tipoNota in DC.Current.Nota.Where(e => e.UsedBy == "AR"))
      {
        // noteList starts empty and only this loop fills it, so the lookup finds a note only when
        // two types share an Id_Nota.
        var nota = noteList.FirstOrDefault(n => n.Id_Nota == tipoNota.Id_Nota);
        if (nota == null)
        {
          noteList.Add(new Note() { Cd_AR = cd_ar, Id_Nota = tipoNota.Id_Nota, Nota = string.Empty, Cd_Nota = tipoNota.Cd_Nota, Descrizione = tipoNota.Descrizione });
        }
        else
        {
          nota.Cd_Nota = tipoNota.Cd_Nota;
          nota.Descrizione = tipoNota.Descrizione;
        }
      }

      noteList = noteList.OrderBy(el => el.Descrizione).ToList();
      noteList.Insert(0, new Note() { Cd_AR = cd_ar, Id_Nota = 0, Nota = note_ar, Cd_Nota = "", Descrizione = "Principali" });
      return Ok(noteList);
    }

    [HttpGet]
    [Route("{cd_AR}")]
    public IHttpActionResult Load(string cd_AR, bool withVe = false)
    {
      try
      {
        var model = new Model();
        model.Load(cd_AR);
        if (model.Empty) return NotFound();
        // When withVe is true the response also carries validation entities; otherwise ModelData
        // receives null.
        return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      }
      catch (Exception ex)
      {
        return InternalServerError(ex);
      }
    }

    [HttpPut]
    [Route("")]
    public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
    {
      return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
    }

    [HttpDelete]
    [Route("")]
    public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
    {
      // Delete forces reload to false whatever the caller sent, because a deleted article cannot
      // be loaded again.
      return save(model, validate, false, withVe, ChangeAction.Delete);
    }

    [HttpDelete]
    [Route("{cd_AR}")]
    public IHttpActionResult Delete(string cd_AR, byte[] ts = null)
    {
      var model = new Model();
      // The model is built with only the code and the caller's ts value, marked for Delete.
      model.AR = new List<AR>() { new AR() { Cd_AR = cd_AR, Ts = ts, ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete } } };
      return save(model, true, false, false, ChangeAction.Delete);
    }

    private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
    {
      try
      {
        foreach (var entity in model.AR)
        {
          // An entity with no ChangeTracker, or with an action outside allowedModes, stops the
          // whole request with a 400 before anything is saved. For Save, the message reads
          // "ChangeAction.Insert or ChangeAction.Update".
          if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
          {
            var action = allowedModes.Select(a => $"ChangeAction.{a.ToString()}").Aggregate(" or ");
            var message = $"Resource ChangeTracker.ChangeAction must be {action} for {Request.Method.ToString()} method.";
            return BadRequest(message);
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

      if (reload)
      {
        // Reload uses the first AR's code, so with several ARs only that one comes back.
        model.Load(model.AR[0].Cd_AR);
        if (model.Empty) return NotFound();
        return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
      }

      return Ok();
    }

    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
    {
      var e = new Model();
      if (loadCtx == null)
        e.LoadAsNew();
      else
        e.LoadAsNew(loadCtx);
      return Ok(new { entity = e, validationEntities = e.LoadValidationEntities() });
    }

    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelLoad(LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
    {
      var e = new Model();
      if (loadCtx == null)
        e.Load(filters);
      else
        e.Load(loadCtx, filters);
      return Ok(new { entity = e, validationEntities = e.LoadValidationEntities() });
    }

    [SmartRwRoute(GenerateProxy = false)]
    public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
    {
      // Tracking is started on the deserialized entities before Save is called.
      model.StartTrackingOnAllLoadedEntities();
      if (saveCtx == null)
        model.Save(validate);
      else
        model.Save(saveCtx, validate);
      // When reload is requested and the model is not empty, the response comes from ModelLoad,
      // using filters built from the saved roots, so fresh validation entities come back with it.
      if (!reload || model.Empty)
      {
        return Ok(new { entity = model, validationEntities = (object)null });
      }
      else
      {
        return ModelLoad(saveCtx, model.BuildRootEntityWhere());
      }
    }
  }
}
