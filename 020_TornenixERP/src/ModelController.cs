/*
 * Web API endpoints that load, save and validate data models described by XML definition files.
 * Every model request finds its definition through loadModelDef, whose folder depends on the
 * calling page's Referer URL. Loading goes through loadModelInternal, which returns the model as
 * JSON. SaveModel writes the posted JSON through the definition's procedures and, when the client
 * asks, reloads the saved record, deriving the reload condition from the saved data if the client
 * sent none.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Dranotra.Baseline.Data;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix.Remoting;
using Tornenix.Web;
using Tornenix.Web.WebApi;
using Dranotra.Baseline.Data;
using Tornenix.Extensions;
using System.Data;
using TelsaVel;

namespace Tornenix.ERP
{
  [RoutePrefix("Library/Model")]
  public class ModelController : ApiControllerBase
  {
    [HttpPost]
    [Route("GetVE")]
    public IHttpActionResult GetVE(VE data)
    {
      var json = ValidationEntity.GetVE(data.TableName, data.PKs).ToJson();
      TelsaVel.MyLogger.LogInfo(message: json, context: "VE");
      return Ok(json);
    }

    [HttpPost]
    [Route("LoadModel")]
    public IHttpActionResult LoadModel(LoadBody load)
    {
      var json = loadModelInternal(load.ModelName, load.NewMode, load.Condition);
      TelsaVel.MyLogger.LogInfo(message: json, context: "ModelLoad");
      // The model JSON is parsed into a token so the response carries a JSON structure instead of
      // a quoted string.
      return Ok(Newtonsoft.Json.Linq.JToken.Parse(json));
    }

    [HttpPost]
    [Route("SaveModel")]
    public IHttpActionResult SaveModel(SaveBody save)
    {
      string json = string.Empty;
      TelsaVel.MyLogger.LogInfo(message: save.JsonDataModel, context: "ModelSave");
      var model = loadModelDef(save.ModelName);
      var ds = model.LoadJson(save.JsonDataModel);

      // Update gets the begin and end procedures and the parameters from the definition, plus the
      // client's condition; its result must be positive for the reload below to run.
      var updates = ds.Update(
                       model.ProcedureBegin,
                       model.ProcedureEnd,
                       model.Parameters,
                       save.Condition);

      if (save.Reload && updates > 0)
      {
        // Without a client condition, the reload keys are read back from the saved data; the
        // derived condition is also sent back to the client.
        if (save.Condition == null)
          save.Condition = ReloadAfterSave(model, ds);

        json = loadModelInternal(save.ModelName, newMode: false, save.Condition);
      }

      // A value tuple: the flags are fixed to success, json stays empty unless a reload ran, and
      // the condition used is echoed back.
      var result = (new ModelSaveResult { succSave = true, hasErrors = false, hasWarnings = false }, json, save.Condition);
      return Ok(result);
    }

    static object[] ReloadAfterSave(ModelDefinition modelDef, DataSet dataSet)    // Rileggo i Parametri per i SP di LOAD
    {
      var result = new List<object>();

      for (int i = 0; i < modelDef.Parameters.Length; i++)
      {
        var smallName = modelDef.Parameters[i].Name.Replace("@", "");
        var ds = dataSet.Tables[0];
        var record = ds.Rows[0];

        if (ds.Columns.Contains(smallName))
        {
          result.Add(record[smallName]);
        }
        else
        {
          result.Add("null");
        }
      }
      return result.ToArray();
    }

    private static string loadModelInternal(string modelName, bool newMode, params object[] condition)
    {
      var model = loadModelDef(modelName);
      var ds = newMode ? model.LoadDataAsNew() : model.LoadData(condition);

      return model.SerializeToJson(ds);
    }

    private static ModelDefinition loadModelDef(string modelName)
    {
      //Ojo qui è importante necessario risolvere il path come cerco a rimappare per quello della
      //pagina che sta chimando
      var currentPath = System.IO.Path.GetDirectoryName(ExecContext.Request.UrlReferrer.AbsolutePath);
      var modelPath = System.IO.Path.GetDirectoryName(ExecContext.MapPath(currentPath ?? ""));
      var modelsRoot = Path.GetFullPath(Path.Combine(modelPath, "../Models/"));
      var fQuoteModel = Path.Combine(modelPath, "../Models/" + modelName + "/" + modelName + ".model.xml");
      // The resolved file must stay under the Models folder, so a name that climbs out through
      // ".." is rejected; for "Ordini" the file is Models/Ordini/Ordini.model.xml.
      if (!Path.GetFullPath(fQuoteModel).StartsWith(modelsRoot, StringComparison.OrdinalIgnoreCase))
        throw new ArgumentException("Invalid model name", nameof(modelName));
      return ModelDefinition.Load(fQuoteModel);
    }

    #region CLASSI DI SUPPORTO PER IL PATTERN

    public class VE
    {
      public string TableName;
      public object[] PKs;
    }

    public class SaveBody
    {
      public string ModelName;
      public string JsonDataModel;
      public bool Reload;
      public object[] Condition;
    }

    public class ModelSaveResult
    {
      public bool succSave;
      public bool hasErrors;
      public bool hasWarnings;
    }
    public class LoadBody
    {
      public string ModelName;
      public object[] Condition;
      public bool NewMode;
    }
    #endregion
  }
}
