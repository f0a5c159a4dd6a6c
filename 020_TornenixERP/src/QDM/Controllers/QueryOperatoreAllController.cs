/*
 * Serves every Operatore row under the Query/OperatoreAll prefix. The base query controller gets
 * an unfiltered, deferred projection of eleven operator columns into OperatoreAll objects.
 */
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Tornenix.Data.Linq;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using Newtonsoft.Json.Linq;
using Tornenix.ERP.QDM;



namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/OperatoreAll")]
    public class QueryOperatoreAllController : QueryControllerBase<OperatoreAll, DC>
    {
        protected override IQueryable<OperatoreAll> GetData(DC dc)
        {
            // Only the listed columns are copied, and any other OperatoreAll property stays at its
            // default. A new field must be mapped here before callers can see it.
            return dc.Operatore
                    .Select(e =>
                        new OperatoreAll
                        {
							Cd_Operatore = e.Cd_Operatore,
							Descrizione = e.Descrizione,
							Gruppo = e.Gruppo,
							LastAccessDate = e.LastAccessDate,
							WindowsAccount = e.WindowsAccount,
							WinEnabled = e.WinEnabled,
							LastRightLevel = e.LastRightLevel,
							Id_Operatore = e.Id_Operatore,
							AccessGP = e.AccessGP,
							WebEnabled = e.WebEnabled,
							DranotraWebAccess = e.DranotraWebAccess,
							
                        });
        }
    }
}
