/*
 * Publishes dc.Tributo under Query/Tributo. GetData builds a deferred projection that copies
 * Cd_Tributo, Descrizione and DescTipoTributo into new Tributo objects and leaves every other
 * column out.
 */
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.QDM.Controllers
{
    [System.Web.Http.RoutePrefix("Query/Tributo")]
    public class QueryTributoController: Tornenix.Web.WebApi.QueryControllerBase<Tributo, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<Tributo> GetData(Tornenix.ERP.DBM.DC dc)
        {
            return dc.Tributo.Select(e => new Tributo {
                Cd_Tributo = e.Cd_Tributo
                , Descrizione = e.Descrizione
                , DescTipoTributo = e.DescTipoTributo
            });
        }
    }
}
