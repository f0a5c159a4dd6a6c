/*
 * Serves dc.CFDest rows as CFForDest objects through the GetData override, keeping only entries
 * whose Cd_CF starts with "F". The returned IQueryable is not executed here, so the rows are read
 * only when the caller enumerates it.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/CFForDest")]
    public class QueryCFForDestController : QueryControllerBase<CFForDest, DC>
    {
        protected override IQueryable<CFForDest> GetData(DC dc)
        {
            return from e in dc.CFDest.Where(el => el.Cd_CF.StartsWith("F"))
                   select new CFForDest()
                   {
                       // Each field is mapped by hand, so a CFForDest property without an
                       // assignment here keeps its default value in every result.
                       Cd_CF = e.Cd_CF,
                       Cd_CFDest = e.Cd_CFDest,
                       Descrizione = e.Descrizione,
                       Indirizzo = e.Indirizzo,
                       CAP = e.CAP,
                       Localita = e.Localita,
                       Cd_Provincia = e.Cd_Provincia,
                       Cd_Nazione = e.Cd_Nazione,
                       Cd_CFZona = e.Cd_CFZona,
                       DefaultDestinazione = e.DefaultDestinazione
                   };
        }
    }
}
