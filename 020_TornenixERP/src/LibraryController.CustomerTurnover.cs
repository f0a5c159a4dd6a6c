/*
 * Builds a customer's monthly turnover for one year as twelve rows, one per month. Document rows
 * are joined to their document type for the turnover sign, then to executive customer headers for
 * the given customer and year, then grouped and summed by month. The twelve months are then
 * left-joined to those totals, so a month with no documents reports zero.
 */
using System;
using System.Linq;
using Tornenix.ERP.DBM;
using System.Web.Http;
using Tornenix.Remoting;

namespace Tornenix.ERP
{
    public partial class LibraryController : Tornenix.Web.WebApi.ApiControllerBase
    {
        [SmartRwRoute]
        public IHttpActionResult WidgetFatturatoCFCli(int annoRif, string cdCFRif)
        {
            // These months drive the output, so every month appears even when it has no documents.
            var mesi = Enumerable.Range(1, 12);           

            // Rows with a null or empty Cd_AR are dropped. The left join keeps rows whose Cd_DO
            // has no matching document type, and each row's sign comes from SegnoFatturato.
            var queryDOMonthGrouped = from dor in DC.Current.DORig
                                      join t in DC.Current.DO
                                      on dor.Cd_DO equals t.Cd_DO into n
                                      from nt in n.DefaultIfEmpty()
                                      where dor.Cd_AR != null && dor.Cd_AR != ""
                                      select new 
                                      {
                                          dor.TipoDocumento,
                                          dor.Cd_AR,
                                          dor.DataDoc,
                                          dor.Id_DOTes,
                                          nt.SegnoFatturato,
                                          dor.PrezzoTotaleE,
                                          dor.FattoreToUM1,
                                          dor.Qta,
                                          dor.Descrizione,
                                          dor.Ref_AR,
                                          dor.Omaggio
                                      };

            // The inner join keeps only headers with CliFor "C", the requested Cd_CF, annoRif and
            // Esecutivo true. Since the year is fixed, each group is one month.
            var query = from dorig in queryDOMonthGrouped
                        join dotes in DC.Current.DOTes.Where(w => w.CliFor == "C" && w.Cd_CF == cdCFRif 
                         && w.DataDoc.Year == annoRif && w.Esecutivo == true) on dorig.Id_DOTes equals dotes.Id_DOTes
                        group dorig by new { dotes.DataDoc.Year, dotes.DataDoc.Month } into g
                        select new
                        {
                            // Rows with Omaggio 2 or 3 add nothing. For example, rows of 100 with
                            // sign 1 and 20 with sign -1, plus an Omaggio 2 row of 50, give 80.
                            Mese = g.Key.Month,
                            Fatturato = g.Sum(s => (s.Omaggio == 2 || s.Omaggio == 3 ? 0 : s.PrezzoTotaleE * s.SegnoFatturato))
                        };

            // A month with no group gets Fatturato 0 and keeps its own number, so the output is
            // ordered 1 to 12.
            var result = mesi.GroupJoin(query,
                    nmb => nmb,
                    tot => tot.Mese,
                    (nmb, totGroup) => new { nmb = nmb, totGroup = totGroup })
                .SelectMany(
                    a => a.totGroup.DefaultIfEmpty(),
                    (a, totItem) => new InfoFatturatoCFCli 
                    {
                        Anno = annoRif,
                        Mese = totItem == null ? a.nmb : totItem.Mese,
                        Fatturato = totItem == null ? 0 : totItem.Fatturato,
                        PercWidth = 0,
                    });

            return Ok(result.AsQueryable());

        }

        public class InfoFatturatoCFCli
        {
            public decimal? Fatturato { get; set; }
            public int? Anno { get; set; }
            public int? Mese { get; set; }
            public decimal? PercWidth { get; set; }
        }
    }
}
