/*
 * Serves JSON to page script through static web methods: option lists of commesse and tipologie,
 * and reading, saving and deleting time entries for the session's operator. Static methods have no
 * page instance, so Page_Load copies the page's ADB and User into session keys, and the DB_Handler
 * and oUser properties read them back. When those keys are empty, oUser falls back to the user
 * stored under the DranotraSessName.User key and DB_Handler to that user's ADB. Each call runs SQL
 * through DB_Handler with named parameters and maps result columns by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using Vallarex.Calbenix;

namespace PelsaVex.RilevaWA.Cantiere
{
    public class Cantiere : WebForm
    {
        /// <summary>
        /// Session-backed so the static web methods can reach the connection; a null stored value
        /// makes the getter use oUser.ADB instead.
        /// </summary>
        static DranotraAdbDB DB_Handler
        {
            get { return (DranotraAdbDB)HttpContext.Current.Session["Cantiere_DB_Handler"] ?? oUser.ADB; }
            set { HttpContext.Current.Session["Cantiere_DB_Handler"] = value; }
        }
        static DranotraUser oUser
        {
            // The user saved by this page wins over the shared session user.
            get { return (DranotraUser)(HttpContext.Current.Session["Cantiere_oUser"] ?? HttpContext.Current.Session[Vallarex.Calbenix.Dranotra.DranotraSessName.User]); }
            set { HttpContext.Current.Session["Cantiere_oUser"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every load, postbacks included, so the session always holds the handler and
            // user of the latest request to this page.
            DB_Handler = ADB;
            oUser = User;
        }

        [WebMethod(EnableSession = true), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json, UseHttpGet = false)]
        public static dynamic GetCommesse()
        {
            List<dynamic> lista = new List<dynamic>();

            var dati = DB_Handler.ExecuteDatatable(@"select * from xafn_RC_GetCommesse()");
            foreach (DataRow row in dati.Rows)
            {
                // Column 0 becomes Value and column 1 becomes Text whatever the function names
                // them, so changing its column order changes what the list shows.
                lista.Add(new { Value = row.ItemArray[0], Text = row.ItemArray[1] });
            }

            return lista;
        }

        [WebMethod(EnableSession = true), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json, UseHttpGet = false)]
        public static dynamic GetTipologie()
        {
            List<dynamic> lista = new List<dynamic>();

            // Text carries Ordinamento, the second selected column.
            var dati = DB_Handler.ExecuteDatatable(@"select Cd_xRCTipologia, Ordinamento from xRCTipologia");
            foreach (DataRow row in dati.Rows)
            {
                lista.Add(new { Value = row.ItemArray[0], Text = row.ItemArray[1] });
            }

            return lista;
        }

        [WebMethod(EnableSession = true), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json, UseHttpGet = false)]
        public static dynamic GetRils(string Cd_DOSottoCommessa, DateTime DataOra)
        {
            List<dynamic> lista = new List<dynamic>();

            // The operator code comes from the session user, not from the request arguments.
            var sp = DB_Handler.ExecuteDatatable(@"select * from xafn_RC_GetRils(@Cd_Operatore, @Cd_DOSottoCommessa, @DataOra)"
                , oUser.CdOperatore.ToSqlParameter("@Cd_Operatore")
                , Cd_DOSottoCommessa.ToSqlParameter("@Cd_DOSottoCommessa")
                , DataOra.ToSqlParameter("@DataOra"));
            foreach (DataRow row in sp.Rows)
            {
                // EditMode is added here for the client and is not read from the database.
                lista.Add(new { Id_xRCRilevazione = row.ItemArray[0], DataOra = row.ItemArray[1], Cd_xRCTipologia = row.ItemArray[2], Ore = row.ItemArray[3], EditMode = false});
            }

            return lista;
        }

        [WebMethod(EnableSession = true), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json, UseHttpGet = false)]
        public static dynamic SaveRil(object Id_xRCRilevazione
            , DateTime DataOra
            , string Cd_DOSottoCommessa
            , string Cd_xRCTipologia
            , decimal Ore)
        {
            List<SqlParameter> p = new List<SqlParameter>();
            // Id_xRCRilevazione is typed object, so whatever JSON value the client sends is handed
            // to ToSqlParameter unchanged.
            p.Add(Id_xRCRilevazione.ToSqlParameter("@Id_xRCRilevazione"));
            p.Add(oUser.CdOperatore.ToSqlParameter("@Cd_Operatore"));
            p.Add(DataOra.ToSqlParameter("@DataOra"));
            p.Add(Cd_DOSottoCommessa.ToSqlParameter("@Cd_DOSottoCommessa"));
            p.Add(Cd_xRCTipologia.ToSqlParameter("@Cd_xRCTipologia"));
            p.Add(Ore.ToSqlParameter("@Ore"));

            var dt = DB_Handler.ExecuteDatatable(@"Exec dbo.xasp_RC_SaveRil @Id_xRCRilevazione, @Cd_Operatore, @DataOra, @Cd_DOSottoCommessa, @Cd_xRCTipologia, @Ore", p.ToArray());

            // Only the first row of the procedure's result is read; an empty result makes Rows[0]
            // throw and the call fails.
            return new
            {
                Id_xRCRilevazione = dt.Rows[0].ItemArray[0],
                Cd_xRCTipologia = dt.Rows[0].ItemArray[1],
                DataOra = dt.Rows[0].ItemArray[2],
            };
        }

        [WebMethod(EnableSession = true), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json, UseHttpGet = false)]
        public static dynamic DeleteRil(int Id_xRCRilevazione)
        {
            List<SqlParameter> p = new List<SqlParameter>();
            p.Add(Id_xRCRilevazione.ToSqlParameter("@Id_xRCRilevazione"));

            var dt = DB_Handler.ExecuteDatatable(@"Exec dbo.xasp_RC_DeleteRil @Id_xRCRilevazione", p.ToArray());

            // Esito is returned as the procedure gives it, column 1 of the first row; as above, an
            // empty result throws.
            return new
            {
                Id_xRCRilevazione = dt.Rows[0].ItemArray[0],
                Esito = dt.Rows[0].ItemArray[1],
            };
        }
    }
}
