/*
 * Publishes ARMarca records at the Query/ARMarca route by projecting the ARMarca set of the data
 * context onto Cd_ARMarca and Descrizione only.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix(@"Query/ARMarca")]
    public class QueryARMarcaController : QueryControllerBase<ARMarca, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<ARMarca> GetData(Tornenix.ERP.DBM.DC dc){
			return from e in dc.ARMarca select new ARMarca{ Cd_ARMarca = e.Cd_ARMarca, Descrizione = e.Descrizione}
;
		}
	}
}
