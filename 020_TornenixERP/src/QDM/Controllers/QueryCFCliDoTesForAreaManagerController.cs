/*
 * Exposes a query under the Query/CFCliDoTesForAreaManager route prefix that copies fifteen listed
 * columns from each dc.CFCliDoTesForAreaManager row into a new object. No rows are filtered out.
 * The result is returned as an IQueryable that has not run yet.
 */
using System.Linq;
using Tornenix.ERP.DBM;
using System.Web.Http;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/CFCliDoTesForAreaManager")]
    public class QueryCFCliDoTesForAreaManagerController : QueryControllerBase<CFCliDoTesForAreaManager, DC>
    {
        protected override IQueryable<CFCliDoTesForAreaManager> GetData (DC dc)
        {
            // Compared with the CFCliDoTes query, Agente is not copied here, while cli, Operatore
            // and OperatoreDesc are. Rows whose Obsoleto is set are still included.
            IQueryable<CFCliDoTesForAreaManager> c = dc.CFCliDoTesForAreaManager.Select(e => new CFCliDoTesForAreaManager
            {
                Cap = e.Cap,
                Cd_Agente_1 = e.Cd_Agente_1,
                Cd_CF = e.Cd_CF,
                Cd_Nazione = e.Cd_Nazione,
                cli = e.cli,
                DataUltimoDoc = e.DataUltimoDoc,
                Descrizione = e.Descrizione,
                Indirizzo = e.Indirizzo,
                Localita = e.Localita,
                Obsoleto = e.Obsoleto,
                Operatore = e.Operatore,
                OperatoreDesc = e.OperatoreDesc,
                PartitaIva = e.PartitaIva,
                Provincia = e.Provincia,
                Ue = e.Ue
            });
            return c;
        }
    }
}
