using Tornenix.Extensions;
using System;
using System.Data;
using System.Linq;
using System.Web;
using Tornenix.ERP.DBM;
using DC = Tornenix.ERP.DBM.DC;
using Tornenix.ERP.SCR.CrudCF;
using System.Web.Http;
using Tornenix.Remoting;

namespace Tornenix.ERP.SCR.CrudDOTes
{
	public partial class CrudDOTesController : Tornenix.Web.WebApi.ApiControllerBase
	{
		[SmartRwRouteAttribute()]
		public IHttpActionResult CheckFormuleForGetScontiProvvigioniRemote (string cdDo)
		{
			// Each flag tests its own formula: the discount's ScontoRiga, the commissions'
			// ProvvigioneRiga_1 and ProvvigioneRiga_2; an unknown cdDo gives null.
			return Ok(DC.Current.DO.Where(tbldo => tbldo.Cd_DO == cdDo).Select(tbldo => new
			{
				FormulaScontoUseCommessa = tbldo.ScontoRiga.Contains("Commessa"),
				FormulaProvvigione1UseCommessa = tbldo.ProvvigioneRiga_1.Contains("Commessa"),
				FormulaProvvigione1UseSconto = tbldo.ProvvigioneRiga_1.Contains("Sconto"),
				FormulaProvvigione2UseCommessa = tbldo.ProvvigioneRiga_2.Contains("Commessa"),
				FormulaProvvigione2UseSconto = tbldo.ProvvigioneRiga_2.Contains("Sconto"),
				FormulaProvvigione2UseProvvigione1 = tbldo.ProvvigioneRiga_2.Contains("Provvigione1"),
			})
			.FirstOrDefault());
		}

		[SmartRwRouteAttribute()]
		public IHttpActionResult RRGetDefaultsDORemote (string cdDo, string cdCGConto, DateTime dataDoc) 
		{
			//PREPARO IL RISULTATO	
			var res = new RRGetDefaultsDOResultRemote();
			// Every early return hands back this object, so callers see RR_Enabled false whenever
			// the document or account is missing or either one has it off.
			res.RR_Enabled = false;

			//1) recuperoDO
			var resDo = DC.Current.DO.Where(tbldo => tbldo.Cd_DO == cdDo).Select(tbldo => new { Cd_DO = tbldo.Cd_DO, RR_Enabled = tbldo.RR_Enabled, Cd_RRConfig = tbldo.Cd_RRConfig, Cd_CGCausale = tbldo.Cd_CGCausale }).FirstOrDefault();
			var resCGConto = DC.Current.CGConto.Where(cgconto => cgconto.Cd_CGConto == cdCGConto).Select(cgconto => new { Cd_CGConto = cgconto.Cd_CGConto, RR_Enabled = cgconto.RR_Enabled, Cd_RRConfig = cgconto.Cd_RRConfig }).FirstOrDefault();

			//devono essere impostati tutti, altrimenti non ha senso continuare
			if (resDo == null || resCGConto == null || !resDo.RR_Enabled || !resCGConto.RR_Enabled)
				return Ok(res);

			//controllo RR attivo su DO o su CGConto (se su causale disattivo torno res)
			res.RR_Enabled = resDo.RR_Enabled && resCGConto.RR_Enabled;

			//4) recupero Cd_RRConfig da causale se non definito su DO (la 3 è dopo, perchè non mi serve se la causale non ha la configurazione definita) .. o se su CGConto
			var causaleCd_RRConfig = "";
			// The causale is queried only here, so an account config that is set still skips the
			// document and causale values when building RR_Cd_RRConfig below.
			if (resDo.Cd_RRConfig.IsNullOrEmpty())
				causaleCd_RRConfig = DC.Current.CGCausale.Where(cgcausale => cgcausale.Cd_CGCausale == resDo.Cd_CGCausale).Select(cgcausale => cgcausale.Cd_RRConfig).FirstOrDefault();

			// A null Cd_RRConfig on the account or document falls through to the next source, but
			// an empty string does not; the causale value is only looked up when the document's
			// config is null or empty, otherwise it stays "".
			var RR_Cd_RRConfig = resCGConto.Cd_RRConfig ?? resDo.Cd_RRConfig ?? causaleCd_RRConfig;
			//3) Lineno dalla RRGetConfig
			var RRGetConfigRes = RRGetConfig(RR_Cd_RRConfig, dataDoc);
			// With no configuration for the date, RR_Enabled stays true while the account and
			// period fields are left unset.
			if (RRGetConfigRes == null)
				return Ok(res);

			res.RR_Cd_CGConto = RRGetConfigRes.RR_Cd_CGConto;
			res.RR_Cd_CGConto_Desc = RRGetConfigRes.RR_Cd_CGConto_Desc;
			res.RR_DataInizio = RRGetConfigRes.RR_DataInizio;
			res.RR_DataFine = RRGetConfigRes.RR_DataFine;

			//r1) result
			return Ok(res);
		}

