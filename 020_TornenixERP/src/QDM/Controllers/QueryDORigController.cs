/*
 * Exposes DORig rows under the Query/DORig route prefix by overriding GetData of
 * QueryControllerBase. The override takes a DBM.DC context and returns an IQueryable of flattened
 * DORig objects.
 */
using Tornenix.Web.WebApi;
using System.ComponentModel.DataAnnotations;
using System.Web.Http;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.QDM.Controllers
{
	[RoutePrefix("Query/DORig")]
	public class QueryDORigController : QueryControllerBase<DORig, DBM.DC>
	{
		/// <summary>
		/// Returns a deferred projection over dc.DORig, so nothing runs until the result is
		/// enumerated, and filters or paging added later are composed into the same query. Related
		/// values are flattened into Ref_..._Descrizione properties, taking one Descrizione from
		/// each navigation (Ref_DOTipoDocumento, Ref_CF, Ref_DORigOmaggio) instead of the whole
		/// related object.
		/// </summary>
		protected override IQueryable<DORig> GetData(DBM.DC dc)
		{
			return dc.DORig
					.Select(e => new DORig
					{
						Cd_DO = e.Cd_DO,
						NumeroDoc = e.NumeroDoc,
						DataDoc = e.DataDoc,
						Cd_MGEsercizio = e.Cd_MGEsercizio,
						Ref_DOTipoDocumento_Descrizione = e.Ref_DOTipoDocumento.Descrizione,
						Cd_CF = e.Cd_CF,
						Ref_CF_Descrizione = e.Ref_CF.Descrizione,
						Riga = e.Riga,
						TipoPC = e.TipoPC,
						Cd_AR = e.Cd_AR,
						Descrizione = e.Descrizione,
						Cd_ARMisura = e.Cd_ARMisura,
						Qta = e.Qta,
						QtaEvadibile = e.QtaEvadibile,
						QtaEvasa = e.QtaEvasa,
						DataConsegna = e.DataConsegna,
						Cd_VL = e.Cd_VL,
						PrezzoUnitarioV = e.PrezzoUnitarioV,
						Cd_Aliquota = e.Cd_Aliquota,
						ScontoRiga = e.ScontoRiga,
						PrezzoTotaleV = e.PrezzoTotaleV,
						ProvvigioneRiga_1 = e.ProvvigioneRiga_1,
						ProvvigioneRiga_2 = e.ProvvigioneRiga_2,
						Cd_DOSottoCommessa = e.Cd_DOSottoCommessa,
						Cd_ARLotto = e.Cd_ARLotto,
						Ref_DORigOmaggio_Descrizione = e.Ref_DORigOmaggio.Descrizione,
						Esecutivo = e.Esecutivo,
						Id_DOTes = e.Id_DOTes,
						Id_DORig = e.Id_DORig
					});
		}
	}
}
