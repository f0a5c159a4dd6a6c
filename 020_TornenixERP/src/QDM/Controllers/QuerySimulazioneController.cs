/*
 * Exposes dc.Simulazione under the Query/Simulazione route prefix. GetData returns a deferred LINQ
 * query that projects each row into a new Simulazione carrying only its code and Descrizione.
 */
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.QDM.Controllers
{
    [System.Web.Http.RoutePrefix("Query/Simulazione")]
    public class QuerySimulazioneController: Tornenix.Web.WebApi.QueryControllerBase<Simulazione, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<Simulazione> GetData(Tornenix.ERP.DBM.DC dc)
        {
            return dc.Simulazione.Select(e => new Simulazione {
                Cd_Simulazione = e.Cd_Simulazione
                , Descrizione = e.Descrizione
            });
        }
    }
}