		/// <summary>
		/// The accrual/deferral (RR) configuration cRRConfig applied at dRif: its account and the
		/// period from dRif moved by the start and end offsets, in months ("M") or days ("G"); a
		/// full-month offset runs from the first day of the start month to the last day of the end
		/// month. Null when the configuration does not exist.
		/// </summary>
		private static RRGetDefaultsDOResultRemote RRGetConfig(string cRRConfig, DateTime dRif)
		{
			var cfg = DC.Current.RRConfig.Where(rr => rr.Cd_RRConfig == cRRConfig).Select(rr => new
			{
				rr.Cd_CGConto, CGConto_Desc = rr.Ref_CGConto.Descrizione,
				rr.Ofs_Inizio, rr.Ofs_Inizio_Tipo, rr.Ofs_Inizio_Full, rr.Ofs_Fine, rr.Ofs_Fine_Tipo, rr.Ofs_Fine_Full
			}).FirstOrDefault();
			if (cfg == null)
				return null;

			DateTime move(int ofs, string tipo) => tipo == "G" ? dRif.Date.AddDays(ofs) : dRif.Date.AddMonths(ofs);
			var inizio = move(cfg.Ofs_Inizio, cfg.Ofs_Inizio_Tipo);
			var fine = move(cfg.Ofs_Fine, cfg.Ofs_Fine_Tipo);
			if (cfg.Ofs_Inizio_Full && cfg.Ofs_Inizio_Tipo == "M")
				inizio = new DateTime(inizio.Year, inizio.Month, 1);
			if (cfg.Ofs_Fine_Full && cfg.Ofs_Fine_Tipo == "M")
				fine = new DateTime(fine.Year, fine.Month, DateTime.DaysInMonth(fine.Year, fine.Month));

			return new RRGetDefaultsDOResultRemote
			{
				RR_Enabled = true,
				RR_Cd_CGConto = cfg.Cd_CGConto,
				RR_Cd_CGConto_Desc = cfg.CGConto_Desc,
				RR_DataInizio = inizio,
				RR_DataFine = fine
			};
		}

		[SmartRwRouteAttribute()]
		private IHttpActionResult RRGetConfigRemote(string cRRConfig, DateTime dRif)
		{
			return Ok(RRGetConfig(cRRConfig, dRif));
		}

		[SmartRwRouteAttribute()]
		public IHttpActionResult RRetContoRemote (string cRRConfig, DateTime dRif, DateTime dInizio, DateTime dFine, string tipoCausale, string dareAvere, int tipo)
		{
			return Ok("");
		}

