/*
 * Publishes DOPorto rows under Query/DOPorto, projecting each to its code and description.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers {
	[RoutePrefix("Query/DOPorto")]
	public class QueryDOPortoController : QueryControllerBase<DOPorto, ERP.DBM.DC> {
	
		/// <summary>
		/// The projection is returned without running it, and QueryControllerBase receives it
		/// through this override.
		/// </summary>
		protected override IQueryable<DOPorto> GetData(ERP.DBM.DC dc) {
			return dc.DOPorto
			.Select(e => new DOPorto {
				Cd_DOPorto = e.Cd_DOPorto
				, Descrizione = e.Descrizione
			});
		}

	}

}
