/*
 * Same pattern as the orders query but with TipoDocumento "P": DO rows matching both filters
 * become DOCicloAttivoPreventivi, and GetData returns the composed, not yet executed, query to the
 * base controller.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/DOCicloAttivoPreventivi")]
    public class QueryDOCicloAttivoPreventiviController : QueryControllerBase<DOCicloAttivoPreventivi, DC>
    {
        protected override IQueryable<DOCicloAttivoPreventivi> GetData(DC dc)
        {
            IQueryable<DBM.DO> dOCicloAttivoPreventivi = dc.DO.Where(el => el.TipoDocumento.Equals("P") && el.CliFor.Equals("C"));
            // Ref_DOTipoDocumento_Descrizione and Ref_DOTipoCF_Descrizione copy the Descrizione of
            // the related records onto each result, so callers get those descriptions without a
            // separate lookup.
            return dOCicloAttivoPreventivi
                .Select(e => new DOCicloAttivoPreventivi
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
