/*
 * Publishes ARMisura records at the Query/ARMisura route from the ARMisura set of the data
 * context.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix(@"Query/ARMisura")]
    public class QueryARMisuraController : QueryControllerBase<ARMisura, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<ARMisura> GetData(Tornenix.ERP.DBM.DC dc){
			// DefaultARMisura is copied as stored, and no row is singled out as the default here.
			return from e in dc.ARMisura select new ARMisura{ Cd_ARMisura = e.Cd_ARMisura, Descrizione = e.Descrizione, DefaultARMisura = e.DefaultARMisura}
;
		}
	}
}
