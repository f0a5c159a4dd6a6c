/*
 * Serves two turnover widget endpoints on the partial controller. One groups an agent's customer
 * documents for one year by month and left-joins those totals to the months 1 to 12, so every
 * month appears in the result. The other delegates to FatturatoAnnoVsPrecCF, choosing suppliers or
 * customers from clifor.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using Tornenix.Remoting;
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Web;

namespace Tornenix.ERP {
    /// <summary>[WA_LIBRARY_R2] 
    /// Controller di utilità
    /// </summary>
    public partial class LibraryController : ApiControllerBase {


        /// <summary>[WA_LIBRARY_R2] 
        /// Informazioni del fatturato per widget di un agente
        /// </summary>
        [SmartRwRoute]
        public System.Web.Http.IHttpActionResult WidgetFatturatoAgente(int annoRif, string cdCAgente) {

            var monthNumbers = Enumerable.Range(1, 12);

            // Only positive TotDocumentoE values count, each multiplied by SegnoDocumento; for
            // example, totals of 100 with sign 1 and 50 with sign -1 sum to 50, and a zero or
            // negative total adds 0.
            var totalsByMonth =
                from dotes in
                    DC.Current.DOTes.Where(w => w.CliFor == "C" && w.Cd_Agente_1 == cdCAgente && (w.TipoDocumento == "F" || w.TipoDocumento == "A" || w.TipoDocumento == "N") && w.DataDoc.Year == annoRif)
                group dotes by new { dotes.DataDoc.Year, dotes.DataDoc.Month } into g
                select new {
                    Mese = g.Key.Month,
                    Fatturato = g.Sum(t => (t.Ext_DOTotali.TotDocumentoE > 0) ? (t.Ext_DOTotali.TotDocumentoE * t.SegnoDocumento) : 0)
                };

            // A month without documents gets a null totItem; for example, month 4 then yields Mese
            // 4 and Fatturato 0.
            var mlist =
                from nmb in monthNumbers
                join tot in totalsByMonth on nmb equals tot.Mese into totGroup
                from totItem in totGroup.DefaultIfEmpty()
                select new InfoFatturatoAgente {
                    Anno = annoRif,
                    Mese = totItem != null ? totItem.Mese : nmb,
                    Fatturato = totItem != null ? totItem.Fatturato : 0m,
                    PercWidth = 0
                };

            return Ok(mlist.AsQueryable());

        }

        /// <summary>[WA_LIBRARY_R2] 
        /// Fatturato annuo corrente vs precedente
        /// </summary>
        [SmartRwRoute]
        public System.Web.Http.IHttpActionResult FatturatoAnnoVsPrec(int year, string clifor) {
            if (clifor == "F") {
                return Ok((Object)FatturatoAnnoVsPrecCF(year, "F"));
            }
            // Any clifor other than "F", including null, yields customer totals.
            return Ok((Object)FatturatoAnnoVsPrecCF(year, "C"));
        }




    }






}
