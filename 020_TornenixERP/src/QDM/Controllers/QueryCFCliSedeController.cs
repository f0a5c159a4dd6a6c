/*
 * Serves dc.CFSede rows as CFCliSede objects through the GetData override, returning a deferred
 * query that the base controller composes and runs.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/CFCliSede")]
    public class QueryCFCliSedeController : QueryControllerBase<CFCliSede, DC>
    {
        protected override IQueryable<CFCliSede> GetData(DC dc)
        {
            // Filters on the code prefix: only rows whose Cd_CF begins with "C" are returned, and
            // an empty Cd_CF never matches.
            return from e in dc.CFSede.Where(el => el.Cd_CF.StartsWith("C"))
                   select new CFCliSede()
                   {
                       // Every property is copied one by one, so a new CFCliSede property stays at
                       // its default until an assignment is added here.
                       Cd_CF = e.Cd_CF,
                       Cd_CFSede = e.Cd_CFSede,
                       Descrizione = e.Descrizione,
                       Indirizzo = e.Indirizzo,
                       CAP = e.CAP,
                       Localita = e.Localita,
                       Cd_Provincia = e.Cd_Provincia,
                       Cd_Nazione = e.Cd_Nazione,
                       DefaultSede = e.DefaultSede
                   };
        }
    }
}
