/*
 * Exposes one web API route that lists the notes whose UsedBy value is "AR", each reduced to its
 * Id_Nota and Descrizione.
 */
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix;
using Tornenix.ERP;
using System.Linq.Expressions;
using Tornenix.ERP.DBM;
using Tornenix.Remoting;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System.Data.SqlClient;
using Tornenix.Data.Linq;

namespace Tornenix.ERP.SCR.CrudARStato
{
    [RoutePrefix("Screen/CrudARStato")]
    public class CrudARStatoController : Tornenix.Web.WebApi.ApiControllerBase
    {
        /// <summary>
        /// CrudARStato/GetNote Query ritornata allo Screen.
        /// </summary>
        /// <returns>Collezione di tipo: IQueryable, Select da Nota</returns>
		[SmartRwRoute] 
        public IHttpActionResult GetNote()
        {
			// The query stays deferred until the response is serialized, and every matching note
			// is returned without sorting.
			var nota =  from e in  DC.Current.Nota where e.UsedBy == "AR" select new { e.Id_Nota, e.Descrizione };
            
           return Ok(nota); 
        }
		
	}
}
