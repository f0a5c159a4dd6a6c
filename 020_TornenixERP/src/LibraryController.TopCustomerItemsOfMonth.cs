/*
 * Ranks the items sold to customers in one month by their total sold amount. Document lines are
 * joined to their document type for its sign and then to the document headers that match the
 * month, year, customer and executive filters. The kept lines are grouped per item and summed into
 * an amount and a quantity. The top entries by amount are returned as dynamic objects.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Tornenix.ERP
{
    public partial class LibraryController : ApiControllerBase
    {
        static List<object> miglioriArticoliClientePerMese(int anno, int mese, string cdCF, int top)
        {
            // Takes the first default unit of measure, or "pz" when none is set; every result row
            // gets this same unit.
            var um = DC.Current.ARMisura.FirstOrDefault(w => w.DefaultARMisura == true)?.Cd_ARMisura ?? "pz";
            // The left join keeps a line even when its document type is missing, and lines with a
            // null or empty item code are dropped.
            var orders = (from dor in DC.Current.DORig

                          join d in DC.Current.DO on dor.Cd_DO equals d.Cd_DO into t
                          from nt in t.DefaultIfEmpty()
                          let dataDoc = dor.DataDoc
                          let tipoDoc = dor.TipoDocumento
                          let cdAR = dor.Cd_AR
                          let qta = dor.Qta
                          let fatt = dor.FattoreToUM1
                          let segno = nt.SegnoFatturato
                          let importo = dor.PrezzoTotaleE
                          let descrizione = dor.Descrizione
                          let refAR = dor.Ref_AR
                          let omaggio = dor.Omaggio
                          where cdAR != null && cdAR != ""
                          select new { Id_DOTes = dor.Id_DOTes, TipoDocumento = tipoDoc, Cd_AR = cdAR, DataDoc = dataDoc, SegnoFatturato = segno, PrezzoTotaleE = importo, FattoreToUM1 = fatt, Qta = qta, Descrizione = descrizione, Ref_AR = refAR, Omaggio = omaggio });

            // An empty cdCF disables the customer filter, so lines from all customers are counted.
            var ordersTes = (from dotes in DC.Current.DOTes
                             where
                                dotes.CliFor == "C"
                                && dotes.DataDoc.Year == anno
                                && dotes.DataDoc.Month == mese
                                && (cdCF != "" ? dotes.Cd_CF == cdCF : true)
                                && dotes.Esecutivo == true
                             select dotes);

            // The inner join keeps only lines whose header passed the filters. Groups take their
            // code and description from the linked item, not from the line's own description.
            var data = (from dorig in orders
                        join valutata in ordersTes on dorig.Id_DOTes equals valutata.Id_DOTes
                        group dorig by new { dorig.Ref_AR.Cd_AR, dorig.Ref_AR.Descrizione, UM = um } into g
                        select new
                        {
                            // Gift lines with Omaggio 2 or 3 add zero to the amount. Quantity is
                            // Qta × FattoreToUM1 × sign, so 3 × 2 with sign -1 gives -6. Type "N"
                            // documents always count as negative quantity.
                            sell = true,
                            purchase = false,
                            CodItem = g.Key.Cd_AR,
                            Description = g.Key.Descrizione,
                            UM = g.Key.UM,
                            TotAmount = g.Sum(s => s.Omaggio == 2 || s.Omaggio == 3 ? 0 : s.PrezzoTotaleE * s.SegnoFatturato),
                            TotQty = g.Sum(s => s.TipoDocumento == "N" ? s.Qta * s.FattoreToUM1 * -1 : s.Qta * s.FattoreToUM1 * s.SegnoFatturato)
                        })
                        .OrderByDescending(o => o.TotAmount)
                        .Take(top)
                        .ToList<dynamic>();

            // Holds at most top rows, with the largest amount first.
            return data;
        }
    }
}
