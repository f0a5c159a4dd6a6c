/*
 * Web API endpoints that serve a query's data, its metadata and suggestion lists as JSON. Each
 * endpoint resolves a .query.xml definition through getQueryDefinition, which locates it relative
 * to the calling page's Referer URL. It then loads a data set from that definition and hands the
 * set to the matching serializer.
 */
using Dranotra.Baseline.Data;
using System;
using System.IO;
using System.Web;
using System.Web.Http;

namespace Tornenix.ERP {
  [RoutePrefix("Library/Query")]
  public class QueryController : Tornenix.Web.WebApi.ApiControllerBase {
    #region API for QPage

    #region LoadJSON : DATA E META
    [HttpGet]
    [Route("LoadData/{queryName}")]
    public IHttpActionResult LoadData(string queryName,
                                 [FromUri(Name = "$select")] string select = null,
                                 [FromUri(Name = "$filter")] string filter = null,
                                 [FromUri(Name = "$orderby")] string orderby = null,
                                 [FromUri(Name = "$skip")] int? skip = null,
                                 [FromUri(Name = "$top")] int? top = null,
                                 [FromUri(Name = "$count")] bool? count = false,
                                 [FromUri(Name = "useRwDb")] bool? useRwDb = false) {

      TelsaVel.MyLogger.LogInfo(message: HttpContext.Current.Request.RawUrl, context: "QueryLoadData");

      var qdef = getQueryDefinition(queryName);
      // The filter and ordering strings are passed to the definition, which loads the data set
      // that is then serialized as JSON text.
      var dtsData = qdef.LoadData(filter, orderby);
      var strData = qdef.SerializeToJson_Data(dtsData);


      return Ok(strData);
    }
    
    [HttpGet]
    [Route("LoadMeta/{queryName}")]
    public IHttpActionResult LoadMeta(string queryName) {
      var qdef = getQueryDefinition(queryName);
      // Metadata is serialized from a full load with no filter or ordering.
      var dtsData = qdef.LoadData(null, null);
      var strMeta = qdef.SerializeToJson_Meta(dtsData);
      TelsaVel.MyLogger.LogInfo(message: strMeta, context: "QueryLoadMetadata");
      return Ok(strMeta);
    }

    #endregion

    #region LoadJSON : SUGGEST 
    [HttpGet]
    [Route("Suggest/{queryName}")]
    public IHttpActionResult ActionSuggest(string queryName,
                                           [FromUri(Name = "search")] string search,
                                           [FromUri(Name = "$top")] int top = 6,
                                           [FromUri(Name = "$filter")] string filter = null,
                                           [FromUri(Name = "additionalColumns")] string additionalColumns = null,
                                           [FromUri(Name = "withMetadata")] bool withMetadata = false,
                                           [FromUri(Name = "useRwDb")] bool? useRwDb = false) {
      var qdef = getQueryDefinition(queryName);
      // The search text, the optional filter and the row limit (six by default) drive a dedicated
      // suggestion load.
      var dtsData = qdef.LoadDataForSuggest(search, filter, top);

      var sug = qdef.SerializeToJson_Suggest(dtsData);
      return Ok(sug);
    }

    #endregion

    #endregion

    private static Dranotra.Baseline.Data.QueryDefinition getQueryDefinition(string queryName) {
      var currentPath = Path.GetDirectoryName(ExecContext.Request.UrlReferrer.AbsolutePath);      
      // Queries sit two folders above the referring page's folder; for queryName "Clienti" the
      // file is Queries/Clienti/Clienti.query.xml under that folder.
      var modelPath = Path.Combine(currentPath, @"..\..\");
      var fQuoteModel = modelPath + "/Queries/" + queryName + "/" + queryName + ".query.xml";

      var queriesRoot = Path.GetFullPath(ExecContext.MapPath("/" + modelPath + "/Queries"));
      // A trailing separator makes the prefix test match whole folder names, so a sibling such as
      // "Queries2" does not count as inside "Queries".
      if (!queriesRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
        queriesRoot += Path.DirectorySeparatorChar;
      var queryFile = ExecContext.MapPath("/" + fQuoteModel);
      // Names that resolve outside the Queries folder, for instance through "..", are rejected
      // before the definition is loaded.
      if (!Path.GetFullPath(queryFile).StartsWith(queriesRoot, StringComparison.OrdinalIgnoreCase))
        throw new ArgumentException("Invalid query name", nameof(queryName));

      return Dranotra.Baseline.Data.QueryDefinition.LoadDef(queryFile);
    }

  }
}
