/*
 * Publishes the commessa status list under Query/DOCommessaStato, projecting each row to its code
 * and description for QueryControllerBase.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers {
	[RoutePrefix("Query/DOCommessaStato")]
	public class QueryDOCommessaStatoController : QueryControllerBase<DOCommessaStato, ERP.DBM.DC> {
	
		/// <summary>
		/// Returns an IQueryable, so the query runs only when it is enumerated.
		/// </summary>
		protected override IQueryable<DOCommessaStato> GetData(ERP.DBM.DC dc) {
			return dc.DOCommessaStato
			.Select(e => new DOCommessaStato {
				Cd_DOCommessaStato = e.Cd_DOCommessaStato
				, Descrizione = e.Descrizione
			});
		}

	}

}
