/*
 * Serves HTTP actions that each ask the database for a suggested new code by running one scalar
 * SQL function, dbo.afn_GetNewCode_ followed by the action's own name. Every action takes the same
 * path: it builds a one-column SELECT, runs it through DC.Current.ExecuteQuery<string>, takes the
 * first string with FirstOrDefault and wraps it in Ok. The controller keeps no state between
 * calls, and no action calls another. Actions with parameters need the parent codes as input, so a
 * caller must know those codes before asking for a child-level code.
 */
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Tornenix.Web.Security;

using Tornenix.ERP.DBM;

namespace Tornenix.ERP.API
{
    /// <summary>
    /// RoutePrefix puts every attribute-routed action of this class under api/v0/getnewcode.
    /// </summary>
    [RoutePrefix("api/v0/getnewcode")]
    public class GetNewCode_V0_Controller : ApiControllerBase
    {

        [SmartRwRoute]
        public IHttpActionResult ARClasse1()
        {
            // FirstOrDefault yields null both when the query returns no row and when the function
            // returns SQL NULL. Ok(null) still answers with status 200, so a caller cannot tell
            // these cases apart and must check for a null body.
            var newCode = Enumerable.FirstOrDefault
                            (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_ARClasse1()")
                            );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult ARClasse2(string cdARClasse1)
        {
            // cdARClasse1 is passed to ExecuteQuery as a separate argument that fills the {0}
            // slot, rather than being written into the SQL text by string concatenation.
            var newCode = Enumerable.FirstOrDefault
             (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_ARClasse2({0})", cdARClasse1)
             );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult ARClasse3(string cdARClasse1, string cdARClasse2)
        {
            // Arguments fill the placeholders by position, so cdARClasse1 goes to {0} and
            // cdARClasse2 to {1}. Swapping them in the call would hand each code to the wrong
            // parameter of the SQL function.
            var newCode = Enumerable.FirstOrDefault
                (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_ARClasse3({0}, {1})", cdARClasse1, cdARClasse2)
                );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult ARGruppo1()
        {
            var newCode = Enumerable.FirstOrDefault
                            (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_ARGruppo1()")
                            );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult ARGruppo2(string cdARGruppo1)
        {
            // This follows the same single-parent pattern as ARClasse2, with cdARGruppo1 as the
            // only value passed to SQL.
            var newCode = Enumerable.FirstOrDefault
             (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_ARGruppo2({0})", cdARGruppo1)
             );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult ARGruppo3(string cdARGruppo1, string cdARGruppo2)
        {
            // The two parent codes are again bound by position. The order must match the parameter
            // order of dbo.afn_GetNewCode_ARGruppo3.
            var newCode = Enumerable.FirstOrDefault
                (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_ARGruppo3({0}, {1})", cdARGruppo1, cdARGruppo2)
                );
            return Ok(newCode);
        }




        /// <summary>
        /// There are no arguments, so the function call has empty parentheses. The result is one
        /// row whose single unnamed column is read as a string.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult CFClasse1()
        {
            var newCode = Enumerable.FirstOrDefault
                            (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFClasse1()")
                            );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFClasse2(string cdCFClasse1)
        {
            var newCode = Enumerable.FirstOrDefault
             (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFClasse2({0})", cdCFClasse1)
             );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFClasse3(string cdCFClasse1, string cdCFClasse2)
        {
            var newCode = Enumerable.FirstOrDefault
                (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFClasse3({0}, {1})", cdCFClasse1, cdCFClasse2)
                );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFCli()
        {
            // This one-line form behaves exactly like the multi-line calls above; only the layout
            // differs.
            var newCode = Enumerable.FirstOrDefault(DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFCli()"));
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFFor()
        {
            var newCode = Enumerable.FirstOrDefault(DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFFor()"));
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFPCli()
        {
            var newCode = Enumerable.FirstOrDefault(DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFPCli()"));
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFPFor()
        {
            var newCode = Enumerable.FirstOrDefault(DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFPFor()"));
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFDest(string cdCF)
        {

            // cdCF goes to the query with no check in this method. An empty or unknown value
            // therefore reaches the SQL function unchanged, and whatever that function returns is
            // what the caller receives.
            var newCode = Enumerable.FirstOrDefault
                (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFDest({0})", cdCF)
                );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFGruppo1()
        {
            var newCode = Enumerable.FirstOrDefault
                            (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFGruppo1()")
                            );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFGruppo2(string cdCFGruppo1)
        {
            var newCode = Enumerable.FirstOrDefault
             (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFGruppo2({0})", cdCFGruppo1)
             );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFGruppo3(string cdCFGruppo1, string cdCFGruppo2)
        {
            var newCode = Enumerable.FirstOrDefault
                (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFGruppo3({0}, {1})", cdCFGruppo1, cdCFGruppo2)
                );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFSede(string cdCF)
        {

            // This uses the same single-argument pattern as CFDest, but calls a different
            // function, so the two actions can return different codes for the same cdCF.
            var newCode = Enumerable.FirstOrDefault
                (DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFSede({0})", cdCF)
                );
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFSettore()
        {
            var newCode = Enumerable.FirstOrDefault(DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFSettore()"));
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult CFZona()
        {
            var newCode = Enumerable.FirstOrDefault(DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_CFZona()"));
            return Ok(newCode);
        }




        [SmartRwRoute]
        public IHttpActionResult DOAspBene()
        {
            // Nothing in this action stores or reserves the returned code, so the value is only a
            // suggestion that reflects the database at the moment of the call.
            var newCode = Enumerable.FirstOrDefault(DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_DOAspBene()"));
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult DOPorto()
        {
            var newCode = Enumerable.FirstOrDefault(DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_DOPorto()"));
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult DOTrasporto()
        {
            var newCode = Enumerable.FirstOrDefault(DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_DOTrasporto()"));
            return Ok(newCode);
        }

        [SmartRwRoute]
        public IHttpActionResult DOVettore()
        {
            var newCode = Enumerable.FirstOrDefault(DC.Current.ExecuteQuery<string>("Select dbo.afn_GetNewCode_DOVettore()"));
            // The returned string is the raw value from SQL, passed on without trimming, padding
            // or any other formatting.
            return Ok(newCode);
        }
    }
}
