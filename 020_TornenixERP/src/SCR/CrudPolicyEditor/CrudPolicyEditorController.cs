// New 
using Tornenix;
using Tornenix.ERP;
using Tornenix.Remoting;
using System.Linq;
using System.Web.Http;

//--
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.SCR.CrudPolicyEditor
{
    [RoutePrefix("Screen/CrudPolicyEditor")]
    public partial class CrudPolicyEditorController : Tornenix.Web.WebApi.ApiControllerBase
    {  
        /// <summary>
        /// Returns every row of DC.Current.Operatore with DranotraWebAccess above zero and WebRole
        /// other than Ditta. They are ordered by WebRole descending, then Descrizione, and each is
        /// projected to an anonymous object with two flags derived from the access level.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GetOperatori()
        {
            // A DranotraWebAccess of 1 gives DranotraApp true and DranotraAppSales false, and 2 or
            // more sets both. Rows at 0 or below are filtered out, so DranotraApp is true in every
            // result.
            var operatori = DC.Current.Operatore.Where(op => op.DranotraWebAccess > 0 && op.WebRole != (byte)Tornenix.ADB.WebRole.Ditta)
               .OrderByDescending(op => op.WebRole).ThenBy(op => op.Descrizione)
              .Select(op => new
               {
                   op.Id_Operatore, op.Cd_Operatore, op.Descrizione, Role = op.WebRole, op.RoleDesc,
                   DranotraApp = op.DranotraWebAccess > 0,
                   DranotraAppSales = op.DranotraWebAccess > 1
              });

            // The LINQ query is deferred, so it runs when the response content is serialized, not
            // here.
            return Ok(operatori);
        }
    }
}
