/*
 * Builds the query for dc.DO rows with TipoDocumento "O" and CliFor "F", projected into
 * DOCicloPassivoOrdini.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
	[RoutePrefix("Query/DOCicloPassivoOrdini")]
	public class QueryDOCicloPassivoOrdiniController : QueryControllerBase<DOCicloPassivoOrdini, DC>
	{
		protected override IQueryable<DOCicloPassivoOrdini> GetData(DC dc)
		{
			// Both conditions must hold, so a row with TipoDocumento "O" but CliFor "C" is left
			// out of the result.
			return from e in dc.DO
				where e.TipoDocumento.Equals("O") && e.CliFor.Equals("F")
				select new DOCicloPassivoOrdini
				{
					Cd_DO = e.Cd_DO,
					Descrizione = e.Descrizione,
					Cd_MGCausale = e.Cd_MGCausale,
					Cd_CGCausale = e.Cd_CGCausale,
					Cd_CN = e.Cd_CN,
					Ref_DOTipoDocumento_Descrizione = e.Ref_DOTipoDocumento.Descrizione,
					Ref_DOTipoCF_Descrizione = e.Ref_DOTipoCF.Descrizione,
					CliFor = e.CliFor,
					TipoDocumento = e.TipoDocumento,
				};
		}
	}
}
