using System.Linq;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Tornenix.ERP.DBM;
using Tornenix.Web;
using Tornenix.Web.WebApi;

#if PRINTCENTER
using Tornenix.PrintCenter.BusinessLogic;
using Tornenix.PrintCenter.DataAccess;
#endif

namespace Tornenix.ERP.QDM.Controllers
{
	[RoutePrefix("Query/CFContattoForAreaManager")]
	public class QueryCFContattoForAreaManagerController : QueryControllerBase<CFContattoForAreaManager, Tornenix.ERP.DBM.DC>
	{
		protected override IQueryable<CFContattoForAreaManager> GetData(DBM.DC dc)
		{
			return dc.CFContattoForAreaManager.Select(e => new CFContattoForAreaManager()
            {
				Descrizione = e.Descrizione,
				Indirizzo = e.Indirizzo,
				Localita = e.Localita,
				Cd_Provincia = e.Cd_Provincia,
				Cd_CF = e.Cd_CF,
				PartitaIva = e.PartitaIva,
				OperatoreDesc = e.OperatoreDesc,
				Operatore = e.Operatore,
				Cap = e.Cap,
				Cd_CFDest = e.Cd_CFDest,
				Email = e.Email,
				Obsoleto = e.Obsoleto,
				Telefono = e.Telefono,
				URL = e.URL,
				Cellulare = e.Cellulare
			});
		}
	}
}
