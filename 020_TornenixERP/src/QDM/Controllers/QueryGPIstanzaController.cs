/*
 * Exposes a query under the Query/GPIstanza route prefix that copies id, Descrizione and
 * DataApertura from each GPIstanza row, with no filter applied.
 */
using System.Linq;
using Tornenix.ERP.DBM;
using System.Web.Http;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/GPIstanza")]
    public class QueryGPIstanzaController : QueryControllerBase<GPIstanza, DC>
    {
        protected override IQueryable<GPIstanza> GetData (DC dc)
        {
            // Only these four members are filled. Ref_GPArea_Descrizione is read through the
            // Ref_GPArea navigation.
            IQueryable<GPIstanza> c = dc.GPIstanza.Select(e => new GPIstanza
            {
                Id_GPIstanza = e.Id_GPIstanza,
                Descrizione = e.Descrizione,
                DataApertura = e.DataApertura,
                Ref_GPArea_Descrizione = e.Ref_GPArea.Descrizione
            });
            return c;
        }
    }
}
