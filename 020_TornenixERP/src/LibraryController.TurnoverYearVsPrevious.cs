/*
 * Computes a customer or supplier's invoiced amount per month for a year and for the year before,
 * returning both yearly totals and a month-by-month list. For each month 1 to 12 it runs two
 * grouped queries over document rows joined to their document type and header, one query per year,
 * filtered by clifor, month, year and Esecutivo. Each query sums PrezzoTotaleE times
 * SegnoFatturato, and rows with Omaggio 2 or 3 add zero.
 */
using System.Collections.Generic;
using System.Linq;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP
{
    public partial class LibraryController : ApiControllerBase
    {



        /// <summary>
        /// Returns an anonymous object with FatturatoAnno, FatturatoAnnoPrec and ListMese; the loop
        /// runs two queries per month, so 24 in all.
        /// </summary>
        private static dynamic FatturatoAnnoVsPrecCF(int anno , string clifor )
        {
            int annoPrecedente = anno - 1;
        

            decimal PrezzoTotaleEAnnoCorrente = 0;
            decimal PrezzoTotaleEAnnoPrecedente = 0;



            var fatturatoAnnoCorrente = new List<FatturatoMese>();
            for (var mese = 1; mese <= 12; mese++)
            {


                var anyRow = from doR in DC.Current.DORig
                             join Do in DC.Current.DO on doR.Cd_DO equals Do.Cd_DO
                             select new { Do.SegnoFatturato, doR.Ref_DOTes, doR.PrezzoTotaleE, doR.DataDoc, doR.Id_DOTes, doR.Omaggio };

                // Year and month are both fixed by the header filter, so the grouping yields at
                // most one group; SegnoFatturato from the document type sets each row's sign, e.g.
                // a row of 100 with sign -1 subtracts 100.
                var anyRows = from dorig in anyRow
                              join dotes in DC.Current.DOTes.Where(w => w.CliFor == clifor && w.DataDoc.Month == mese && w.DataDoc.Year == anno && w.Esecutivo == true) on dorig.Id_DOTes equals dotes.Id_DOTes
                              group dorig by new { dotes.DataDoc.Year, dotes.DataDoc.Month } into g
                              select new { g.Key.Year, g.Key.Month, x = g.Sum(s => (s.Omaggio == 2 || s.Omaggio == 3 ? 0 : (s.PrezzoTotaleE * s.SegnoFatturato))) };


                var result = anyRows.Select(g => new
                {
                    Anno = g.Year,
                    Mese = g.Month,
                    PrezzoTotaleE = g.x
                }).FirstOrDefault();
                // A month without matching executive documents has no group, so FirstOrDefault
                // returns null and the month counts as 0.
                var PrezzoTotaleE = result == null ? 0 : result.PrezzoTotaleE;

                PrezzoTotaleEAnnoCorrente += PrezzoTotaleE;

                var anyRowPrec = from doR in DC.Current.DORig
                                 join Do in DC.Current.DO on doR.Cd_DO equals Do.Cd_DO
                                 select new { Do.SegnoFatturato, doR.Ref_DOTes, doR.PrezzoTotaleE, doR.DataDoc, doR.Id_DOTes, doR.Omaggio };

                // Same query as above, only filtered on annoPrecedente instead of anno.
                var anyRowsPrec = from dorig in anyRowPrec
                                  join dotes in DC.Current.DOTes.Where(w => w.CliFor == clifor && w.DataDoc.Month == mese && w.DataDoc.Year == annoPrecedente && w.Esecutivo == true) on dorig.Id_DOTes equals dotes.Id_DOTes
                                  group dorig by new { dotes.DataDoc.Year, dotes.DataDoc.Month } into g
                                  select new { g.Key.Year, g.Key.Month, x = g.Sum(s => (s.Omaggio == 2 || s.Omaggio == 3 ? 0 : (s.PrezzoTotaleE * s.SegnoFatturato))) };


                var resultPrec = anyRowsPrec.Select(g => new
                {
                    Anno = g.Year,
                    Mese = g.Month,
                    PrezzoTotaleE = g.x
                }).FirstOrDefault();
                var PrezzoTotaleEPrec = resultPrec == null ? 0 : resultPrec.PrezzoTotaleE;

                PrezzoTotaleEAnnoPrecedente += PrezzoTotaleEPrec;

                // ListMese always ends with 12 entries in month order, each pairing both years'
                // amounts.
                fatturatoAnnoCorrente.Add(new FatturatoMese(mese, PrezzoTotaleE, PrezzoTotaleEPrec));

            }

            return
                new
                {
                    FatturatoAnno = PrezzoTotaleEAnnoCorrente,
                    FatturatoAnnoPrec = PrezzoTotaleEAnnoPrecedente,
                    ListMese = fatturatoAnnoCorrente
                };



          
        }


    }
}
