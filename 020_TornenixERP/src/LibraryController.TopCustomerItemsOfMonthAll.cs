/*
 * Builds the list of items sold to customers in a given month and year, with each item's total
 * amount and quantity. Document rows are left-joined to their document type to get the invoicing
 * sign, then matched to executed customer document headers of that month. The rows are grouped per
 * item and sorted by amount.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Tornenix.ERP
{
    public partial class LibraryController : Tornenix.Web.WebApi.ApiControllerBase
    {
        private static List<TopItemsListRemoteAllComp> miglioriArticoliClientePerMeseAll(int anno, int mese, string cdCF)
        {
            // The default unit of measure, or "pz" if none is flagged, is put in every group key,
            // so all items report the same unit.
            string um = (DC.Current.ARMisura.FirstOrDefault(w => w.DefaultARMisura == true))?.Cd_ARMisura ?? "pz";
            // The left join keeps rows whose document type is missing; rows without an item code
            // are dropped.
            var righe = (from dor in DC.Current.DORig
                join t in DC.Current.DO on dor.Cd_DO equals t.Cd_DO into r
                from nt in r.DefaultIfEmpty()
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
                }).Where(w => w.Cd_AR != null && w.Cd_AR != "");
            // An empty cdCF skips the customer filter and includes every customer.
            var lista = from dorig in righe
                join s in DC.Current.DOTes.Where(w =>
                    w.CliFor == "C" && w.DataDoc.Year == anno && w.DataDoc.Month == mese &&
                    (cdCF != "" ? w.Cd_CF == cdCF : true) && w.Esecutivo == true) on dorig.Id_DOTes equals s.Id_DOTes
                group dorig by new { dorig.Ref_AR.Cd_AR, dorig.Ref_AR.Descrizione, UM = um }
                into g
                select new TopItemsListRemoteAllComp
                {
                    // Omaggio 2 or 3 rows add no amount. Quantities are converted with
                    // FattoreToUM1, and "N" rows always subtract: Qta 5, factor 2 gives -10.
                    sell = true,
                    purchase = false,
                    CodItem = g.Key.Cd_AR,
                    Description = g.Key.Descrizione,
                    UM = g.Key.UM,
                    TotAmount = g.Sum(s =>
                        (s.Omaggio == 2 || s.Omaggio == 3) ? 0 : s.PrezzoTotaleE * s.SegnoFatturato),
                    TotQty = g.Sum(s =>
                        s.TipoDocumento == "N" ? s.Qta * s.FattoreToUM1 * -1 : s.Qta * s.FattoreToUM1 * s.SegnoFatturato),
                };


            // Highest total amount comes first.
            return lista.OrderByDescending(o => o.TotAmount).ToList();
        }
    }
}
