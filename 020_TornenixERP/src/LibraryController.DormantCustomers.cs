/*
 * Counts dormant counterparties: those in a scope whose codes start with "C" or "P" (agent branch:
 * "C" only) minus those with at least one document dated after a cutoff, which is a number of
 * months added to the current time. The scope depends on the caller. An agent asking for their own
 * id gets the customers linked to them through OperatoreCF. An empty agent code covers every
 * counterparty that has any Cd_Agente_1. Any other agent code matches Cd_Agente_1. Each branch
 * builds deferred queries and runs them only through Count(), then returns the difference in an
 * infosProperty.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;
using Tornenix.ADB;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Newtonsoft.Json.Linq;

namespace Tornenix.ERP
{
    public partial class LibraryController : ApiControllerBase
    {
        [SmartRwRoute]
        public IHttpActionResult ClientiDormienti(int substractMonths, string Cd_Agente = null)
        {
            var date = DateTime.Now;
            // The month offset is added as given, so -6 puts the cutoff six months before now, and
            // a positive value would put it in the future.
            var localDate = date.AddMonths(substractMonths);
            // This branch is taken only when an agent code is supplied and the logged-in user has
            // the Agente web role; other roles with a code fall through to the Cd_Agente_1 branch
            // below.
            if (!Cd_Agente.IsNullOrEmpty() && GS.User.WebRole == WebRole.Agente && Cd_Agente != null)
            {
                // An agent may only ask about their own operator id; any other code ends in
                // Unauthorized.
                if (GS.User.IdOperatore.ToString() == Cd_Agente)
                {
                    // Pairs each document with every operator linked to its counterparty,
                    // unfiltered here; the operator, date and code filters are applied in the
                    // later query.
                    var operatoriDOTes = from dotes in DC.Current.DOTes
                                         join OpCf in DC.Current.OperatoreCF on dotes.Cd_CF equals OpCf.Cd_CF
                                         select new
                                         {
                                             OpCf.Id_Operatore,
                                             Cd_CF = dotes.Cd_CF,
                                             Id_DOTes = dotes.Id_DOTes,
                                             DataDoc = dotes.DataDoc,
                                             DataConsegna = dotes.DataConsegna,
                                             DataDocRif = dotes.DataDocRif,
                                             DataPag = dotes.DataPag
                                         };
                    // Grouping by Cd_CF makes each assigned customer count once, even if it is
                    // linked to the operator more than once.
                    var CFAssegnati = from cf in DC.Current.CF
                                            join OpCf in DC.Current.OperatoreCF on cf.Cd_CF equals OpCf.Cd_CF
                                            where cf.Cd_CF.StartsWith("C") && cf.Cd_CF != null && OpCf.Id_Operatore.ToString() == Cd_Agente
                                            select new
                                            {
                                                Id_Operatore = OpCf.Id_Operatore,
                                                Cd_CF = cf.Cd_CF
                                            } into w
                                            group w by w.Cd_CF into DocTotal
                                            select new
                                            {
                                                id = DocTotal.Key,
                                                code = from m in DocTotal select m.Cd_CF
                                            };
                    // Grouping by code means a customer with three documents after the cutoff
                    // still counts as one active customer.
                    var CFConDocumentiRecenti = from w in operatoriDOTes
                                             where w.DataDoc > localDate && w.Id_Operatore.ToString() == Cd_Agente && w.Cd_CF.StartsWith("C")
                                             group w by w.Cd_CF into doc
                                             select new
                                             {
                                                 id = doc.Key,
                                                 code = from m in doc select m.Cd_CF
                                             };

                    int CFTotali = CFAssegnati.Count();
                    int CFAttivi = CFConDocumentiRecenti.Count();
                    // Example: 40 assigned customers and 25 with recent documents give 15 dormant;
                    // Abs keeps the result non-negative.
                    int result = Math.Abs(CFTotali - CFAttivi);
                    // Unlike the other two branches, this response carries no Date.
                    return Ok(new infosProperty() { Attivita = "dormienti", Partial = result });
                }
                return Unauthorized();
            }

            // No agent filter is applied here, so every counterparty with a non-null Cd_Agente_1
            // is in scope.
            if (Cd_Agente.IsNullOrEmpty())
            {
                // Count() runs this query at once, so CFAssegnati is already an int.
                var CFAssegnati = DC.Current.CF
                    .Where(w => (w.Cd_CF.StartsWith("C") || w.Cd_CF.StartsWith("P")) && w.Cd_Agente_1 != null)
                    .GroupBy(CF => CF.Cd_CF)
                    .Select(CFcont => new
                    {
                        id = CFcont.Key,
                        code = from m in CFcont select m.Cd_CF
                    }).Count();
                // The inner join drops counterparties that have no documents, so they can never
                // count as active.
                var operatoriDOTes = from cf in DC.Current.CF
                                     join dotes in DC.Current.DOTes on cf.Cd_CF equals dotes.Cd_CF
                                     select new { cf, dotes };

                // The filters repeat those of CFAssegnati and add the date cutoff, so every code
                // counted here is also counted in the total.
                var CFConDocumentiRecenti = operatoriDOTes
                                         .Where(row => (row.cf.Cd_CF.StartsWith("C") || row.cf.Cd_CF.StartsWith("P")) && row.cf.Cd_Agente_1 != null && row.dotes.DataDoc > localDate)
                                         .GroupBy(row => row.cf.Cd_CF, row => row.dotes)
                                         .Select(DocCont => new
                                         {
                                             id = DocCont.Key,
                                             code = from m in DocCont select m.Cd_CF
                                         });

                int CFTotali = CFAssegnati;
                var CFAttivi = CFConDocumentiRecenti.Count();
                int result = Math.Abs(CFTotali - CFAttivi);
                // The cutoff date is returned with the count so the caller can see which period it
                // covers.
                return Ok(new infosProperty() { Attivita = "dormienti", Date = localDate, Partial = result });

            }
            else
            {
                // Here the code is compared with Cd_Agente_1 directly, with no check against the
                // caller's own operator id.
                var CFAssegnati = DC.Current.CF
                                    .Where(w => w.Cd_Agente_1 == Cd_Agente && (w.Cd_CF.StartsWith("C") || w.Cd_CF.StartsWith("P")))
                                    .GroupBy(CF => CF.Cd_CF)
                                    .Select(CFcont => new
                                    {
                                        id = CFcont.Key,
                                        code = from m in CFcont select m.Cd_CF
                                    }).Count();
                var operatoriDOTes = from cf in DC.Current.CF
                                     join dotes in DC.Current.DOTes on cf.Cd_CF equals dotes.Cd_CF
                                     select new { cf, dotes };

                // As in the branch above, the filters repeat those of the total and add the
                // cutoff, and Count() runs the query at once.
                var CFConDocumentiRecenti = operatoriDOTes
                                         .Where(row => (row.cf.Cd_CF.StartsWith("C") || row.cf.Cd_CF.StartsWith("P")) && row.cf.Cd_Agente_1 == Cd_Agente && row.dotes.DataDoc > localDate)
                                         .GroupBy(row => row.cf.Cd_CF, row => row.dotes)
                                         .Select(DocCont => new
                                         {
                                             id = DocCont.Key,
                                             code = from m in DocCont select m.Cd_CF
                                         })
                                         .Count();

                int CFTotali = CFAssegnati;
                int CFAttivi = CFConDocumentiRecenti;
                // Example: 12 counterparties for the agent, 9 with documents after the cutoff, so
                // 3 are reported as dormant.
                int result = Math.Abs(CFTotali - CFAttivi);
                return Ok(new infosProperty() { Attivita = "dormienti", Date = localDate, Partial = result });
            }


        }
    }
}
