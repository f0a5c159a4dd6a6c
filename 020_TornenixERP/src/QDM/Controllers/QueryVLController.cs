/*
 * Exposes dc.VL under Query/VL. GetData returns a deferred LINQ projection that copies only Cd_VL
 * and Descrizione into new VL objects.
 */
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.QDM.Controllers
{
    [System.Web.Http.RoutePrefix("Query/VL")]
    public class QueryVLController: Tornenix.Web.WebApi.QueryControllerBase<VL, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<VL> GetData(Tornenix.ERP.DBM.DC dc)
        {
            return dc.VL.Select(e => new VL {
                Cd_VL = e.Cd_VL
                , Descrizione = e.Descrizione
            });
        }
    }
}
