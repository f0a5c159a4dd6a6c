/*
 * Publishes commessa rows under the Query/DOCommessa route by overriding GetData, which returns a
 * projection of the source rows for QueryControllerBase to use.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers {
	[RoutePrefix("Query/DOCommessa")]
	public class QueryDOCommessaController : QueryControllerBase<DOCommessa, ERP.DBM.DC> {

		protected override IQueryable<DOCommessa> GetData(ERP.DBM.DC dc) {
			// Ref_DOCommessaStato.Descrizione flattens the linked status description into a single
			// field of each result, so no nested status object is returned.
			return dc.DOCommessa
			.Select(e => new DOCommessa {
				Cd_DOCommessa = e.Cd_DOCommessa
				, Descrizione = e.Descrizione
				, DescrizioneBreve = e.DescrizioneBreve
				, Cd_CF = e.Cd_CF
				, Cd_DOCommessaStato = e.Cd_DOCommessaStato
				, DataInizio = e.DataInizio
				, DataFinePresunta = e.DataFinePresunta
				, DataFineReale = e.DataFineReale
				, Ref_DOCommessaStato_Descrizione = e.Ref_DOCommessaStato.Descrizione
			});
		}

	}

}
