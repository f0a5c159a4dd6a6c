/*
 * Publishes AROther records at the Query/AROther route, flattening each row and its related
 * ARMisura description into one AROther result.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix(@"Query/AROther")]
    public class QueryAROtherController : QueryControllerBase<AROther, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<AROther> GetData(Tornenix.ERP.DBM.DC dc){
			// Ref_ARMisura.Descrizione is read through the navigation property, so results carry
			// the measure description next to Cd_ARMisura.
			return from e in dc.AROther select new AROther{ Cd_AROther = e.Cd_AROther, Descrizione = e.Descrizione, Cd_CF = e.Cd_CF, CodiceAlternativo = e.CodiceAlternativo, DescrizioneCodiceAlternativo = e.DescrizioneCodiceAlternativo, Cd_ARMisura = e.Cd_ARMisura, Ref_ARMisura_Descrizione = e.Ref_ARMisura.Descrizione, Prezzo = e.Prezzo, Sconto = e.Sconto}
;
		}
	}
}
