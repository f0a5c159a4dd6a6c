/*
 * Builds the query for dc.DO rows with TipoDocumento "P" and CliFor "F", projected into
 * DOCicloPassivoPreventivi under the Query/DOCicloPassivoPreventivi route prefix.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
	[RoutePrefix("Query/DOCicloPassivoPreventivi")]
	public class QueryDOCicloPassivoPreventiviController : QueryControllerBase<DOCicloPassivoPreventivi, DC>
	{
		protected override IQueryable<DOCicloPassivoPreventivi> GetData(DC dc)
		{
			return from e in dc.DO
				where e.TipoDocumento.Equals("P") && e.CliFor.Equals("F")
				select new DOCicloPassivoPreventivi
				{
					// Scalar fields are copied unchanged from each row, and only the two Ref_
					// fields are read through related rows.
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
