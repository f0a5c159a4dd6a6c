/*
 * Lists each VL row's code, decimal counts and symbol for the grid.
 */
using Tornenix.ERP.DBM;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.ERP.CDM.AR;

namespace Tornenix.ERP.SCR.GridLSArticoliCliente
{
	[RoutePrefix("Screen/GridLSArticoliCliente")]
	public class GridLSArticoliClienteController : ApiControllerBase
	{
		#region API - Aggiuntive

		[SmartRwRoute]
		public IHttpActionResult ElencoVL()
		{
			// Cd_VL is renamed to Codice in the projection, so the serialized field names follow
			// these member names.
			var lista = (from vl in DC.Current.VL
						 select new
						 {
							 Codice = vl.Cd_VL,
							 vl.Decimali,
							 vl.DecimaliPrzUn,
							 vl.Simbolo
						 });

			return Ok(lista);

        }

        #endregion
    }
}
