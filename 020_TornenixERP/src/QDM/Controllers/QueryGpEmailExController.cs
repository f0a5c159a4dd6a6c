/*
 * Serves GpEmailEx data under the Query/GpEmailEx route prefix by projecting dc.GpEmailEx into new
 * GpEmailEx objects.
 */
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
  [RoutePrefix("Query/GpEmailEx")]
  public class QueryGpEmailExController : Tornenix.Web.WebApi.QueryControllerBase<GpEmailEx, DC>
  {
    protected override IQueryable<GpEmailEx> GetData(DC dc)
    {
      // Only the listed properties are copied; any other property keeps its default value.
      return dc.GpEmailEx.Select(e => new GpEmailEx { Id_GPEmail = e.Id_GPEmail, Data = e.Data, A = e.A, Da = e.Da, Cc = e.Cc, Ccn = e.Ccn, Oggetto = e.Oggetto, Id_CFContatto = e.Id_CFContatto, Id_GPIstanzaAttivita = e.Id_GPIstanzaAttivita, Content = e.Content });
    }
  }
}
