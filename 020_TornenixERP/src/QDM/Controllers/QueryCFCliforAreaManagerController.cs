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
	[RoutePrefix("Query/CFCliforAreaManager")]
	public class QueryCFCliforAreaManagerController : QueryControllerBase<CFCliforAreaManager, Tornenix.ERP.DBM.DC>
	{
		protected override IQueryable<CFCliforAreaManager> GetData(DBM.DC dc)
		{
			return dc.CFCliforAreaManager.Select(e => new CFCliforAreaManager()
			{
				Cap = e.Cap,
				Cd_CF = e.Cd_CF,
				Cd_Provincia = e.Cd_Provincia,
				Descrizione = e.Descrizione,
				Indirizzo = e.Indirizzo,
				Localita = e.Localita,
				Operatore = e.Operatore,
				OperatoreDesc = e.OperatoreDesc,
				PartitaIva = e.PartitaIva
			});
		}
	}
}
