// New 
using Tornenix;
using Tornenix.ERP;
using Tornenix.Extensions;
using Tornenix.Remoting;
using System.Data.SqlClient;
using System.Web.Http;

//--
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.SCR.GridDOTesCA_OrdiniPrevApproval
{
    [RoutePrefix("Screen/GridDOTesCA_OrdiniPrevApproval")]
    public partial class GridDOTesCA_OrdiniPrevApprovalController : Tornenix.Web.WebApi.ApiControllerBase
    {  
        /// <summary>
        /// Sets Esecutivo to 1 on the DOTes row whose Id_DoTes is idDoTes, through a parameterized
        /// UPDATE, and answers with an empty OK.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult SetEsecutivo(int idDoTes)
        {
            // An id that matches no row updates nothing and still returns OK, because the
            // affected-row count is not checked.
            DC.Current.SqlConnection.ExecNonQuery("UPDATE DOTes set Esecutivo = 1 where Id_DoTes = @Id_DoTes", new SqlParameter("@Id_DoTes", idDoTes));
            return Ok();
        }
    }
}
