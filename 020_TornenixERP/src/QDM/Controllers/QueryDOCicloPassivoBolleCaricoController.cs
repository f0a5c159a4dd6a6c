/*
 * Builds the query for dc.DO rows with TipoDocumento "B" and CliFor "F", shaped as
 * DOCicloPassivoBolleCarico by the same projection the other controllers here use.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
	[RoutePrefix("Query/DOCicloPassivoBolleCarico")]
	public class QueryDOCicloPassivoBolleCaricoController : QueryControllerBase<DOCicloPassivoBolleCarico, DC>
	{
		protected override IQueryable<DOCicloPassivoBolleCarico> GetData(DC dc)
		{
			return from e in dc.DO
				where e.TipoDocumento.Equals("B") && e.CliFor.Equals("F")
				select new DOCicloPassivoBolleCarico
				{
					// Both Ref_ navigation descriptions are flattened into the row's own fields,
					// so callers get them without loading the related objects themselves.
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
