/*
 * Serves DOSottoCommessa rows, with their Cd_DOCommessa and Cd_DOSottoCommessa codes, under the
 * Query/DOSottoCommessa route prefix via a GetData override.
 */
using Tornenix.Web.WebApi;
using System.ComponentModel.DataAnnotations;
using System.Web.Http;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.QDM.Controllers
{
	[RoutePrefix("Query/DOSottoCommessa")]
	public class QueryDOSottoCommessaController : QueryControllerBase<DOSottoCommessa, DBM.DC>
	{
		/// <summary>
		/// Besides the codes, description and dates, one related value is taken: the Descrizione of
		/// Ref_DOCommessaStato, flattened into Ref_DOCommessaStato_Descrizione. The query stays
		/// deferred until it is enumerated.
		/// </summary>
		protected override IQueryable<DOSottoCommessa> GetData(DBM.DC dc)
		{
			return dc.DOSottoCommessa
					.Select(e => new DOSottoCommessa
					{
						Cd_DOCommessa = e.Cd_DOCommessa,
						Cd_DOSottoCommessa = e.Cd_DOSottoCommessa,
						Descrizione = e.Descrizione,
						DataInizio = e.DataInizio,
						DataFinePresunta = e.DataFinePresunta,
						DataFineReale = e.DataFineReale,
						Ref_DOCommessaStato_Descrizione = e.Ref_DOCommessaStato.Descrizione
					});
		}
	}
}
