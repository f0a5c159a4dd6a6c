/*
 * Exposes dc.SL under Query/SL. GetData returns a deferred LINQ projection that copies only Cd_SL
 * and Descrizione into new SL objects.
 */
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.QDM.Controllers
{
    [System.Web.Http.RoutePrefix("Query/SL")]
    public class QuerySLController: Tornenix.Web.WebApi.QueryControllerBase<SL, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<SL> GetData(Tornenix.ERP.DBM.DC dc)
        {
            return dc.SL.Select(e => new SL {
                Cd_SL = e.Cd_SL
                , Descrizione = e.Descrizione
            });
        }
    }
}
