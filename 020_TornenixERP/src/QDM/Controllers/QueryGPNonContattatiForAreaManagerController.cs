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
	[RoutePrefix("Query/GPNonContattatiForAreaManager")]
	public class QueryGPNonContattatiForAreaManagerController : QueryControllerBase<GPNonContattatiForAreaManager, Tornenix.ERP.DBM.DC>
	{
		protected override IQueryable<GPNonContattatiForAreaManager> GetData(DBM.DC dc)
		{
			return dc.GPNonContattatiForAreaManager.Select(e => new GPNonContattatiForAreaManager()
			{
				Cd_CF = e.Cd_CF,
				Descrizione = e.Descrizione,
				Indirizzo = e.Indirizzo,
				Localita = e.Localita,
				Cd_Provincia = e.Cd_Provincia,
				Contattato = e.Contattato,
				Cap = e.Cap,
				Cd_Nazione = e.Cd_Nazione,
				Cd_Operatore = e.Cd_Operatore,
				Id_Operatore = e.Id_Operatore,
				Obsoleto = e.Obsoleto,
				PartitaIva = e.PartitaIva,
				Ue = e.Ue
			});
		}
	}
}
