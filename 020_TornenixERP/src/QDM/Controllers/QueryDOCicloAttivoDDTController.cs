/*
 * Serves the rows of dc.DO whose TipoDocumento is "B" and CliFor is "C" as flat DOCicloAttivoDDT
 * records. The same filter-then-project pattern is repeated in the three sibling controllers,
 * which differ only in the TipoDocumento code and the result type.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;

using Tornenix.Data.Linq;

using D = Tornenix.ERP.DBM;


using Tornenix.Web.WebApi;
using System.Net.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    /// <summary>
    /// Attribute routes on this controller are resolved beneath Query/DOCicloAttivoDDT.
    /// </summary>
    [RoutePrefix("Query/DOCicloAttivoDDT")]
    public class QueryDOCicloAttivoDDTController : Tornenix.Web.WebApi.QueryControllerBase<DOCicloAttivoDDT, D.DC>
    {
        /// <summary>
        /// Creates the query.
        /// </summary>
        protected override System.Linq.IQueryable<DOCicloAttivoDDT> GetData(D.DC dc)
        {
           // Where and Select only compose an IQueryable, so no rows are read here. The filter and
           // the projection run together when the result is enumerated. The two related
           // Descrizione values are flattened into plain string properties.
           return dc.DO
              .Where(ettDO => ettDO.TipoDocumento.Equals("B") && ettDO.CliFor.Equals("C"))
              .Select(singolo => new DOCicloAttivoDDT()
              {
                  Cd_DO = singolo.Cd_DO,
                  Descrizione = singolo.Descrizione,
                  Cd_MGCausale = singolo.Cd_MGCausale,
                  Cd_CGCausale = singolo.Cd_CGCausale,
                  Cd_CN = singolo.Cd_CN,
                  Ref_DOTipoDocumento_Descrizione = singolo.Ref_DOTipoDocumento.Descrizione,
                  Ref_DOTipoCF_Descrizione = singolo.Ref_DOTipoCF.Descrizione,
                  CliFor = singolo.CliFor,
                  TipoDocumento = singolo.TipoDocumento
              });
              
        }
    }
}
