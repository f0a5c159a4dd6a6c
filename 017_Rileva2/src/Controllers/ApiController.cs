/*
 * Serves the JSON and image endpoints of the Rileva2 pages. Each action runs one SqlQueries
 * statement through ADB, binds the request values as named SQL parameters and wraps the outcome in
 * a common envelope. Reads become {status OK, items} with one dictionary per row, and writes
 * become {status OK, message}. Errors reported by the code, and exceptions thrown by an action,
 * become {status ERROR, message}. Insert actions join the parameters built by the task models with
 * @Terminale, taken from the logged-in user's name. Session state is read-only for these requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;
using PelsaVex;
using System.Data.SqlClient;
using System.Data;
using Rileva2.Models;
using Vallarex.Calbenix.Dranotra.QDM;

namespace Rileva2.Controllers
{
    [SessionState(System.Web.SessionState.SessionStateBehavior.ReadOnly)]
    public class ApiController : MvcController
    {
        /// <summary>
        /// id is the operator code from the route's {id} segment, and every row of the result
        /// becomes one element of items.
        /// </summary>
        public ActionResult UltimaAttivitaOperatore(string id)
        {                                   
            return JsonArray(ADB.ExecuteDatatable(SqlQueries.UltimaAttivitaOperatore,
                                    id.ToSqlParameter("@Cd_Operatore")));
        }

        public ActionResult ListaRisorseE1P0(string id)
        {
            // aggiunto parametro Cd_Terminale
            return JsonArray(ADB.ExecuteDatatable(SqlQueries.ListaRisorseE1P0,
                                    id.ToSqlParameter("@Cd_Operatore"),
                                    User.CdOperatore.ToSqlParameter("Cd_Terminale")));
        }

        /// <summary>
        /// CdPrRisorsa defaults to null when the request omits it, so the query receives no
        /// resource filter value.
        /// </summary>
        public ActionResult ListaFasiRisorsa(string id, string CdPrRisorsa = null)
        {
            return JsonArray(ADB.ExecuteDatatable(SqlQueries.ListaFasiRisorsa,
                                    id.ToSqlParameter("@Cd_Operatore"),
                                    CdPrRisorsa.ToSqlParameter("@CD_PrRisorsa")));
        }

        public ActionResult ListaFasiAvanza(string id)
        {
            return JsonArray(ADB.ExecuteDatatable(SqlQueries.ListaFasiAvanza,
                                    id.ToSqlParameter("@Cd_Operatore")));                                    
        }

        public ActionResult ListaFasiAperte(string id)
        {
            return JsonArray(ADB.ExecuteDatatable(SqlQueries.ListaFasiAperte,
                                    id.ToSqlParameter("@Cd_Operatore")));
        }

        public ActionResult ListaFasiRiapri(string id)
        {
            return JsonArray(ADB.ExecuteDatatable(SqlQueries.ListaFasiRiapri,
                                    id.ToSqlParameter("@Cd_Operatore")));
        }

        public ActionResult OperatoriFaseAperta(string id, int Id_PrBLAttivita)
        {
            return JsonArray(ADB.ExecuteDatatable(SqlQueries.OperatoriFaseAperta,
                                    id.ToSqlParameter("@Cd_Operatore"),
                                    Id_PrBLAttivita.ToSqlParameter("@Id_PrBLAttivita")));
        }

        /// <summary>
        /// Unlike the other lookups, the resource code arrives as cdPrRisorsa rather than as the
        /// route id.
        /// </summary>
        public ActionResult UltimaAttivitaRisorsaFase(string cdPrRisorsa, int Id_PrBLAttivita)
        {
            return JsonArray(ADB.ExecuteDatatable(SqlQueries.RecuperaUltimaAttivitaRisorsaFase,
                                    cdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"),
                                    Id_PrBLAttivita.ToSqlParameter("@Id_PrBLAttivita")));
        }

        public ActionResult InsertAttivitaInizio(TaskStart task)
        {            
            // The task's parameters are joined with @Terminale. The statement returns nothing the
            // client needs, so a plain OK follows.
            ADB.ExecuteNonQuery(SqlQueries.InsertAttivitaInizio, task.GetParameters().Union(
                    new SqlParameter[] { User.UserName.ToSqlParameter("@Terminale") }).ToArray());

            return JsonOK();
        }

        public ActionResult InsertAttivitaFine(TaskEnd task)
        {
            ADB.ExecuteNonQuery(SqlQueries.InsertAttivitaFine, task.GetParameters().Union(
                    new SqlParameter[] { User.UserName.ToSqlParameter("@Terminale") }).ToArray());

            return JsonOK();
        }

        public ActionResult InsertAttivitaAvanza(TaskEnd task)
        {
            // The scalar result encodes the outcome. Any positive value means success, -1 means
            // the end record failed and -2 means the start record failed. Below -2, the value is
            // shown as the error code of asp_prrlelabora. Zero falls through to the generic
            // message.
            int res = ADB.ExecuteScalar<int>(SqlQueries.InsertAttivitaAvanza, task.GetParameters().Union(
                    new SqlParameter[] { User.UserName.ToSqlParameter("@Terminale") }).ToArray());

            if (res > 0) return JsonOK();
            else if (res == -1) return JsonError("L'inserimento della rilevazione di fine è fallito");
            else if (res == -2) return JsonError("L'inserimento della rilevazione di inizio è fallito");
            else if (res < -2) return JsonError("asp_prrlelabora è fallita con il codice di errore " + res);
            else return JsonError("Errore non specificato");
        }

        public ActionResult ImageRisorsa(string id)
        {                        
            // Item1 is passed to File as the content and Item2 as its content type.
            var image = ADB.GetImageEx(SqlQueries.ImageRisorsa, id.ToSqlParameter("@Cd_PrRisorsa"));
            return File(image.Item1, image.Item2);
        }


        public ActionResult ImageOperatore(string id)
        {
            var image = ADB.GetImageEx(SqlQueries.ImageOperatore, id.ToSqlParameter("@Cd_Operatore"));
            return File(image.Item1, image.Item2);
        }

        protected override void OnException(ExceptionContext filterContext)
        {            
            // Marking the exception as handled stops it from reaching the standard error page, so
            // the client gets an ERROR envelope instead.
            filterContext.ExceptionHandled = true;
            filterContext.Result = JsonError(filterContext.Exception);
        }

        protected JsonResult JsonArray(DataTable items)
        {
            return JsonArray(ToDictionary(items));
        }

        protected JsonResult JsonArray(IEnumerable<Dictionary<string, object>> items)
        {
            // AllowGet is needed because MVC refuses to return JSON to GET requests by default,
            // and these actions carry no verb restriction.
            return Json(new { status = "OK", items = items }, JsonRequestBehavior.AllowGet);
        }

        protected JsonResult JsonOK(string message = "")
        {
            return Json(new { status = "OK", message = message }, JsonRequestBehavior.AllowGet);
        }

        protected JsonResult JsonError(Exception ex)
        {
            // When there is an inner exception, its message is appended on a new line so a wrapped
            // database error stays visible. Deeper inner exceptions are not included.
            string inner = ex.InnerException != null ? "\n" + ex.InnerException.Message : string.Empty;
            return JsonError(ex.Message + inner);
        }

        protected JsonResult JsonError(string message)
        {
            return Json(new { status = "ERROR", message = message }, JsonRequestBehavior.AllowGet);
        }

        protected static IEnumerable<Dictionary<string, object>> ToDictionary(DataTable dt)
        {
            // The columns are captured once, and each row maps column name to raw cell value. The
            // projection is lazy, so rows are converted only when the serializer enumerates them.
            DataColumn[] columns = dt.Columns.Cast<DataColumn>().ToArray();

            return dt.Rows.Cast<DataRow>()
                     .Select(row => columns.ToDictionary(col => col.ColumnName, col => row[col]));
        }
    }
}
