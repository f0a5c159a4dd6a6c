/*
 * Deletes ERP records over HTTP. Each action deletes rows from one database table that match the
 * key values passed in the request. Every action follows the same path: a constant parameterized
 * DELETE text, request arguments bound through ToSqlParameter, and execution on the SqlConnection
 * exposed by ExecContext.GetDC(false). Every action answers through Ok. The body is an empty
 * string after a statement that did not throw, or the exception message, or "Error!", when
 * something failed. Callers must therefore read the body rather than the HTTP status. Four DoTes
 * actions delete SC rows and then the DoTes row inside one transaction; all other actions run a
 * single statement with no transaction.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net.Http;


using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Linq;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.API {
    /// <summary>
    /// The controller declares no fields. Each action reaches the database only through
    /// ExecContext.GetDC(false), so no state is kept between requests here. Every action carries
    /// SmartRwRouteAttribute beneath the api/v0/deleteentity prefix.
    /// </summary>
    [RoutePrefix("api/v0/deleteentity")]
    public class DeleteEntity_V0_Controller : ApiControllerBase {

        /// <summary>
        /// Deletes AbiCab rows whose Id_AbiCab equals IdAbiCab. The id arrives as a string and is
        /// handed to ToSqlParameter as is, because this action does no parsing of its own.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult AbiCab(string IdAbiCab) {

            // The try covers both obtaining the connection and running the statement, so a failure
            // in either ends up in the same catch.
            try {
            
                // The SQL text is a constant. The key reaches the server only as the value of
                // @Id_AbiCab, so its content never becomes part of the statement text.
                var query =
                @"DELETE FROM AbiCab Where Id_AbiCab = @Id_AbiCab";

                // The value ExecNonQuery returns is not read. The action cannot tell one deleted
                // row from none.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query, 
                                                  IdAbiCab.ToSqlParameter("@Id_AbiCab"));
 

            }
            catch (Exception ex) {
                // Errors travel inside a 200 OK response whose body is the message. For example,
                // when the database refuses the delete because other data still refers to the row,
                // the SqlException text is returned. A null, empty or whitespace-only message
                // becomes "Error!".
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            // An empty body is the success signal. Because no row count is checked, an id that
            // matches nothing also ends here with "".
            return Ok("");
        }


        /// <summary>
        /// Removes AE_NaturaGiuridica rows by exact match on Cd_AE_NaturaGiuridica, taken from the
        /// cdNaturaGiuridica argument. The flow and error handling are the same as in AbiCab.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult AE_NaturaGiuridica(string cdNaturaGiuridica) {
                  

            try
            {

                // Equality on the code column alone decides the match, so every row carrying that
                // code is removed by this one statement.
                var query =
                @"DELETE FROM AE_NaturaGiuridica Where Cd_AE_NaturaGiuridica = @Cd_AE_NaturaGiuridica";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  cdNaturaGiuridica.ToSqlParameter("@Cd_AE_NaturaGiuridica"));


            }
            catch (Exception ex)
            {
                // Same error shape as every action in this controller: the message or "Error!"
                // inside a 200 response, and nothing is rethrown.
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes AE_Paese rows whose Cd_AE_Paese equals CdAEPaese. A single statement runs, with
        /// no transaction.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult AE_Paese(string CdAEPaese)
        {
            try
            {

                var query =
                @"DELETE FROM AE_Paese Where Cd_AE_Paese = @Cd_AE_Paese";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdAEPaese.ToSqlParameter("@Cd_AE_Paese"));


            }
            catch (Exception ex)
            {
                // Any failure, including one raised while getting the connection, is reported only
                // through this body text.
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        [SmartRwRouteAttribute]
        public IHttpActionResult Agente(string pk1)
        {
            try
            {

                var query =
                @"DELETE FROM Agente Where Cd_Agente = @Cd_Agente";

                // One DELETE on Agente. Only rows in Agente are targeted by this statement.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Cd_Agente"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes AR rows by Cd_AR, with the code supplied as pk1 as in Agente.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult AR(string pk1)
        {
            try
            {

                var query =
                @"DELETE FROM AR Where Cd_AR = @Cd_AR";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Cd_AR"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            // Reaching this line means ExecNonQuery returned without throwing, whether or not an
            // AR row existed.
            return Ok("");
        }


        /// <summary>
        /// The WHERE clause tests the Alias column alone, so every ARAlias row holding that alias
        /// text is removed in one statement.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult ARAlias(string Alias)
        {
            try
            {

                var query =
                @"DELETE FROM ARAlias Where Alias = @Alias";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  Alias.ToSqlParameter("@Alias"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Although named differently, this action deletes from DoTes by Id_DoTes. Unlike the other
        /// DoTes actions, it takes pk1 as an int. It issues no SC delete and opens no transaction.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult ArSituazioneMgDocs(int pk1)
        {
            try
            {

                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                // The int is handed to ToSqlParameter directly, so no string-to-number step
                // happens in this method.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes CACda rows by Cd_CACda. The argument name CdCACda is the name Web API binds from
        /// the request.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CACda(string CdCACda)
        {
            try
            {

                var query =
                @"DELETE FROM CACda Where Cd_CACda = @Cd_CACda";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCACda.ToSqlParameter("@Cd_CACda"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes CACdaGruppo rows by Id_CACdaGruppo. The id is received as a string, like
        /// AbiCab's.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CACdaGruppo(string IdCACdaGruppo)
        {
            try
            {

                var query =
                @"DELETE FROM CACdaGruppo Where Id_CACdaGruppo = @Id_CACdaGruppo";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  IdCACdaGruppo.ToSqlParameter("@Id_CACdaGruppo"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        /// <summary>
        /// Deletes CAFormula rows matching Cd_CAFormula. One statement, with no related tables
        /// touched here.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CAFormula(string CdCAFormula)
        {
            try
            {

                var query =
                @"DELETE FROM CAFormula Where Cd_CAFormula = @Cd_CAFormula";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCAFormula.ToSqlParameter("@Cd_CAFormula"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes CAFormulaMis rows by Id_CAFormulaMis, with the id passed through as a string.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CAFormulaMis(string IdCAFormulaMis)
        {
            try
            {

                var query =
                @"DELETE FROM CAFormulaMis Where Id_CAFormulaMis = @Id_CAFormulaMis";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  IdCAFormulaMis.ToSqlParameter("@Id_CAFormulaMis"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes CAP rows by Id_CAP. The argument is named exactly like the column, Id_CAP, and
        /// the request must use that name.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CAP(string Id_CAP)
        {
            try
            {

                var query =
                @"DELETE FROM CAP Where Id_CAP = @Id_CAP";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  Id_CAP.ToSqlParameter("@Id_CAP"));


            }
            catch (Exception ex)
            {
                // A failure leaves the CAP row in place. The caller only sees the message text.
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

         


        /// <summary>
        /// Deletes CF rows by Cd_CF. CFCli and CFFor run this same statement, so all three routes
        /// remove the same record for the same code.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CF(string pk1)
        {
            try
            {

                var query =
                @"DELETE FROM CF Where Cd_CF = @Cd_CF";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Cd_CF"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            // An empty body here does not tell the caller whether a CF row with that code existed.
            return Ok("");
        }


        [SmartRwRouteAttribute]
        public IHttpActionResult CFClasse1(string CFClasse1)
        {
            try
            {

                var query =
                @"DELETE FROM CFClasse1 Where Cd_CFClasse1 = @Cd_CFClasse1";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CFClasse1.ToSqlParameter("@Cd_CFClasse1"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Both parts of the key must match. For example, ("A", "01") removes only the row with
        /// Cd_CFClasse1 A and Cd_CFClasse2 01, while other CFClasse2 rows under A stay.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFClasse2(string CdCFClasse1, string CdCFClasse2)
        {
            try
            {

                var query =
                @"DELETE FROM CFClasse2 Where Cd_CFClasse1 = @Cd_CFClasse1 AND Cd_CFClasse2 = @Cd_CFClasse2";

                // Two parameters are bound, one for each column in the WHERE clause.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCFClasse1.ToSqlParameter("@Cd_CFClasse1"),
                                                  CdCFClasse2.ToSqlParameter("@Cd_CFClasse2"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Three-part key: a row goes only when Cd_CFClasse1, Cd_CFClasse2 and Cd_CFClasse3 all
        /// equal the supplied values. Deleting a CFClasse2 row through the action above does not
        /// name CFClasse3.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFClasse3(string CdCFClasse1, string CdCFClasse2, string CdCFClasse3)
        {
            try
            {

                var query =
                @"DELETE FROM CFClasse3 Where Cd_CFClasse1 = @Cd_CFClasse1 AND Cd_CFClasse2 = @Cd_CFClasse2 AND Cd_CFClasse3 = @Cd_CFClasse3";

                // All three values are bound as separate parameters, and none is inserted into the
                // SQL text.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                    CdCFClasse1.ToSqlParameter("@Cd_CFClasse1"),
                                                    CdCFClasse2.ToSqlParameter("@Cd_CFClasse2"),
                                                    CdCFClasse3.ToSqlParameter("@Cd_CFClasse3"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Runs the same DELETE on CF as the CF and CFFor actions. Only the route differs.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFCli(string pk1)
        {
            try
            {

                var query =
                @"DELETE FROM CF Where Cd_CF = @Cd_CF";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Cd_CF"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        /// <summary>
        /// Deletes a CFDest row keyed by Cd_CF plus Cd_CFDest. CFForDest, CFPDest and CFSDest issue
        /// this identical statement.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFCliDest(string CdCF, string CdCFDest)
        {
            try
            {

                var query =
                @"DELETE FROM CFDest Where Cd_CF = @Cd_CF AND Cd_CFDest = @Cd_CFDest";

                // The customer code narrows the match. A destination code alone is not enough to
                // remove a row.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCF.ToSqlParameter("@Cd_CF"),
                                                  CdCFDest.ToSqlParameter("@Cd_CFDest"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        /// <summary>
        /// Deletes from CFCliforAreaManager every row whose Cd_CF matches pk1. The table is
        /// filtered by the customer code only, so several rows can go at once.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFCliforAreaManager(string pk1)
        {
            try
            {

                var query =
                @"DELETE FROM CFCliforAreaManager Where Cd_CF = @Cd_CF";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Cd_CF"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        /// <summary>
        /// Deletes from the shared Nota table by Id_Nota. CFForNota, DONota and Nota run the same
        /// statement, so any of these routes can remove any note id.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFCliNota(string IdNota)
        {
            try
            {

                var query =
                @"DELETE FROM Nota Where Id_Nota = @Id_Nota";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  IdNota.ToSqlParameter("@Id_Nota"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes a CFSede row identified by Cd_CF and Cd_CFSede together. CFForSede is the same
        /// statement.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFCliSede(string CdCF, string CdCFSede)
        {
            try
            {

                var query =
                @"DELETE FROM CFSede Where Cd_CF = @Cd_CF AND Cd_CFSede = @Cd_CFSede";

                // Both parameters must be supplied for the intended row to match. Rows of the same
                // CF with other Cd_CFSede values remain.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                             CdCF.ToSqlParameter("@Cd_CF"),
                                             CdCFSede.ToSqlParameter("@Cd_CFSede"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes a CFStato row keyed by TipoCF and Cd_CFStato. The same Cd_CFStato under a
        /// different TipoCF is not touched. CFForStato is the same statement.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFCliStato(string tipoCF, string CdCFStato)
        {
            try
            {

                var query =
                @"DELETE FROM CFStato Where TipoCF = @TipoCF AND Cd_CFStato = @Cd_CFStato";

                // tipoCF is bound as the first condition, so it selects which group of states the
                // code is looked up in.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  tipoCF.ToSqlParameter("@TipoCF"),
                                                  CdCFStato.ToSqlParameter("@Cd_CFStato"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        

        [SmartRwRouteAttribute]
        public IHttpActionResult CFContatto(int pk1)
        {
            try
            {

                var query =
                @"DELETE FROM CFContatto Where Id_CFContatto = @id";

                // The int key is bound directly, so no parsing happens in this method.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@id"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Same shape as CFContatto, but against CFContattoForAreaManager, still matching its
        /// Id_CFContatto column.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFContattoForAreaManager(int pk1)
        {
            try
            {

                var query =
                @"DELETE FROM CFContattoForAreaManager Where Id_CFContatto = @id";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@id"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        /// <summary>
        /// The third route, after CF and CFCli, to the same CF delete by Cd_CF.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFFor(string pk1)
        {
            try
            {

                var query =
                @"DELETE FROM CF Where Cd_CF = @Cd_CF";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                pk1.ToSqlParameter("@Cd_CF"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Identical to CFCliDest: one CFDest row per Cd_CF and Cd_CFDest pair.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFForDest(string CdCF, string CdCFDest)
        {
            try
            {

                var query =
                @"DELETE FROM CFDest Where Cd_CF = @Cd_CF AND Cd_CFDest = @Cd_CFDest";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCF.ToSqlParameter("@Cd_CF"),
                                                  CdCFDest.ToSqlParameter("@Cd_CFDest"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Same Nota delete as CFCliNota. The note is identified by Id_Nota only.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFForNota(string IdNota)
        {
            try
            {

                var query =
                @"DELETE FROM Nota Where Id_Nota = @Id_Nota";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  IdNota.ToSqlParameter("@Id_Nota"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        /// <summary>
        /// Identical to CFCliSede, deleting from CFSede by Cd_CF and Cd_CFSede.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFForSede(string CdCF, string CdCFSede)
        {
            try
            {

                var query =
                @"DELETE FROM CFSede Where Cd_CF = @Cd_CF AND Cd_CFSede = @Cd_CFSede";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                             CdCF.ToSqlParameter("@Cd_CF"),
                                             CdCFSede.ToSqlParameter("@Cd_CFSede"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Identical to CFCliStato. Both TipoCF and Cd_CFStato must match for a CFStato row to go.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFForStato(string tipoCF, string CdCFStato)
        {
            try
            {

                var query =
                @"DELETE FROM CFStato Where TipoCF = @TipoCF AND Cd_CFStato = @Cd_CFStato";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  tipoCF.ToSqlParameter("@TipoCF"),
                                                  CdCFStato.ToSqlParameter("@Cd_CFStato"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes top-level CFGruppo1 rows by Cd_CFGruppo1. The statement does not name CFGruppo2
        /// or CFGruppo3.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFGruppo1(string CdCFGruppo1)
        {
            try
            {

                var query =
                @"DELETE FROM CFGruppo1 Where Cd_CFGruppo1 = @Cd_CFGruppo1";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCFGruppo1.ToSqlParameter("@Cd_CFGruppo1"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Two-part key, as in CFClasse2. For example, ("G1", "X") leaves every other CFGruppo2 row
        /// under G1.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFGruppo2(string CdCFGruppo1, string CdCFGruppo2)
        {
            try
            {

                var query =
                @"DELETE FROM CFGruppo2 Where Cd_CFGruppo1 = @Cd_CFGruppo1 AND Cd_CFGruppo2 = @Cd_CFGruppo2";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCFGruppo1.ToSqlParameter("@Cd_CFGruppo1"),
                                                  CdCFGruppo2.ToSqlParameter("@Cd_CFGruppo2"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Three-part key mirroring CFClasse3. All of Cd_CFGruppo1, Cd_CFGruppo2 and Cd_CFGruppo3
        /// must equal the arguments.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFGruppo3(string CdCFGruppo1, string CdCFGruppo2, string CdCFGruppo3)
        {
            try
            {

                var query =
                @"DELETE FROM CFGruppo3 Where Cd_CFGruppo1 = @Cd_CFGruppo1 AND Cd_CFGruppo2 = @Cd_CFGruppo2 AND Cd_CFGruppo3 = @Cd_CFGruppo3";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                    CdCFGruppo1.ToSqlParameter("@Cd_CFGruppo1"),
                                                    CdCFGruppo2.ToSqlParameter("@Cd_CFGruppo2"),
                                                    CdCFGruppo3.ToSqlParameter("@Cd_CFGruppo3"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// A further route to the same CFDest delete as CFCliDest and CFForDest.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFPDest(string CdCF, string CdCFDest)
        {
            try
            {

                var query =
                @"DELETE FROM CFDest Where Cd_CF = @Cd_CF AND Cd_CFDest = @Cd_CFDest";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCF.ToSqlParameter("@Cd_CF"),
                                                  CdCFDest.ToSqlParameter("@Cd_CFDest"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        /// <summary>
        /// Also the same CFDest delete, by Cd_CF plus Cd_CFDest.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFSDest(string CdCF, string CdCFDest)
        {
            try
            {

                var query =
                @"DELETE FROM CFDest Where Cd_CF = @Cd_CF AND Cd_CFDest = @Cd_CFDest";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCF.ToSqlParameter("@Cd_CF"),
                                                  CdCFDest.ToSqlParameter("@Cd_CFDest"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes CFSettore rows by Cd_CFSettore. One statement, with no transaction.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFSettore(string CdCFSettore)
        {
            try
            {

                var query =
                @"DELETE FROM CFSettore Where Cd_CFSettore = @Cd_CFSettore";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCFSettore.ToSqlParameter("@Cd_CFSettore"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes CFZona rows by Cd_CFZona.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult CFZona(string CdCFZona)
        {
            try
            {

                var query =
                @"DELETE FROM CFZona Where Cd_CFZona = @Cd_CFZona";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdCFZona.ToSqlParameter("@Cd_CFZona"));


            }
            catch (Exception ex)
            {
                // As elsewhere, a failed delete still answers 200, with the message as its body.
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes DmsDocument rows by Id_DmsDocument, with the id given as string pk1. The SQL
        /// keywords are lowercase here, which SQL Server treats the same as uppercase.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DmsDocumentEx(string pk1)
        {
            try
            {

                var query =
                @"delete from DmsDocument where Id_DmsDocument = @Id_DmsDocument";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DmsDocument"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes DOAspBene rows by Cd_DOAspBene.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOAspBene(string CdDOAspBene)
        {
            try
            {

                var query =
                @"DELETE FROM DOAspBene Where Cd_DOAspBene = @Cd_DOAspBene";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdDOAspBene.ToSqlParameter("@Cd_DOAspBene"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Another route to the Nota delete by Id_Nota.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DONota(string IdNota)
        {
            try
            {

                var query =
                @"DELETE FROM Nota Where Id_Nota = @Id_Nota";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  IdNota.ToSqlParameter("@Id_Nota"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }



        [SmartRwRouteAttribute]
        public IHttpActionResult DOPorto(string CdDDOPorto)
        {
            try
            {

                var query =
                @"DELETE FROM DOPorto Where Cd_DOPorto = @Cd_DOPorto";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdDDOPorto.ToSqlParameter("@Cd_DOPorto"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes DOSped rows by Cd_DOSped. CdDDOSped is the name bound from the request.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOSped(string CdDDOSped)
        {
            try
            {

                var query =
                @"DELETE FROM DOSped Where Cd_DOSped = @Cd_DOSped";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdDDOSped.ToSqlParameter("@Cd_DOSped"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        
        /// <summary>
        /// Removes a document's SC rows and then its DoTes row, as one transaction. This and the
        /// three methods following the DDT action are the only transactional actions in the
        /// controller.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloAttivo(string pk1)
        {
            try
            {
                // SC rows are selected by the same Id_DoTes, so after success no SC row keeps
                // pointing at the removed document.
                var query =
                @"DELETE FROM SC Where Id_DoTes = @Id_DoTes";

                // Both deletes run in one transaction on the request's connection. If this
                // statement throws, control jumps to the catch and the DoTes delete below is never
                // attempted.
                ExecContext.GetDC(false).TransactionBegin();
                // GetDC(false) is called again for each step. The transaction begun above is
                // expected on the object it returns.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));

                // The same pk1 value is bound a second time as a fresh parameter for the second
                // statement.
                var query2 =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                // This runs as a separate ExecNonQuery call. When it throws, the catch rolls the
                // SC delete back and the caller receives the error text.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query2,
                                                  pk1.ToSqlParameter("@Id_DoTes"));
                // Reached only when both deletes returned without throwing. Committing makes the
                // SC and DoTes removals permanent together.
                ExecContext.GetDC(false).TransactionCommit();


            }
            catch (Exception ex)
            {
                // The null check limits the rollback to cases where a transaction is open, for
                // example not when TransactionBegin itself failed. A failing commit also lands
                // here.
                if (ExecContext.GetDC(false).Transaction != null) ExecContext.GetDC(false).TransactionRollback();
                // The caller gets the same message-or-"Error!" body as non-transactional actions,
                // after any rollback.
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            // Success body, sent only after the commit.
            return Ok("");
        }


        /// <summary>
        /// Deletes only the DoTes row. No SC statement runs and no transaction is opened, unlike
        /// DOTesCicloAttivo.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloAttivoDDT(string pk1)
        {
            try
            {
                
                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }



        /// <summary>
        /// Same two-step, transactional sequence as DOTesCicloAttivo: SC rows for the document
        /// first, then its DoTes row.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloAttivoFatture(string pk1)
        {
            try
            {
                // The SC statement must run first, inside the transaction, so that a DoTes failure
                // can undo it.
                var query =
                @"DELETE FROM SC Where Id_DoTes = @Id_DoTes";

                // Starts the transaction before either statement runs. Everything up to
                // TransactionCommit belongs to it.
                ExecContext.GetDC(false).TransactionBegin();
                // If this throws, the catch rolls back and the DoTes delete is never attempted.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));

                // The same Id_DoTes value selects the header row.
                var query2 =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                // A failure here rolls back the SC delete in the catch, so both tables stay
                // unchanged.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query2,
                                                  pk1.ToSqlParameter("@Id_DoTes"));
                // The commit comes last. Only after it are the two deletes made final.
                ExecContext.GetDC(false).TransactionCommit();


            }
            catch (Exception ex)
            {
                // Rollback is tried only when a transaction object exists.
                if (ExecContext.GetDC(false).Transaction != null) ExecContext.GetDC(false).TransactionRollback();
                // Error text after rollback, still inside a 200 response.
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            // An empty body means both statements and the commit completed.
            return Ok("");
        }

        /// <summary>
        /// Identical flow to DOTesCicloAttivoFatture: SC then DoTes, within one transaction.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloAttivoFattureAccompagnatorie(string pk1)
        {
            try
            {
                var query =
                @"DELETE FROM SC Where Id_DoTes = @Id_DoTes";

                // Opens the transaction that the catch may roll back.
                ExecContext.GetDC(false).TransactionBegin();
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));

                var query2 =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query2,
                                                  pk1.ToSqlParameter("@Id_DoTes"));
                // Both deletes succeeded; commit them together.
                ExecContext.GetDC(false).TransactionCommit();


            }
            catch (Exception ex)
            {
                // Undoes the SC delete when the DoTes delete or the commit failed.
                if (ExecContext.GetDC(false).Transaction != null) ExecContext.GetDC(false).TransactionRollback();
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Same transactional SC-then-DoTes sequence, here for credit notes.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloAttivoNoteAccredito(string pk1)
        {
            try
            {
                var query =
                @"DELETE FROM SC Where Id_DoTes = @Id_DoTes";

                // Transaction start. The following two ExecNonQuery calls are expected to run
                // inside it.
                ExecContext.GetDC(false).TransactionBegin();
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));

                var query2 =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query2,
                                                  pk1.ToSqlParameter("@Id_DoTes"));
                // Commit after both statements.
                ExecContext.GetDC(false).TransactionCommit();


            }
            catch (Exception ex)
            {
                // Rollback only when a transaction is open. The message is then returned.
                if (ExecContext.GetDC(false).Transaction != null) ExecContext.GetDC(false).TransactionRollback();
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Single DoTes delete with no SC step and no transaction.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloAttivoOrdini(string pk1)
        {
            try
            {
                
                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Single DoTes delete by Id_DoTes, like the Ordini action.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloAttivoResiMerce(string pk1)
        {
            try
            {
                
                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes only DoTes by Id_DoTes. None of the passive-cycle actions below touch SC or open
        /// a transaction.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloPassivo(string pk1)
        {
            try
            {
                
                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Single DoTes delete, keyed by the string pk1.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloPassivoBolleCarico(string pk1)
        {
            try
            {
                
                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        /// <summary>
        /// Unlike the active-cycle invoice action, this deletes only the DoTes row, with no SC
        /// delete and no transaction.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloPassivoFatture(string pk1)
        {
            try
            {
               
                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Single DoTes delete by Id_DoTes.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloPassivoOrdini(string pk1)
        {
            try
            {
                
                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Single DoTes delete by Id_DoTes.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloPassivoPreventivi(string pk1)
        {
            try
            {
                
                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }

        /// <summary>
        /// Single DoTes delete by Id_DoTes.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloPassivoRapportini(string pk1)
        {
            try
            {
                
                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Single DoTes delete by Id_DoTes.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTesCicloPassivoResiMerce(string pk1)
        {
            try
            {
                
                var query =
                @"DELETE FROM DoTes Where Id_DoTes = @Id_DoTes";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  pk1.ToSqlParameter("@Id_DoTes"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            // Success body whether or not a DoTes row matched.
            return Ok("");
        }

        /// <summary>
        /// Deletes DOTrasporto rows by Cd_DOTrasporto.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult DOTrasporto(string CdDOTrasporto)
        {
            try
            {

                var query =
                @"DELETE FROM DOTrasporto Where Cd_DOTrasporto = @Cd_DOTrasporto";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdDOTrasporto.ToSqlParameter("@Cd_DOTrasporto"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        [SmartRwRouteAttribute]
        public IHttpActionResult DOVettore(string CdNazione)
        {
            try
            {

                var query =
                @"DELETE FROM DOVettore Where Cd_DoVettore = @Cd_DoVettore";

                // Only DOVettore is affected. The Nazione table is not named in this statement.
                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdNazione.ToSqlParameter("@Cd_DoVettore"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes MG rows by Cd_MG. MGUbicazione rows with that Cd_MG are not named in this
        /// statement.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult MG(string CdMG)
        {
            try
            {

                var query =
                @"DELETE FROM MG Where Cd_MG = @Cd_MG";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdMG.ToSqlParameter("@Cd_MG"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }
        /// <summary>
        /// Deletes one MGUbicazione row keyed by Cd_MG and Cd_MGUbicazione. The same location code
        /// under another Cd_MG is kept.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult MGUbicazione(string CdMG, string CdMGUbicazione)
        {
            try
            {

                var query =
                @"DELETE FROM MGUbicazione Where Cd_MG = @Cd_MG AND Cd_MGUbicazione = @Cd_MGUbicazione";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                           CdMG.ToSqlParameter("@Cd_MG"),
                                           CdMGUbicazione.ToSqlParameter("@Cd_MGUbicazione"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes Nazione by Cd_Nazione. Provincia and Regione rows carry Cd_Nazione too, but this
        /// statement names only Nazione.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult Nazione(string CdNazione)
        {
            try
            {

                var query =
                @"DELETE FROM Nazione Where Cd_Nazione = @Cd_Nazione";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdNazione.ToSqlParameter("@Cd_Nazione"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// The general Nota route, running the same Id_Nota delete as the CF and DO note actions.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult Nota(string IdNota)
        {
            try
            {

                var query =
                @"DELETE FROM Nota Where Id_Nota = @Id_Nota";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  IdNota.ToSqlParameter("@Id_Nota"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        [SmartRwRouteAttribute]
        public IHttpActionResult Operatore(int IdOperatore)
        {
            try
            {

                var query =
                @"DELETE FROM Operatore Where Id_Operatore = @IdOperatore";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  IdOperatore.ToSqlParameter("@IdOperatore"));
                 

            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Runs exactly the same statement as Operatore. Only the route differs.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult OperatoreAll(int IdOperatore)
        {
            try
            {

                var query =
                @"DELETE FROM Operatore Where Id_Operatore = @IdOperatore";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  IdOperatore.ToSqlParameter("@IdOperatore"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes PG rows by Cd_PG.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult PG(string CdPG)
        {
            try
            {

                var query =
                @"DELETE FROM PG Where Cd_PG = @Cd_PG";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdPG.ToSqlParameter("@Cd_PG"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Provincia is keyed by country and province together. For example, ("IT", "MI") removes
        /// only MI under IT.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult Provincia(string CdNazione, string CdProvincia)
        {
            try
            {

                
                var query =
                @"DELETE FROM Provincia Where Cd_Nazione = @Cd_Nazione AND Cd_Provincia = @Cd_Provincia";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdNazione.ToSqlParameter("@Cd_Nazione"),
                                                  CdProvincia.ToSqlParameter("@Cd_Provincia"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Same two-part pattern as Provincia, matching Cd_Nazione and Cd_Regione on Regione.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult Regione(string CdNazione, string CdRegione)
        {
            try
            {

                
                var query =
                @"DELETE FROM Regione Where Cd_Nazione = @Cd_Nazione AND Cd_Regione = @Cd_Regione";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdNazione.ToSqlParameter("@Cd_Nazione"),
                                                  CdRegione.ToSqlParameter("@Cd_Regione"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes SL rows by Cd_SL.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult SL(string CdSL)
        {
            try
            {

                var query =
                @"DELETE FROM SL Where Cd_SL = @Cd_SL";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdSL.ToSqlParameter("@Cd_SL"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            return Ok("");
        }


        /// <summary>
        /// Deletes VL rows by Cd_VL, with the usual empty-or-message body.
        /// </summary>
        [SmartRwRouteAttribute]
        public IHttpActionResult VL(string CdVL)
        {
            try
            {

                var query =
                @"DELETE FROM VL Where Cd_VL = @Cd_VL";

                ExecContext.GetDC(false)
                             .SqlConnection
                             .ExecNonQuery(query,
                                                  CdVL.ToSqlParameter("@Cd_VL"));


            }
            catch (Exception ex)
            {
                return Ok(!string.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            // Success body for VL, sent even when no row matched.
            return Ok("");
        }


    }
}
