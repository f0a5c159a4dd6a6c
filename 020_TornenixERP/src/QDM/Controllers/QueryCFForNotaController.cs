/*
 * Returns the dc.Nota entries whose UsedBy equals "CFFOR", projected into CFForNota objects for
 * the base controller's GetData call.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/CFForNota")]
    public class QueryCFForNotaController : QueryControllerBase<CFForNota, DC>
    {
        protected override IQueryable<CFForNota> GetData(DC dc)
        {
            return from e in dc.Nota.Where(el => el.UsedBy.Equals("CFFOR"))
                   select new CFForNota()
                   {
                       Cd_Nota = e.Cd_Nota,
                       Descrizione = e.Descrizione,
                       UsedBy = e.UsedBy,
                       Id_Nota = e.Id_Nota
                   };
        }
    }
}
