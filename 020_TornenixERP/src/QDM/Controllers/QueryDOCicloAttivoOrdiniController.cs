/*
 * Narrows DO to rows with TipoDocumento "O" and CliFor "C", projects them into DOCicloAttivoOrdini
 * and hands the unexecuted query to QueryControllerBase through GetData.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/DOCicloAttivoOrdini")]
    public class QueryDOCicloAttivoOrdiniController : QueryControllerBase<DOCicloAttivoOrdini, DC>
    {
        protected override IQueryable<DOCicloAttivoOrdini> GetData(DC dc)
        {
            // Both conditions must hold, so a row with TipoDocumento "O" but another CliFor is
            // left out; the result is a subset of what the DOCicloAttivo query returns.
            IQueryable<DBM.DO> dOCicloAttivoOrdini = dc.DO.Where(el => el.TipoDocumento.Equals("O") && el.CliFor.Equals("C"));
            // Same field mapping as the other DO query controllers.
            return dOCicloAttivoOrdini
                .Select(e => new DOCicloAttivoOrdini
                {
                     Cd_DO = e.Cd_DO,
                     Descrizione = e.Descrizione,
                     Cd_MGCausale = e.Cd_MGCausale,
                     Cd_CGCausale = e.Cd_CGCausale,
                     Cd_CN = e.Cd_CN,
                     Ref_DOTipoDocumento_Descrizione = e.Ref_DOTipoDocumento.Descrizione,
                     Ref_DOTipoCF_Descrizione = e.Ref_DOTipoCF.Descrizione,
                     CliFor = e.CliFor,
                     TipoDocumento = e.TipoDocumento,
                });
        }

    }
}
