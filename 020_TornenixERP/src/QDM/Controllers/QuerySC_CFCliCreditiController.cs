/*
 * Provides SC_CFCliCrediti rows to the generic query base class. GetData returns a deferred query,
 * filtered on Cd_CF, that copies thirteen columns into new SC_CFCliCrediti objects.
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
    [RoutePrefix("Query/SC_CFCliCrediti")]
    public class QuerySC_CFCliCreditiController : QueryControllerBase<SC_CFCliCrediti, DC>
    {
        /// <summary>
        /// Nothing is read from the database here. The filter and projection run when the caller
        /// enumerates the returned IQueryable.
        /// </summary>
        protected override IQueryable<SC_CFCliCrediti> GetData(DC dc)
        {
            // Columns left out of the Select below keep their default values in each returned
            // object.
            return dc.SC_CFCliCrediti
					.Where
					(
						el=> el.Cd_CF.StartsWith("") || el.Cd_CF.Equals("")
					)
                    .Select(e =>
                        new SC_CFCliCrediti
                        {
							TipoScadenza = e.TipoScadenza,
							Cd_CF = e.Cd_CF,
							Descrizione = e.Descrizione,
							SCDataOrig = e.SCDataOrig,
							Cd_VL = e.Cd_VL,
							ImportoE = e.ImportoE,
							id_Agente = e.id_Agente,
							Pagata = e.Pagata,
							Id_SC_P_Ins = e.Id_SC_P_Ins,
							ggScaduto = e.ggScaduto,
							Id_CGMovT = e.Id_CGMovT,
							Id_DOTes = e.Id_DOTes,
							Id_SC = e.Id_SC,
							
                        });
        }
    }
}
