/*
 * Exposes a query under the Query/GPIstanza_AnalisiAttivita route prefix that returns every row,
 * unfiltered, projected to four columns and left as a query that has not run yet.
 */
using System.Linq;
using Tornenix.ERP.DBM;
using System.Web.Http;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/GPIstanza_AnalisiAttivita")]
    public class QueryGPIstanza_AnalisiAttivitaController : QueryControllerBase<GPIstanza_AnalisiAttivita, DC>
    {
        protected override IQueryable<GPIstanza_AnalisiAttivita> GetData (DC dc)
        {
            // GPAreaDesc is copied straight from the row's own column. Unlike the GPIstanza query,
            // no related Ref_GPArea object is read.
            IQueryable<GPIstanza_AnalisiAttivita> c = dc.GPIstanza_AnalisiAttivita.Select(e => new GPIstanza_AnalisiAttivita
            {
                Id_GPIstanza = e.Id_GPIstanza,
                Descrizione = e.Descrizione,
                DataApertura = e.DataApertura,
                GPAreaDesc = e.GPAreaDesc
            });
            return c;
        }
    }
}
