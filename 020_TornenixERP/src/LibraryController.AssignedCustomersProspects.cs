/*
 * Counts customer and prospect records. Each action returns an infosProperty holding an activity
 * label, a Partial count and, in most branches, a Total count. Partial is limited to records tied
 * to an agent or operator, while Total counts the whole category with no agent filter, so the two
 * can be compared. Every count is a separate query on DC.Current, and the two actions share no
 * state.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Results;
using Tornenix.ADB;
using Tornenix.Data;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP
{
    public partial class LibraryController : ApiControllerBase
    {
        #region Attivita Cliente
        [SmartRwRoute]
        public IHttpActionResult ClientiAssegnati(string Cd_Agente = null)
        {
            // This branch runs only when the caller is an AgenteAbbligato asking about their own
            // operator id. Any other non-empty code goes to the last branch.
            if (Cd_Agente.IsNullOrEmpty() == false && GS.User.WebRole == WebRole.AgenteAbbligato && Cd_Agente == GS.User.IdOperatore.ToString())
            {
                // Counts operator-to-account links for customer codes, which start with "C". The
                // inner join with Operatore drops any link whose operator row is missing. Total is
                // left unset in this branch.
                var PartialCli = DC.Current.OperatoreCF.Where(w => w.Cd_CF.StartsWith("C") && w.Id_Operatore.ToString() == Cd_Agente)
                                                       .Join(DC.Current.Operatore, OPCF => OPCF.Id_Operatore, OP => OP.Id_Operatore, (OPCF, OP) => new { OP.Cd_Operatore, OPCF.Id_Operatore, OPCF.Cd_CF }).Count();

                return Ok(new infosProperty() { Attivita = "clienti", Partial = PartialCli });
            }
            else if (Cd_Agente.IsNullOrEmpty())
            {

                #region PartialCliente solo account abilitati
                // The Select projection does not change the count; only the Where filters decide
                // it.
                int PartialCli
                    =
                     DC.Current.CF.Where(w => w.ProspectCliente == false && w.Cd_CF.StartsWith("C") && w.Cd_Agente_1 != null)
                     .Select(cf => new { cliente = cf.Descrizione, id = cf.Cd_Agente_1 }).Count();
                #endregion

                #region TOTALE PARTIAL
                int TotalPartialcli
                   =
                   DC.Current.CF.Where(w => w.ProspectCliente == false && w.Cd_CF.StartsWith("C"))
                   .Select(cf => new { cliente = cf.Descrizione, id = cf.Cd_Agente_1 }).Count() ;

                #endregion

                return Ok(new infosProperty() { Attivita = "clienti", Partial = PartialCli, Total= TotalPartialcli });
            }
            else
            {

                // On the CF side the join key is the constant Cd_Agente, so each matching CF row
                // pairs with every Agente row that has that code. For example, 3 CF rows and 1
                // agent row give 3, and no agent row gives 0. This branch does not require the "C"
                // prefix.
                var PartialCli
              = DC.Current.CF.Where(w => w.ProspectCliente == false && w.Cd_Agente_1 == Cd_Agente)
              .Join(DC.Current.Agente, cf => Cd_Agente, ag => ag.Cd_Agente, (cf, ag) => new { cliente = cf.Descrizione, agente = ag.Descrizione }).Count()
              ;


                // This is the same total as in the branch without an agent, and it does not depend
                // on Cd_Agente.
                var TotalPartialCli
               = DC.Current.CF.Where(w => w.ProspectCliente == false && w.Cd_CF.StartsWith("C"))
               .Select(cf => new { cliente = cf.Descrizione, id = cf.Cd_Agente_1 }).Count();

                return Ok(new infosProperty() { Attivita = "clienti", Partial = PartialCli, Total = TotalPartialCli });
            }

        }

        #endregion

        #region Attivita Prospect
        [SmartRwRoute]
        public IHttpActionResult prospect(string Cd_Agente = null)
        {
            if (Cd_Agente.IsNullOrEmpty())
            {
                #region PartialCliente solo account abilitati
                // Prospects are not filtered by a "C" prefix. Partial counts only prospects that
                // have a first agent assigned.
                int PartialProsp
                    =
                     DC.Current.CF.Where(w => w.ProspectCliente == true && w.Cd_Agente_1 != null)
                     .Select(cf => new { cliente = cf.Descrizione }).Count();


                #endregion


                #region TOTALE PARTIAL
                int TotalProspPartial
                   =
                   DC.Current.CF.Where(w => w.ProspectCliente == true)
                   .Select(cf => new { cliente = cf.Descrizione }).Count();

                #endregion

                return Ok(new infosProperty() { Attivita = "prospect", Partial = PartialProsp, Total = TotalProspPartial });

            }
            else
            {
                // This uses the same constant-key join as ClientiAssegnati, so the count is zero
                // unless an Agente row with this code exists.
                var PartialProsp
               = DC.Current.CF.Where(w => w.ProspectCliente == true && w.Cd_Agente_1 == Cd_Agente)
              .Join(DC.Current.Agente, cf => Cd_Agente, ag => ag.Cd_Agente, (cf, ag) => new { cliente = cf.Descrizione, agente = ag.Descrizione }).Count()
              ;

                var TotalPartialProsp
               = DC.Current.CF.Where(w => w.ProspectCliente == true)
               .Select(cf => new { cliente = cf.Descrizione }).Count();


                return Ok(new infosProperty() { Attivita = "prospect", Partial = PartialProsp, Total = TotalPartialProsp });

            }
        }
        #endregion
    }
}
