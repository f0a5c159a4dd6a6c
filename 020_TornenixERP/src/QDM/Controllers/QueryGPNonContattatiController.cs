/*
 * Exposes GPNonContattati rows to the generic query base class. GetData hands it a deferred query
 * that filters on Cd_CF and copies twelve columns into new GPNonContattati objects.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Tornenix.Data.Linq;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using Newtonsoft.Json.Linq;
using Tornenix.ERP.QDM;



namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/GPNonContattati")]
    public class QueryGPNonContattatiController : QueryControllerBase<GPNonContattati, DC>
    {
        /// <summary>
        /// The result is an unexecuted IQueryable, so no rows are read here. The database runs the
        /// filter and projection only when the caller enumerates it.
        /// </summary>
        protected override IQueryable<GPNonContattati> GetData(DC dc)
        {
            // Only the columns assigned below are filled, and every other property keeps its
            // default value.
            return dc.GPNonContattati
					.Where
					(
						el=> el.Cd_CF.StartsWith("") || el.Cd_CF.Equals("")
					)
                    .Select(e =>
                        new GPNonContattati
                        {
							Cd_CF = e.Cd_CF,
							Descrizione = e.Descrizione,
							Indirizzo = e.Indirizzo,
							Localita = e.Localita,
							Cap = e.Cap,
							Cd_Provincia = e.Cd_Provincia,
							PartitaIva = e.PartitaIva,
							AgenteDescrizione = e.AgenteDescrizione,
							IdAgente = e.IdAgente,
							Obsoleto = e.Obsoleto,
							Cd_Nazione = e.Cd_Nazione,
							Ue = e.Ue,
							
                        });
        }
    }
}
