/*
 * Mirrors the DOCicloAttivo query with the CliFor filter set to "F": DO rows are filtered,
 * projected field by field into DOCicloPassivo and returned to QueryControllerBase as a deferred
 * query.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    /// <summary>
    /// Route prefix for this controller's attribute routes; it has to stay distinct from the other
    /// query controllers' prefixes, such as Query/DOCicloAttivo, so their URLs do not clash.
    /// </summary>
    [RoutePrefix("Query/DOCicloPassivo")]
    public class QueryDOCicloPassivoController : QueryControllerBase<DOCicloPassivo, DC>
    {
        protected override IQueryable<DOCicloPassivo> GetData(DC dc)
        {
            IQueryable<DBM.DO> dOCicloPassivo = dc.DO.Where(el => el.CliFor.Equals("F"));
            return dOCicloPassivo
            .Select(e => new DOCicloPassivo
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
