/*
 * Lists every ReverseCharge row by giving the base query controller a deferred, unfiltered
 * projection of code and description.
 */
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Tornenix.Data.Linq;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using Newtonsoft.Json.Linq;
using Tornenix.ERP.QDM;



namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/ReverseCharge")]
    public class QueryReverseChargeController : QueryControllerBase<ReverseCharge, DC>
    {
        protected override IQueryable<ReverseCharge> GetData(DC dc)
        {
            // Building new objects from just two columns leaves every other ReverseCharge property
            // at its default in the results.
            return dc.ReverseCharge
                    .Select(e =>
                        new ReverseCharge
                        {
							Cd_ReverseCharge = e.Cd_ReverseCharge,
							Descrizione = e.Descrizione,
							
                        });
        }
    }
}
