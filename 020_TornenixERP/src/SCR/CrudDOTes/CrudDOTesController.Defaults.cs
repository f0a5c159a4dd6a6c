/*
 * Web API endpoints on the document header controller that give a client defaults and lookup
 * values while it edits a document. Each endpoint builds a query, or makes a single call, on
 * DC.Current and wraps the result in an OK response. Three endpoints fall back to fixed values
 * when nothing matches. The row default endpoints share a growing parameter list: the discount,
 * first-commission and second-commission endpoints take parameters named after values produced by
 * the endpoints before them, so a client can call them in that order.
 */
using Tornenix.ERP.DBM;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.SCR.CrudDOTes
{
    public partial class CrudDOTesController : ApiControllerBase
    {
        /// <summary>
        /// Finds the causale of document type CdDO by joining MGCausale to DO on Cd_MGCausale, and
        /// returns its PFlag and CFlag.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult GetMGCausaleForCheckLottoRemote(string CdDO)
        {
            var causali = from w in DC.Current.MGCausale
                          join w1 in DC.Current.DO on w.Cd_MGCausale equals w1.Cd_MGCausale
                          where w1.Cd_DO == CdDO
                          select new { w.PFlag, w.CFlag };
            // The fallback anonymous type has the same property names, order and types as the
            // query's projection, so both sides of ?? are the same type. An unknown CdDO therefore
            // returns both flags as false instead of null.
            var _data = causali.FirstOrDefault() ?? new { PFlag = false, CFlag = false };
            return Ok(_data);
        }
        [SmartRwRouteAttribute]
        public IHttpActionResult TotaleMerceDocNonContabiliRemote(int idDoTes, string currentVL)
        {
            // The group join followed by DefaultIfEmpty is a left outer join, so merchandise rows
            // whose Cd_CGConto has no match in CGConto are still returned.
            var r = from w2 in DC.Current.DoMerce
                    where w2.Id_DOTes == idDoTes
                    join cgconto in DC.Current.CGConto on w2.Cd_CGConto equals cgconto.Cd_CGConto into cgcontogroup
                    from cgcontoitem in cgcontogroup.DefaultIfEmpty()
                    select new
                    {
                        Conto = (w2.Cd_CGConto),
                        Descrizione = (cgcontoitem.Descrizione),
                        VL = (currentVL == "EUR" ? "EUR" : w2.Cd_VL),
                        Importo = currentVL == "EUR" ? (w2.ImportoE * 1.000000m) : (w2.ImportoV * 1.000000m),
                        SottoCommessa = w2.Cd_SottoCommessa,
                        Simbolo = (w2.Ref_VL.Simbolo == null ? "" : w2.Ref_VL.Simbolo)
                    }
                              ;
            // The query is passed unexecuted, so it runs only when the response is serialized, and
            // an empty document yields an empty list.
            return Ok(r);
        }
        [SmartRwRouteAttribute]
        public IHttpActionResult DecimaliValutaRemote(string cdVL)
        {
            var r = from s in DC.Current.VL
                    where s.Cd_VL == cdVL
                    select new { s.Decimali, s.DecimaliPrzUn };

            // Any and FirstOrDefault each run the query. An unknown cdVL gets 2 decimals for both
            // amounts and unit prices.
            if (!r.Any())
                return Ok(new { Decimali = 2, DecimaliPrzUn = 2 });
            else
                return Ok(r.FirstOrDefault());
        }
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTes_DefaultsRemote(string cdDO, string cdCF, DateTime? dataDoc = null)
        {
            // Forwards the arguments unchanged; dataDoc stays null when the request omits it.
            DC.DOTesDefaultsResult d = DC.Current.DOTesDefaults(cdDO, cdCF, dataDoc);
            return Ok(d);
        }
        [SmartRwRouteAttribute]
        public IHttpActionResult DO_SpeseDocumentoRemote(string cdDo, string cdPG, string cdCF, string cdCFDest, decimal? cambio = 1.0m, byte? decimali = 2)
        {
            // When the request omits cambio and decimali, they default to an exchange rate of 1.0
            // and 2 decimals. An explicit null is passed through as null.
            IQueryable<DC.DO_SpeseDocumentoResult> d = DC.Current.DO_SpeseDocumento(cdDo, cdPG, cdCF, cdCFDest, cambio, decimali);
            return Ok(d);
        }
        [SmartRwRouteAttribute]
        public IHttpActionResult DO_SpeseVarieRemote(string cdDo, string cdCF, string cdCFDest, decimal? cambio = 1.0m, byte? decimali = 2)
        {
            // Same defaults as the document charges endpoint, but without a payment code.
            IQueryable<DC.DO_SpeseVarieResult> d = DC.Current.DO_SpeseVarie(cdDo, cdCF, cdCFDest, cambio, decimali);
            return Ok(d);
        }
        [SmartRwRouteAttribute]
        public IHttpActionResult DoTesDefaultsScontoRemote(string cdDO, string cdCF, string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null)
        {
            // The optional destination, agent and payment codes are forwarded as null when absent.
            DC.DOTesDefaultsScontoResult d = DC.Current.DOTesDefaultsSconto(cdDO, cdCF, cdCFDest, cdAgente1, cdAgente2, cdPG);
            return Ok(d);
        }
        [SmartRwRouteAttribute]
        public IHttpActionResult DORigDefaultsRemote(string cdDO, string cdCF, DateTime? dataDoc = null, DateTime? dataConsegna = null,
            string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null, string cdLS1 = null, string cdLS2 = null, string cdVL = null, decimal? cambio = null,
            string cdAR = null, decimal? qta = null, string cdARMisura = null, decimal? fattoreToUM1 = null, string cdDOSottoCommessa = null)
        {
            // All seventeen arguments are forwarded in declaration order. Most are optional, so
            // only cdDO and cdCF are required.
            DC.DORigDefaultsResult d = DC.Current.DORigDefaults(cdDO, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS1, cdLS2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, cdDOSottoCommessa);
            return Ok(d);
        }
        [SmartRwRouteAttribute]
        public IHttpActionResult DORigDefaultsScontoRemote(string cdDO, string cdCF, DateTime? dataDoc = null, DateTime? dataConsegna = null,
    string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null, string cdLS1 = null, string cdLS2 = null, string cdVL = null, decimal? cambio = null,
    string cdAR = null, decimal? qta = null, string cdARMisura = null, decimal? fattoreToUM1 = null, decimal? prezzo = null, decimal? prezzoAddizionale = null,
    int? idLSArticolo = null, int? idLSScaglione = null, string cdDOSottoCommessa = null)
        {
            // Takes the row defaults arguments plus prezzo, prezzoAddizionale, idLSArticolo and
            // idLSScaglione, which are named like values computed for a row before its discount.
            DC.DORigDefaultsScontoResult d = DC.Current.DORigDefaultsSconto(cdDO, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS1, cdLS2, cdVL, cambio,
                 cdAR, qta, cdARMisura, fattoreToUM1, prezzo, prezzoAddizionale, idLSArticolo, idLSScaglione, cdDOSottoCommessa);
            return Ok(d);
        }
        [SmartRwRouteAttribute]
        public IHttpActionResult DORigDefaultsProvvigione1Remote(string cdDO, string cdCF, DateTime? dataDoc = null, DateTime? dataConsegna = null,
    string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null, string cdLS1 = null, string cdLS2 = null, string cdVL = null, decimal? cambio = null,
    string cdAR = null, decimal? qta = null, string cdARMisura = null, decimal? fattoreToUM1 = null, decimal? prezzo = null, decimal? prezzoAddizionale = null,
    int? idLSArticolo = null, int? idLSScaglione = null, string sconto = null, string scontoAddizionale = null, string cdDOSottoCommessa = null)
        {
            // Adds sconto and scontoAddizionale, passed as strings, to the discount endpoint's
            // arguments.
            DC.DORigDefaultsProvvigione1Result d = DC.Current.DORigDefaultsProvvigione1(cdDO, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS1, cdLS2, cdVL, cambio,
                cdAR, qta, cdARMisura, fattoreToUM1, prezzo, prezzoAddizionale, idLSArticolo, idLSScaglione, sconto, scontoAddizionale, cdDOSottoCommessa);
            return Ok(d);
        }
        [SmartRwRouteAttribute]
        public IHttpActionResult DORigDefaultsProvvigione2Remote(string cdDO, string cdCF, DateTime? dataDoc = null, DateTime? dataConsegna = null,
    string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null, string cdLS1 = null, string cdLS2 = null, string cdVL = null, decimal? cambio = null,
    string cdAR = null, decimal? qta = null, string cdARMisura = null, decimal? fattoreToUM1 = null, decimal? prezzo = null, decimal? prezzoAddizionale = null,
    int? idLSArticolo = null, int? idLSScaglione = null, string sconto = null, string scontoAddizionale = null, string provvigione1 = null, string cdDOSottoCommessa = null)
        {
            // Adds provvigione1 to the first-commission endpoint's arguments, so the first
            // commission is available as an input here.
            DC.DORigDefaultsProvvigione2Result d = DC.Current.DORigDefaultsProvvigione2(cdDO, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS1, cdLS2, cdVL, cambio,
                cdAR, qta, cdARMisura, fattoreToUM1, prezzo, prezzoAddizionale, idLSArticolo, idLSScaglione, sconto, scontoAddizionale, provvigione1, cdDOSottoCommessa);
            return Ok(d);
        }
    }
}
