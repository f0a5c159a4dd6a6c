/*
 * Publishes the address and contact fields of DOSdTAnag records under the Query/DOSdTAnag route
 * prefix, through a QueryControllerBase subclass that overrides only GetData.
 */
using Tornenix.Web.WebApi;
using System.ComponentModel.DataAnnotations;
using System.Web.Http;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.QDM.Controllers
{
	[RoutePrefix("Query/DOSdTAnag")]
	public class QueryDOSdTAnagController : QueryControllerBase<DOSdTAnag, DBM.DC>
	{

		/// <summary>
		/// Copies eleven fields straight across with no navigation lookups, and the projection
		/// stays deferred until the IQueryable is enumerated.
		/// </summary>
		protected override IQueryable<DOSdTAnag> GetData(DBM.DC dc)
		{
			return dc.DOSdTAnag
					.Select(e => new DOSdTAnag
					{
						Cd_DOSdTAnag = e.Cd_DOSdTAnag,
						Descrizione = e.Descrizione,
						Indirizzo = e.Indirizzo,
						CAP = e.CAP,
						Localita = e.Localita,
						Cd_Provincia = e.Cd_Provincia,
						Cd_Nazione = e.Cd_Nazione,
						Email = e.Email,
						Telefono = e.Telefono,
						Fax = e.Fax,
						PartitaIva = e.PartitaIva,
					});
		}
	}
}
