/*
 * Publishes a filtered view of the shared Nota set at the Query/ARLottoNota route.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix(@"Query/ARLottoNota")]
    public class QueryARLottoNotaController : QueryControllerBase<ARLottoNota, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<ARLottoNota> GetData(Tornenix.ERP.DBM.DC dc){
			// Only notes whose UsedBy equals "ARLOTTO" pass, and UsedBy itself is not copied into
			// the result.
			return from e in dc.Nota where e.UsedBy.Equals("ARLOTTO") select new ARLottoNota{ Cd_Nota = e.Cd_Nota, Descrizione = e.Descrizione, Id_Nota = e.Id_Nota}
;
		}
	}
}
