/*
 * Web API endpoint that lists, as id and description pairs, the notes whose UsedBy equals the
 * given value.
 */
using Tornenix.ERP.DBM;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.SCR.CrudCFStato
{
    [RoutePrefix("Screen/CrudCFStato")]
    public class CrudCFStatoController : ApiControllerBase
    {
        /// <summary>
        /// Restituisce le note associate
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GetNote(string usedBy)
        {
            // No match gives an empty list, not an error.
            return Ok(DC.Current.Nota.Where(e => e.UsedBy == usedBy).Select(e => new { e.Id_Nota, e.Descrizione }));
        }
    }
}
