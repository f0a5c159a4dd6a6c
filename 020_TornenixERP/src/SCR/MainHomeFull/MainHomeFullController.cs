using System;
using System.Threading;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using Tornenix.ADB;
using Tornenix.ERP.DBM;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.SCR.MainHomeFull
{
    [RoutePrefix("Screen/MainHomeFull")]
    public class MainHomeFullController : ApiControllerBase
    {
        [SmartRwRoute]
        public IHttpActionResult GetBuildInfo()
        {
            return Ok(SYS.GetBuildInfo());
        }

        [SmartRwRoute]
        public IHttpActionResult SearchCF(string src)
        {
            // This blocks the request thread for one second on every call before any query runs.
            Thread.Sleep(1000);

            // A record matches when src is a substring of either its code or its description, and
            // results are capped at six rows per table.
            var rCF = DC.Current.CF.Where(CF => CF.Cd_CF.Contains(src) || CF.Descrizione.Contains(src)).Select(CF => new { Cd_CF = CF.Cd_CF, Descrizione = CF.Descrizione }).Take(6);
            var rAR = DC.Current.AR.Where(AR => AR.Cd_AR.Contains(src) || AR.Descrizione.Contains(src)).Select(AR => new { Cd_AR = AR.Cd_AR, Descrizione = AR.Descrizione }).Take(6);

            // Both result sets go back in one object under the keys CF and AR, so the client gets
            // at most twelve rows.
            return Ok(new { CF = rCF, AR = rAR });
        }
        [SmartRwRoute]
        public IHttpActionResult Agenti()
        {
            // Returns every agent, with only code and description and no filter.
            var ret = DC.Current.Agente.Select(ag => new { Cd_Agente = ag.Cd_Agente, Descrizione = ag.Descrizione }).AsQueryable();

            return Ok(ret);
        }

        [SmartRwRoute]
        public IHttpActionResult OperatoreManager()
        {
            // Because this is an inner join, an OperatoreCF row with no matching Operatore is
            // dropped, and an operator linked to several Cd_CF values appears once per link.
            var ret = DC.Current.OperatoreCF.Join(DC.Current.Operatore, OPCF => OPCF.Id_Operatore, OP => OP.Id_Operatore, (OPCF, OP) => new
            {
                NomeOperatore = OP.Cd_Operatore,
                IdOperatore = OPCF.Id_Operatore,
                Cd_CF = OPCF.Cd_CF
            }).AsQueryable();

            return Ok(ret);
        }

        [SmartRwRoute]
        public IHttpActionResult GetNumberOfTodos()
        {
            int cntTodo = 0;

            // The context is disposed at the end of the using block, so the count has to be
            // materialized inside it, which Count() does.
            using (var dc = DC.CreateRo())
            {
                //Admin or Manager: count the open activities where the current operator is both the Manager and the Operator
                if (GS.User.WebRole == WebRole.Manager || GS.User.WebRole == WebRole.Admin)
                {
                    // Joining to CF drops activities whose Cd_CF has no CF row, and an activity is
                    // counted only while it is not closed and the caller is both its manager and
                    // its assigned operator.
                    cntTodo = dc.GPIstanzaAttivitaEx_Managers.Join(
                        dc.CF,
                        Attivita => Attivita.Cd_CF,
                        Cliente => Cliente.Cd_CF,
                        (Attivita, Cliente) => new
                        {
                            Attivita = Attivita,
                            Cliente = Cliente
                        }
                        ).Where(h => 
                        h.Attivita.Chiuso == false &&
                        (h.Attivita.Id_Operatore_Manager == GS.User.IdOperatore && h.Attivita.Id_Operatore == GS.User.IdOperatore)).Select(h => h.Attivita.Id_GPIstanzaAttivita).Count();
                }
                else
                {
                    // Other roles count straight from GPIstanzaAttivita, taking open activities
                    // assigned to the caller, again only those with a matching CF row.
                    cntTodo = dc.GPIstanzaAttivita.Join(
                        dc.CF,
                        Attivita => Attivita.Cd_CF,
                        Cliente => Cliente.Cd_CF,
                        (Attivita, Cliente) => new
                        {
                            Attivita = Attivita,
                            Cliente = Cliente
                        }
                        ).Where(h => h.Attivita.Chiuso == false && h.Attivita.Id_Operatore == GS.User.IdOperatore).Select(h => h.Attivita.Id_GPIstanzaAttivita).Count();
                }
            }

            return Ok(cntTodo);
        }
    }
}
