/*
 * Builds the query for dc.DO rows whose TipoDocumento is "M" and CliFor is "C", projected into
 * DOCicloAttivoResiMerce.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
	[RoutePrefix("Query/DOCicloAttivoResiMerce")]
	public class QueryDOCicloAttivoResiMerceController : QueryControllerBase<DOCicloAttivoResiMerce, DC>
	{
		/// <summary>
		/// Returns a deferred IQueryable, so the filter and projection only run when the caller
		/// enumerates the result or composes further operators onto it.
		/// </summary>
		protected override IQueryable<DOCicloAttivoResiMerce> GetData(DC dc)
		{
			return from e in dc.DO
				where e.TipoDocumento.Equals("M") && e.CliFor.Equals("C")
				select new DOCicloAttivoResiMerce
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
