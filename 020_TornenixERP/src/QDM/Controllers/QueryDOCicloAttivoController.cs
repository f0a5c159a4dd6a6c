/*
 * Exposes the DO rows whose CliFor is "C" as DOCicloAttivo records; only GetData is overridden
 * here, so request handling comes from QueryControllerBase, which receives the query this method
 * builds.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/DOCicloAttivo")]
    public class QueryDOCicloAttivoController : QueryControllerBase<DOCicloAttivo, DC>
    {
        protected override IQueryable<DOCicloAttivo> GetData(DC dc)
        {
            // Nothing runs yet: as an IQueryable, this Where and the Select below stay composed
            // until the caller enumerates them.
            IQueryable<DBM.DO> dOCicloAttivo = dc.DO.Where(el => el.CliFor.Equals("C"));
            return dOCicloAttivo
               .Select(e => new DOCicloAttivo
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
