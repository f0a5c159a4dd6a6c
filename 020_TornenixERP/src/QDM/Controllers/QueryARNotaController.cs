/*
 * Publishes notes from the shared Nota set at the Query/ARNota route, the same source the
 * ARLottoNota query reads.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix(@"Query/ARNota")]
    public class QueryARNotaController : QueryControllerBase<ARNota, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<ARNota> GetData(Tornenix.ERP.DBM.DC dc){
			// Matching exactly on "AR" keeps out "ARLOTTO" notes, and UsedBy is copied here,
			// unlike in ARLottoNota.
			return from e in dc.Nota where e.UsedBy.Equals("AR") select new ARNota{ Cd_Nota = e.Cd_Nota, Descrizione = e.Descrizione, UsedBy = e.UsedBy, Id_Nota = e.Id_Nota}
;
		}
	}
}
