/*
 * Ranks, for one year, the articles bought through executed supplier documents, optionally for a
 * single supplier, by signed total amount. Document rows are joined to their document type for the
 * billing sign, then to the headers that pass the filters. The joined rows are grouped per article
 * and summed into amount and quantity. Only the first `top` results are returned.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace Tornenix.ERP
{
    public partial class LibraryController : ApiControllerBase
    {
        /// <summary>
        /// An empty cdCF skips the supplier filter, and top caps how many articles are returned.
        /// </summary>
        private static List<object> miglioriArticoliFornitore(int anno, string cdCF, int top)
        {
            ARMisura arMisuraPredefinita = DC.Current.ARMisura.FirstOrDefault(w => w.DefaultARMisura == true);
            // Every group is reported in one unit: the code of the measure flagged as default, or
            // "pz" when none is flagged.
            var um = arMisuraPredefinita != null ? arMisuraPredefinita.Cd_ARMisura : "pz";

            // The left join keeps rows whose document type has no match, and rows with a null or
            // empty article code are dropped.
            var resFornitori = from dorig in DC.Current.DORig
                               join dotes in DC.Current.DO on dorig.Cd_DO equals dotes.Cd_DO into t
                               from nt in t.DefaultIfEmpty()
                               select new
                               {
                                   TipoDocumento = dorig.TipoDocumento,
                                   Cd_AR = dorig.Cd_AR,
                                   DataDoc = dorig.DataDoc,
                                   Id_DOTes = dorig.Id_DOTes,
                                   SegnoFatturato = nt.SegnoFatturato,
                                   PrezzoTotaleE = dorig.PrezzoTotaleE,
                                   FattoreToUM1 = dorig.FattoreToUM1,
                                   Qta = dorig.Qta,
                                   Descrizione = dorig.Descrizione,
                                   Ref_AR = dorig.Ref_AR,
                                   Omaggio = dorig.Omaggio
                               } into w where w.Cd_AR != null && w.Cd_AR != "" select w;

            var resDataDoc = from dotes in DC.Current.DOTes where dotes.CliFor == "F" && dotes.DataDoc.Year == anno && (cdCF != "" ? dotes.Cd_CF == cdCF : true) && dotes.Esecutivo == true select dotes;

            var resJoin = from dorig in resFornitori
                          join dotes in resDataDoc on dorig.Id_DOTes equals dotes.Id_DOTes
                          select new
                          {
                              dorig = dorig,
                              dotes = dotes
                          };

            // Because um is one value, it never splits groups, so there is one group per article
            // code and description.
            var resultFornitori = from riga in resJoin
                                  group riga.dorig by new
                                  {
                                      Cd_AR = riga.dorig.Ref_AR.Cd_AR,
                                      Descrizione = riga.dorig.Ref_AR.Descrizione,
                                      UM = um
                                  };

            var resultFornitori1 = resultFornitori.Select(g => new
            {
                sell = true,
                purchase = false,
                CodItem = g.Key.Cd_AR,
                Description = g.Key.Descrizione,
                UM = g.Key.UM,
                TotAmount = g.Sum(s => (s.Omaggio == 2 || s.Omaggio == 3) ? 0 : s.PrezzoTotaleE * s.SegnoFatturato),
                TotQty = g.Sum(s => s.TipoDocumento == "N" ? ((s.Qta) * (s.FattoreToUM1)) * -1 : ((s.Qta) * (s.FattoreToUM1)) * s.SegnoFatturato)
            }).OrderByDescending(o => o.TotAmount).Take(top);
            // The query runs only here, sorted by amount in descending order.
            return resultFornitori1.ToList<object>();
        }
    }
}
