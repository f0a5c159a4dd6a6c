/*
 * Serves the rows of dc.DO whose TipoDocumento is "A" and CliFor is "C" as flat
 * DOCicloAttivoFattureAccompagnatorie records. Only the TipoDocumento code separates this query
 * from the DDT, Fatture and NoteAccredito controllers, so the three shared conditions and fields
 * must change together.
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
    /// Attribute routes on this controller are resolved beneath
    /// Query/DOCicloAttivoFattureAccompagnatorie.
    /// </summary>
    [RoutePrefix("Query/DOCicloAttivoFattureAccompagnatorie")]
    public class QueryDOCicloAttivoFattureAccompagnatorieController : Tornenix.Web.WebApi.QueryControllerBase<DOCicloAttivoFattureAccompagnatorie, D.DC>
    {
        /// <summary>
        /// Creates the query.
        /// </summary>
        protected override System.Linq.IQueryable<DOCicloAttivoFattureAccompagnatorie> GetData(D.DC dc)
        {
           // The result is a deferred IQueryable, so filtering and projection run as one query
           // when it is enumerated. Both codes are compared as exact strings, and the matched
           // codes are copied back into CliFor and TipoDocumento on each record.
           return dc.DO
              .Where(ettDO => ettDO.TipoDocumento.Equals("A") && ettDO.CliFor.Equals("C"))
              .Select(singolo => new DOCicloAttivoFattureAccompagnatorie()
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
