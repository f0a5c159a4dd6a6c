/*
 * Serves the CFSede rows whose Cd_CF begins with "F", projected into CFForSede under the
 * Query/CFForSede route.
 */
using Tornenix.ERP.DBM;
using Tornenix.ERP.QDM;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.DORRANOR.Controllers
{
    [RoutePrefix("Query/CFForSede")]
    public class QueryCFForSedeController : QueryControllerBase<CFForSede, DC>
    {
        protected override IQueryable<CFForSede> GetData(DC dc)
        {
            // The match goes by the prefix of the owning Cd_CF, not by a TipoCF column as the
            // CFFor query does, and the result stays a deferred query handed back to the base
            // controller.
            return dc.CFSede.Where(el => el.Cd_CF.StartsWith("F")).Select(e => new CFForSede()
            {
                Cd_CF = e.Cd_CF,
                Cd_CFSede = e.Cd_CFSede,
                Descrizione = e.Descrizione,
                Indirizzo = e.Indirizzo,
                CAP = e.CAP,
                Localita = e.Localita,
                Cd_Provincia = e.Cd_Provincia,
                Cd_Nazione = e.Cd_Nazione,
                DefaultSede = e.DefaultSede
            });
        }
    }
}
