/*
 * Serves a GET widget endpoint that selects every column from SC_GetCFCliCrediti for an operator,
 * and optionally an agent, and returns the resulting rows in the response.
 */
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace Tornenix.ERP.WDG.SituazioneScadenze
{
    [RoutePrefix("Widget/SituazioneScadenze")]
	public class SituazioneScadenzeController: ApiControllerBase
	{
        public class parameters
        {
            public int kind;
            public string tipo;
            public decimal totAmount;
        }
        [HttpGet, Route("")]
        [System.Web.Http.Description.ResponseType(typeof(List<parameters>))]
        public System.Web.Http.IHttpActionResult Get([FromUri]int idOperatore, [FromUri]string cdAgente=null)
        {
            List<parameters> result;

            // idOperatore and cdAgente fill the {0} and {1} slots. When cdAgente is omitted, null
            // is passed, and each result row becomes a parameters object.
            result = DC.Current.ExecuteQuery<parameters>("Select * From SC_GetCFCliCrediti({0},{1})", idOperatore, cdAgente).ToList();
            return Ok(result);
        }
    }
}
