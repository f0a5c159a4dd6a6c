/*
 * Web API routes for a screen. One passes codes to AspCFPotenzialeToCF, one checks whether a CF
 * code exists, and one reads three flags of a DOTes row. PushPreventivo sends a JSON message
 * through AspDoPushPreventivo, then polls TaskActivityLog until an entry tagged with that
 * message's GuidRif yields the new document id or the time limit passes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix;
using Tornenix.ERP;
using System.Linq.Expressions;
using Tornenix.ERP.DBM;
using Tornenix.Remoting;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Diagnostics;

namespace Tornenix.ERP.SCR.WorkPushPreventivo
{
    [RoutePrefix("Screen/WorkPushPreventivo")]
    public class WorkPushPreventivoController : Tornenix.Web.WebApi.ApiControllerBase
    {
        /// <summary>
        /// WorkPushPreventivo/CFPotenzialeToCF Query ritornata allo Screen.
        /// </summary>
        /// <param name="cdCF">Riferimento al Cd_CF.</param>
        /// <param name="newCd_CF">Riferimento al newCd_CF.</param>
        /// <returns>Tipo Ok di tipo: string</returns>
        
        [SmartRwRoute] public IHttpActionResult CFPotenzialeToCF(string cdCF, string newCd_CF = "")
        {
            // The empty default for newCd_CF is passed through unchanged, and whatever
            // AspCFPotenzialeToCF returns becomes the response body.
            return Ok(DC.Current.AspCFPotenzialeToCF(cdCF, newCd_CF));
        }

        [SmartRwRoute] public IHttpActionResult Exists_CdCF(string cdCF)
        {
            // True when at least one CF row has exactly this Cd_CF.
            bool result = DC.Current.CF.Any(w => w.Cd_CF == cdCF);

            return Ok(result);
        }
        
        public class PushPreventivoElem 
        { 
            public int Id_DoTes_New { get; set; } 
        }

        [SmartRwRoute] 
        public IHttpActionResult PushPreventivo(string Cd_Do_New, int Id_DoTes,double Time = 30d) 
        {
            // Only log rows belonging to this fixed task id are considered when polling for the
            // result.
            Guid Ud_Task = Guid.Parse("14CBFC01-621A-4C02-8E0D-67282013315B");
         
            Stopwatch stopWatch = new Stopwatch();

            // Creo il messaggio                                                                          
            Guid GuidRif = Guid.NewGuid();

            // GuidRif travels inside the message so that the task's log entry can be matched back
            // to this request, and K carries the current operator id.
            var messP2 = new
            {
                K = GS.User.IdOperatore,
                Id_DoTes = Id_DoTes,
                Cd_Do_New = Cd_Do_New,
                GuidRif = GuidRif,
            };
            // Serializzo il messaggio
            string param2 = JsonConvert.SerializeObject(messP2);
            
            // Richiamo
            int result = 0;
            // The stopwatch starts after this call returns, so the Time budget covers only the
            // polling.
            DC.Current.AspDoPushPreventivo(param2);

            stopWatch.Start(); // Inizio il cronometraggio
            
            // Entro nel ciclo
            while (stopWatch.Elapsed < TimeSpan.FromSeconds(Time))
            {
                // Only successful runs (exit code 0) count, matched on the first five characters
                // of GuidRif: a reference "3f2a9c10-..." needs a TaskExitInfo starting with
                // "3f2a9".
                var t = DC.Current.TaskActivityLog.Where(e => e.Ud_Task == Ud_Task && e.TaskExitCode == 0 && e.TaskExitInfo != null && e.TaskExitInfo.Substring(0, 5) == GuidRif.ToString().Substring(0, 5));
                var klog = t.Select(tsk => new
                {
                    TaskExitInfo = tsk.TaskExitInfo
                })
                .FirstOrDefault();

                // Each pass re-runs the query with no pause until a row appears or Time seconds
                // have elapsed.
                if (klog != null)
                {
                    // The text after the last '|' is parsed as JSON. With no '|' present,
                    // LastIndexOf gives -1, so the whole string is parsed.
                    result = JsonConvert.DeserializeObject<PushPreventivoElem>(klog.TaskExitInfo.Substring(klog.TaskExitInfo.LastIndexOf('|') + 1)).Id_DoTes_New;
                    break;
                }
            }

            stopWatch.Stop(); // Finisco il cronometraggio

            // The result stays 0 when no matching entry appeared within Time seconds, which
            // defaults to 30.
            return Ok(result);
        }

        public class ListDocsEvadi
        {
            public string Cd_Do { get; set; }
            public string TipoDocumento { get; set; }
            public string Descrizione { get; set; }
            public bool Esecutivo { get; set; }
            public bool Prelevabile { get; set; }
            public bool Modificabile { get; set; }
            public bool UIRigaRifPreleva { get; set; }
            public bool UIChkGiacenza { get; set; }
            public bool UIChkDisponibile { get; set; }
            public bool UIChkDisponibileImmediato { get; set; }
            public bool UIPropDataOra { get; set; }
            public bool UIPropDataConsegna { get; set; }
            public bool MagPFlag { get; set; }
            public string Cd_MG_P { get; set; }
            public bool UIMagPFix { get; set; }
            public bool MagAFlag { get; set; }
            public string Cd_MG_A { get; set; }
            public bool UIMagAFix { get; set; }
            public int DoBitMask { get; set; }
            public bool FatturaElettronica { get; set; }
        }

        /// <summary>
        /// WorkPushPreventivo/CheckEvasioneDoc Query ritornata allo Screen.
        /// </summary>
        /// <param name="Id_DOTes">Serve per il filtraggio Where. Riferimento a Id_DOTes.</param>
        /// <returns>Tipo Ok di tipo: IQueryable, Select da Join, Where, 
        /// Join, Where, Select , </returns>
		[SmartRwRoute] 	
		public IHttpActionResult CheckEvasioneDoc(int Id_DOTes)
        {
			// Only the Esecutivo, Prelevabile and RigheEvadibili flags of the DOTes row with this
			// id are selected.
			var itipi = from Gp in DC.Current.DOTes 
						where Gp.Id_DOTes == Id_DOTes
                        select new {Gp.Esecutivo, Gp.Prelevabile, Gp.RigheEvadibili };

			// With no such row, FirstOrDefault gives null, which is returned as a null body.
			return Ok(itipi.FirstOrDefault());
		}
		
	}
}
