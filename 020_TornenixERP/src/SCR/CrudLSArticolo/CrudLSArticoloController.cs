/*
 * Returns the header of one price list, looked up by exact code, as its code, description, Cd_VL
 * and Avanzato flag.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;

using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using Tornenix.Remoting;
using Tornenix.Data.Linq;

namespace Tornenix.ERP.SCR.CrudLSArticolo
{
    [RoutePrefix("Screen/CrudLSArticolo")]
    public class CrudLSArticoloController : ApiControllerBase
    {
        [SmartRwRoute]
        public IHttpActionResult GetLSInfo(string Cd_LS)
        {
            // With FirstOrDefault, an unknown code gives a null body instead of an error.
            var ret = DC.Current.LS.Where(ls => ls.Cd_LS == Cd_LS).Select(ls => new { Cd_LS = ls.Cd_LS, Descrizione = ls.Descrizione, Cd_VL = ls.Cd_VL, Avanzato = ls.Avanzato }).FirstOrDefault();

            return Ok(ret);
        }
    }
}
