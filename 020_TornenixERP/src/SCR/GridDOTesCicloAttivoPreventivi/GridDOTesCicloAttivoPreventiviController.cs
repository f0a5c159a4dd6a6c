//#u1
/* Add your custom usings here */

using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Web.Http;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.ERP;
using Tornenix.ERP.DBM;

//#ec

namespace Tornenix.ERP.SCR.GridDOTesCicloAttivoPreventivi
{
    [RoutePrefix("Screen/GridDOTesCicloAttivoPreventivi")]
    public partial class GridDOTesCicloAttivoPreventiviController : Tornenix.Web.WebApi.ApiControllerBase
    {
        /// <summary>
        /// Serves grid actions on DoTes documents. It deletes one by key, sends a push request
        /// through DC.Current.AspDoPushPreventivo and polls TaskActivityLog for the reply, reads
        /// three flags of one DOTes row, and lists the Do types that can draw from a given Cd_DO
        /// for the current user. PushPreventivo ties a log row to its request by the first five
        /// characters of a per-call Guid. It reads the reply's trailing JSON into
        /// PushPreventivoElem. Get_ListDocsEvadi maps its SQL columns by name onto ListDocsEvadi.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult DeleteRecord(string pk1)
        {
            try
            {
                // The key reaches SQL only as the parameter @Id_DoTes, never spliced into the
                // text.
                string sql = $@"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";
                ExecContext.GetDC(false, null).SqlConnection.ExecNonQuery(sql, pk1.ToSqlParameter("@Id_DoTes"));
            }
            catch (Exception e)
            {
                // Failures still return HTTP 200, carrying the exception message, or "Error!" when
                // that is blank. Callers can tell success only by the empty string returned below.
                return Ok((string.IsNullOrWhiteSpace(e.Message) ? "Error!" : e.Message));
            }

            return Ok("");
        }

        [SmartRwRoute]
        public IHttpActionResult PushPreventivo(string Cd_Do_New, int Id_DoTes)
        {
            // Only log rows with this Ud_Task are read as replies to the push.
            Guid taskUdUd = Guid.Parse("14CBFC01-621A-4C02-8E0D-67282013315B");

            // Stays 0 when no matching row appears in time, so 0 tells the caller the wait ran
            // out.
            int id = 0;
            Stopwatch sw = new Stopwatch();
            // Fresh per call. Its first five characters, for example "3f2a9" from a Guid starting
            // 3f2a9, must open TaskExitInfo for a row to count as this call's reply.
            Guid myGuid = Guid.NewGuid();

            var requestJson = JsonConvert.SerializeObject(
                new
                {
                    idOper = GS.User.IdOperatore,
                    Id_DoTes = Id_DoTes,
                    Preventivo = Cd_Do_New,
                    TokenStartRequest = myGuid
                });
            // The request goes out before the stopwatch starts, so the 30-second budget covers
            // only the polling.
            DC.Current.AspDoPushPreventivo(requestJson);

            {
                sw.Start();
                // Re-queries with no pause between tries until a reply is found or 30 seconds
                // pass.
                while (sw.Elapsed < TimeSpan.FromSeconds(30))
                {

                    // Only successful runs (TaskExitCode 0) with a non-null TaskExitInfo qualify.
                    // If several share the prefix, the highest Id_TaskActivityLog wins.
                    var ritornoTask = (from w in DC.Current.TaskActivityLog
                                       where w.Ud_Task == taskUdUd && w.TaskExitCode == 0 && w.TaskExitInfo != null && w.TaskExitInfo.Substring(0, 5) == myGuid.ToString().Substring(0, 5)
                                       orderby w.Id_TaskActivityLog descending
                                       select new
                                       {
                                           w.TaskExitInfo
                                       }).FirstOrDefault();

                    if (ritornoTask != null)
                    {
                        // Parses the text after the last '|'. For example,
                        // "3f2a9…|{"Id_DoTes_New":812}" yields 812. With no '|', LastIndexOf gives
                        // -1, so the whole string is parsed.
                        id = JsonConvert.DeserializeObject<PushPreventivoElem>(
                    (ritornoTask.TaskExitInfo.Substring(ritornoTask.TaskExitInfo.LastIndexOf('|') + 1))).Id_DoTes_New;
                        break;
                    }
                }
                sw.Stop();
            }
            return Ok(id);
        }

        /// <summary>
        /// Only Id_DoTes_New is read from the reply JSON. Other members are ignored by Json.NET by
        /// default.
        /// </summary>
        public class PushPreventivoElem
        {
            public int Id_DoTes_New { get; set; }
        }

        [SmartRwRoute]
        public IHttpActionResult CheckEvasioneDoc(int Id_DOTes)
        {
            // Yields null content when no DOTes row has this id.
            var ret = (from Gp in DC.Current.DOTes where Gp.Id_DOTes == Id_DOTes select new { Gp.Esecutivo, Gp.Prelevabile, Gp.RigheEvadibili }).FirstOrDefault();
            return Ok(ret);
        }

        /// <summary>
        /// The user's IdOperatore is inlined into the SQL twice, while Cd_DO stays a {0}
        /// placeholder (written {{0}} to pass through interpolation) filled by the argument given
        /// with the query.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult Get_ListDocsEvadi(string Cd_DO)
        {
            // Select dinamica 
            string strSql = $@"
					Select distinct
						P.Cd_Do, 
						Do.TipoDocumento,
						Do.Descrizione, 
						Do.Esecutivo,
						Do.Prelevabile,
						Do.Modificabile,
						Do.UIRigaRifPreleva,
						Do.UIChkGiacenza,
						Do.UIChkDisponibile,
						Do.UIChkDisponibileImmediato,
						Do.UIPropDataOra,
						Do.UIPropDataConsegna,
						IsNull(MGC.MagPFlag, 0)  As MagPFlag,
						MGC.Cd_MG_P,
						IsNull(MGC.UIMagPFix, 0) As UIMagPFix,
						IsNull(MGC.MagAFlag, 0)  As MagAFlag,
						MGC.Cd_MG_A,
						IsNull(MGC.UIMagAFix, 0) As UIMagAFix,
						dbo.afn_DoTypeAsMask(Do.TipoDocumento, Do.CliFor) As DoBitMask,
						FatturaElettronica = CN.FatturaElettronica 
					From
						DoDoPrel P
						Inner Join Do 										On Do.Cd_Do 		 = P	.Cd_Do
						Left  Join CN													On CN.Cd_CN			 = DO .Cd_CN
						Inner	Join orsDO({GS.User.IdOperatore}) U 	On  U.Cd_DO	 		 = Do	.Cd_Do
						Inner Join OperatoreDO_DranotraWeb ODoAW on ODoAW.Cd_Do = DO.Cd_Do and ODoAW.Id_Operatore = {GS.User.IdOperatore} and ODoAW.Access = 2
						Left  Join MGCausale MGC									On Do.Cd_MGCausale = MGC.Cd_MGCausale
					Where
						P.Cd_DO_Prelevabile = {{0}} AND 
						(P.TipoDocumento = 'O' or P.TipoDocumento = 'P')
					Order By 
						P.Cd_Do		
					";
			
			// Rows are distinct over all selected columns and ordered by P.Cd_Do. When no
			// MGCausale matches, IsNull turns MagPFlag, UIMagPFix, MagAFlag and UIMagAFix into 0.
			var data  = DC.Current.ExecuteQuery<ListDocsEvadi>(strSql, Cd_DO).ToList();
			return Ok(data);
		}

		/// <summary>
		/// Property names must match the SQL column aliases one for one. Renaming either side
		/// breaks that pairing.
		/// </summary>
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
	}
}
