/*
 * Publishes notes under Query/DONota, returning only Nota rows whose UsedBy equals "DO", each
 * projected to four fields.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers {
	[RoutePrefix("Query/DONota")]
	public class QueryDONotaController : QueryControllerBase<DONota, ERP.DBM.DC> {

		protected override IQueryable<DONota> GetData(ERP.DBM.DC dc) {
			// The filter runs before the projection, so UsedBy in every result is "DO".
			return dc.Nota.Where(el => el.UsedBy.Equals("DO"))
			.Select(e => new DONota {
				Cd_Nota = e.Cd_Nota
				, Descrizione = e.Descrizione
				, UsedBy = e.UsedBy
				, Id_Nota = e.Id_Nota
			});
		}

	}

}
