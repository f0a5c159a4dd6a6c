/*
 * Projects dc.CFStato rows whose TipoCF equals "C" into CFCliStato objects through the GetData
 * override that the base query controller invokes.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/CFCliStato")]
    public class QueryCFCliStatoController : QueryControllerBase<CFCliStato, DC>
    {
        protected override IQueryable<CFCliStato> GetData(DC dc)
        {
            return from e in dc.CFStato.Where(el => el.TipoCF.Equals("C"))
                   select new CFCliStato()
                   {
                       Cd_CFStato = e.Cd_CFStato,
                       Descrizione = e.Descrizione,
                       Contabilita = e.Contabilita,
                       Documenti = e.Documenti,
                       TipoCF = e.TipoCF
                   };
        }
    }
}
