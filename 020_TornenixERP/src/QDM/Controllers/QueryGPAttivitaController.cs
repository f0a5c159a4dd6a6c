/*
 * Exposes a query under the Query/GPAttivita route prefix that returns only GPAttivita rows whose
 * Obsoleto is false. Each row is projected into a new GPAttivita that also carries the Descrizione
 * of its Ref_GPArea.
 */
using System;
using System.Linq;
using Tornenix.ERP.DBM;
using System.Web.Http;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/GPAttivita")]
    public class QueryGPAttivitaController : QueryControllerBase<GPAttivita, DC>
    {
        protected override IQueryable<GPAttivita> GetData (DC dc)
        {
            // The filter is applied before Select, so it stays part of the query that has not run
            // yet. Because Obsoleto is still copied, every returned row carries the value false.
            IQueryable<GPAttivita> c = dc.GPAttivita.Where(el => el.Obsoleto.Equals(false)).Select(e => new GPAttivita
            {
                Descrizione = e.Descrizione,
                Ref_GPArea_Descrizione = e.Ref_GPArea.Descrizione,
                Chiusura = e.Chiusura,
                Obsoleto = e.Obsoleto,
                Id_GPAttivita = e.Id_GPAttivita,
                Id_GPArea = e.Id_GPArea,
                AlertMinutes = e.AlertMinutes
            });
            return c;
        }
    }
}
