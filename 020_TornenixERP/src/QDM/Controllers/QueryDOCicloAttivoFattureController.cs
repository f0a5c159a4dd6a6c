/*
 * Serves the rows of dc.DO whose TipoDocumento is "F" and CliFor is "C" as flat
 * DOCicloAttivoFatture records. The query is built as an IQueryable and returned without running.
 * The projection copies the codes and descriptions of each matching row into the result type.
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
    /// Attribute routes on this controller are resolved beneath Query/DOCicloAttivoFatture.
    /// </summary>
    [RoutePrefix("Query/DOCicloAttivoFatture")]
    public class QueryDOCicloAttivoFattureController : Tornenix.Web.WebApi.QueryControllerBase<DOCicloAttivoFatture, D.DC>
    {
        /// <summary>
        /// Creates the query.
        /// </summary>
        protected override System.Linq.IQueryable<DOCicloAttivoFatture> GetData(D.DC dc)
        {
           // Changing the "F" literal alone moves this endpoint to another document type. A row
           // with neither TipoDocumento "F" nor CliFor "C" never reaches the Select, so the
           // projection sees only matching rows. The related Descrizione values are copied as flat
           // fields.
           return dc.DO
              .Where(ettDO => ettDO.TipoDocumento.Equals("F") && ettDO.CliFor.Equals("C"))
              .Select(singolo => new DOCicloAttivoFatture()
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
