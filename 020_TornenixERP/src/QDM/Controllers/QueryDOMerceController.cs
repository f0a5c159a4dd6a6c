/*
 * Publishes DoMerce rows under Query/DOMerce, projecting each to its account, sub-commessa,
 * document and amount fields for QueryControllerBase.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers {
	[RoutePrefix("Query/DOMerce")]
	public class QueryDOMerceController : QueryControllerBase<DOMerce, ERP.DBM.DC> {
	
		protected override IQueryable<DOMerce> GetData(ERP.DBM.DC dc) {
			// The source property is spelled DoMerce while the result type is DOMerce; the account
			// alias is read through the Ref_CGConto navigation.
			return dc.DoMerce
			.Select(e => new DOMerce {
				Cd_CGConto = e.Cd_CGConto
				, Cd_SottoCommessa = e.Cd_SottoCommessa
				, Cd_VL = e.Cd_VL
				, Id_DOTes = e.Id_DOTes
				, ImportoE = e.ImportoE
				, ImportoV = e.ImportoV
				, Ref_CGConto_Alias = e.Ref_CGConto.Alias
			});
		}

	}

}
