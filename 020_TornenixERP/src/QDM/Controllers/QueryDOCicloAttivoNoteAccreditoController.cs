/*
 * Serves the rows of dc.DO whose TipoDocumento is "N" and CliFor is "C" as flat
 * DOCicloAttivoNoteAccredito records. GetData composes the filter and projection over the supplied
 * dc and returns the query unexecuted. The field list matches that of the other three
 * DOCicloAttivo controllers.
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
    /// Attribute routes on this controller are resolved beneath Query/DOCicloAttivoNoteAccredito.
    /// </summary>
    [RoutePrefix("Query/DOCicloAttivoNoteAccredito")]
    public class QueryDOCicloAttivoNoteAccreditoController : Tornenix.Web.WebApi.QueryControllerBase<DOCicloAttivoNoteAccredito, D.DC>
    {
        /// <summary>
        /// Creates the query.
        /// </summary>
        protected override System.Linq.IQueryable<DOCicloAttivoNoteAccredito> GetData(D.DC dc)
        {
           // Nothing is read until the returned IQueryable is enumerated. The Select then builds
           // one flat record per matching row, turning the Ref_DOTipoDocumento and Ref_DOTipoCF
           // references into their Descrizione strings.
           return dc.DO
              .Where(ettDO => ettDO.TipoDocumento.Equals("N") && ettDO.CliFor.Equals("C"))
              .Select(singolo => new DOCicloAttivoNoteAccredito()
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
