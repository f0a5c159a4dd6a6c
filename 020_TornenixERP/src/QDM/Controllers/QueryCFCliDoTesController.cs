/*
 * Exposes a query under the Query/CFCliDoTes route prefix that copies thirteen listed columns from
 * each dc.CFCliDoTes row into a new CFCliDoTes. No rows are filtered out. GetData returns the
 * projection as an IQueryable that has not run yet.
 */
using System.Linq;
using Tornenix.ERP.DBM;
using System.Web.Http;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/CFCliDoTes")]
    public class QueryCFCliDoTesController : QueryControllerBase<CFCliDoTes, DC>
    {
        protected override IQueryable<CFCliDoTes> GetData (DC dc)
        {
            // Members that are not listed here are not copied from the source row. Rows with
            // Obsoleto set are still returned, because no Where clause is applied.
            IQueryable<CFCliDoTes> c = dc.CFCliDoTes.Select(e => new CFCliDoTes
            {
                Cd_CF = e.Cd_CF,
                Descrizione = e.Descrizione,
                Indirizzo = e.Indirizzo,
                Localita = e.Localita,
                Cap = e.Cap,
                Provincia = e.Provincia,
                PartitaIva = e.PartitaIva,
                Agente = e.Agente,
                Cd_Agente_1 = e.Cd_Agente_1,
                DataUltimoDoc = e.DataUltimoDoc,
                Obsoleto = e.Obsoleto,
                Cd_Nazione = e.Cd_Nazione,
                Ue = e.Ue
            });
            return c;
        }
    }
}
