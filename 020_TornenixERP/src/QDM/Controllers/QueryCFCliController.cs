/*
 * Builds the CFCli query that the inherited QueryControllerBase logic obtains by calling GetData
 * with its DC instance. Rows of dc.CF pass only when TipoCF is "C" or "P". The query comes back
 * unexecuted, so the caller can add operators before it is enumerated.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/CFCli")]
    public class QueryCFCliController : QueryControllerBase<CFCli, DC>
    {
        protected override IQueryable<CFCli> GetData(DC dc)
        {
            return from e in dc.CF.Where(el => el.TipoCF.Equals("C") || el.TipoCF.Equals("P"))
                   select new CFCli()
                   {
                       Cd_CF = e.Cd_CF,
                       Descrizione = e.Descrizione,
                       Indirizzo = e.Indirizzo,
                       Localita = e.Localita,
                       CAP = e.CAP,
                       Cd_Provincia = e.Cd_Provincia,
                       PartitaIva = e.PartitaIva,
                       Ref_Agente_1_Descrizione = e.Ref_Agente_1.Descrizione,
                       Obsoleto = e.Obsoleto,
                       UE = e.UE,
                       Cd_Nazione = e.Cd_Nazione,
                       TipoCF = e.TipoCF,
                       Cd_Agente_1 = e.Cd_Agente_1,
                       Cd_Agente_2 = e.Cd_Agente_2
                   };
        }
    }
}
