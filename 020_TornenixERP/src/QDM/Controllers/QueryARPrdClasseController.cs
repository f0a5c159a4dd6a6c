/*
 * Publishes ARPrdClasse records at the Query/ARPrdClasse route.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix(@"Query/ARPrdClasse")]
    public class QueryARPrdClasseController : QueryControllerBase<ARPrdClasse, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<ARPrdClasse> GetData(Tornenix.ERP.DBM.DC dc){
			// Only Cd_ARPrdClasse and Descrizione are projected from each row of the ARPrdClasse
			// set, and the query runs only when enumerated.
			return from e in dc.ARPrdClasse select new ARPrdClasse{ Cd_ARPrdClasse = e.Cd_ARPrdClasse, Descrizione = e.Descrizione}
;
		}
	}
}
