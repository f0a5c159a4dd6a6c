/*
 * Ranks a year's customer sales by item and returns the top entries. Document rows are left-joined
 * to their document type to get a billing sign. They are then restricted to rows with an item code
 * whose header is an executive customer document of the given year, optionally for one account.
 * The rows are grouped per item and summed into amount and quantity, sorted by amount descending
 * and cut to the requested count. Every query reads the shared DC.Current context.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;

namespace Tornenix.ERP
{
    public partial class LibraryController : ApiControllerBase
    {
        private static List<object> miglioriArticoliCliente(int anno, string cdCF, int top)
        {
            var misuraDefault = DC.Current.ARMisura.FirstOrDefault(w => w.DefaultARMisura == true);
            // Falls back to "pz" when no measure is flagged default; this label is stamped on
            // every group and no quantity is converted to it.
            var um = misuraDefault != null ? misuraDefault.Cd_ARMisura : "pz";
            var dorigOff = from dor in DC.Current.DORig
                           join dot in DC.Current.DO on dor.Cd_DO equals dot.Cd_DO into t

                           from nt in t.DefaultIfEmpty()
                           select new
                           {
                               TipoDocumento = dor.TipoDocumento,
                               Cd_AR= dor.Cd_AR,
                               DataDoc = dor.DataDoc,
                               Id_DOTes = dor.Id_DOTes,
                               SegnoFatturato=nt.SegnoFatturato,
                               PrezzoTotaleE=dor.PrezzoTotaleE,
                               FattoreToUM1=dor.FattoreToUM1,
                               Qta=dor.Qta,
                               Descrizione = dor.Descrizione,
                               Ref_AR=dor.Ref_AR,
                               Omaggio = dor.Omaggio
                           };

            // An empty cdCF turns the account test into true, so every customer's documents are
            // included.
            var dorig = from a in dorigOff.Where(w => w.Cd_AR != null && w.Cd_AR != "")
                        join b in DC.Current.DOTes.Where(w => w.CliFor == "C" && w.DataDoc.Year == anno && (cdCF != "" ? w.Cd_CF == cdCF : true)  && w.Esecutivo == true) on a.Id_DOTes equals b.Id_DOTes
                        select new { dorig = a, dotes = b };

                    var classificaVendite = from q in dorig
                                        group q.dorig by new { q.dorig.Ref_AR.Cd_AR, q.dorig.Ref_AR.Descrizione, UM = um } into g
                                        select new
                                        {
                                            sell = true,
                                            purchase = false,
                                            CodItem = g.Key.Cd_AR,
                                            Description = g.Key.Descrizione,
                                            UM = g.Key.UM,
                                            TotAmount = g.Sum(s => s.Omaggio == 2 || s.Omaggio == 3 ? 0 : s.PrezzoTotaleE * s.SegnoFatturato),
                                            TotQty = g.Sum(s => s.TipoDocumento == "N" ? s.Qta * s.FattoreToUM1 * -1 : s.Qta * s.FattoreToUM1 * s.SegnoFatturato)
                                        };

            // The list is sorted by amount before Take, so a top of 3 keeps the three highest
            // amounts, and a top of 0 gives an empty list.
            return classificaVendite.OrderByDescending(o => o.TotAmount).Take(top).ToList<object>();
        }
    }
}