		/// <summary>
		/// Returns sezione Bilancio and Merce/Spesa del conto indicato
		/// </summary>
		[SmartRwRouteAttribute()]
		public IHttpActionResult GetDefaultCGRemote (string cdCGConto = null)
		{
			// An unknown or null cdCGConto yields the fallback below instead of null, so callers
			// always get both fields.
			var res = DC.Current.CGConto.Where(cgconto => cgconto.Cd_CGConto == cdCGConto).Select(cgconto => new
			{
				SezioneBilancio = cgconto.SezioneBilancio,
				ContoMerceSpesa = cgconto.ContoMerceSpesa,
			});

			if (res.Any())
				return Ok(res.FirstOrDefault());

			// The byte cast keeps ContoMerceSpesa the same type as the value returned for a found
			// account.
			return Ok(new { SezioneBilancio = "", ContoMerceSpesa = (byte)0 });
		}

		/// <summary>
		/// Returns UMFatt of an articolo
		/// </summary>
		[SmartRwRouteAttribute()]
		public IHttpActionResult GetUMFattRemote (string cdAr, string cdARMisura)
		{
			// Returns the type's default when the article has no such unit, so callers cannot tell
			// a missing row from a stored default.
			return Ok(DC.Current.ARARMisura.Where(ararmisura => ararmisura.Cd_AR == cdAr && ararmisura.Cd_ARMisura == cdARMisura).Select(ararmisura => ararmisura.UmFatt).FirstOrDefault());
		}

		[SmartRwRouteAttribute()]
		public IHttpActionResult MGDispMGGiacForCheckGiacenzaRemote(string cdAR, string cdMgP, string esercizio, bool checkMGDisp = false)
		{
			// Availability figures come only from MGDispEx; the MGGiacEx branch reports stock on
			// hand and fills both availability values with zero.
			if (checkMGDisp)
			{
				return Ok(DC.Current.MGDispEx(esercizio).Where(w => w.Cd_AR == cdAR && w.Cd_MG == cdMgP).Select(s => new
				{
					EsistenzaQ = s.Quantita,
					DisponibileQ = s.QuantitaDisp,
					DisponibileImmediatoQ = s.QuantitaDimm,
				})
				.FirstOrDefault());
			}

			// Null when the article has no row for this warehouse in the given year.
			return Ok(DC.Current.MGGiacEx(esercizio).Where(w => w.Cd_AR == cdAR && w.Cd_MG == cdMgP).Select(s => new
			{
				EsistenzaQ = s.Quantita,
				DisponibileQ = 0,
				DisponibileImmediatoQ = 0,
			})
			.FirstOrDefault());
		}

		/// <summary>
		/// Returns Aliquota and SpeseBolli of a Cd_AliquotaIVA
		/// </summary>
		[SmartRwRouteAttribute()]
		public IHttpActionResult GetAliquotaRemote (string cdAliquota)
		{
			// Null for an unknown code; Aliquota1 is exposed under the name Aliquota.
			return Ok(DC.Current.Aliquota.Where(aliquota => aliquota.Cd_Aliquota == cdAliquota).Select(aliquota => new
			{
				Aliquota = aliquota.Aliquota1,
				Cd_Aliquota = aliquota.Cd_Aliquota,
				SpeseBolli = aliquota.SpeseBolli
			}).FirstOrDefault());
		}

		[SmartRwRouteAttribute()]
		public IHttpActionResult GetCondominioCFRemote(string cdCF)
		{
			// Returns the type's default for an unknown customer.
			return Ok(DC.Current.CF.Where(w => w.Cd_CF == cdCF).Select(s => s.Condominio).FirstOrDefault());
		}

		[SmartRwRouteAttribute()]
		public IHttpActionResult GetCdAliquotaFromCFEsenzioneRemote(DateTime dRif)
		{
			// Both bounds are inclusive, and no customer filter is applied, so the first exemption
			// covering dRif from any customer is returned.
			var res = DC.Current.CFEsenzione.Where(cfesenzione => dRif >= cfesenzione.DataInizio && dRif <= cfesenzione.DataFine).Select(cfesenzione => cfesenzione.Cd_Aliquota);
			// An empty string, not null, signals that no exemption covers the date.
			return Ok(res.Any() ? res.FirstOrDefault() : "");
		}
	}
}
