/*
 * Web API actions on a partial controller that read and update ERP tables through the shared
 * DC.Current data context. They close a process activity instance, look up fields of document
 * types and document headers, convert a potential counterparty, list the document types a
 * counterparty may start, and build turnover and item rankings. Most actions run one query and
 * wrap the result in Ok, so a missing row gives a successful response with null content rather
 * than a not-found status. Ranking actions append the lists for each requested flag into one list,
 * in a fixed order.
 */
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP
{
    public partial class LibraryController : ApiControllerBase
    {
        #region GP

        [SmartRwRoute]
        public IHttpActionResult SegnaEseguita_Remote(int Id_GPIstanzaAttivita, int Id_GPIstanza, bool setDataFine)
        {
            // The activity is closed in both branches; setDataFine only decides whether DataFine
            // is also stamped with the database server's current time. Both keys must match, so an
            // activity id paired with a different instance id updates zero rows.
            int rows;
            string message = "";
            if(setDataFine)
            {
                rows = DC.Current.SqlConnection.ExecNonQuery("UPDATE GPIstanzaAttivita SET Chiuso = 1, DataFine = GetDate() WHERE Id_GPIstanzaAttivita = @Id_GPIstanzaAttivita AND Id_GPIstanza = @Id_GPIstanza",
                    Id_GPIstanzaAttivita.ToSqlParameter("@Id_GPIstanzaAttivita"),
                    Id_GPIstanza.ToSqlParameter("@Id_GPIstanza"));
            }
            else
                rows = DC.Current.SqlConnection.ExecNonQuery("UPDATE GPIstanzaAttivita SET Chiuso = 1 WHERE Id_GPIstanzaAttivita = @Id_GPIstanzaAttivita AND Id_GPIstanza = @Id_GPIstanza",
                    Id_GPIstanzaAttivita.ToSqlParameter("@Id_GPIstanzaAttivita"),
                    Id_GPIstanza.ToSqlParameter("@Id_GPIstanza"));

            // Failure is reported as a non-empty message inside a successful response, not as an
            // error status, so callers must treat an empty string as success.
            if (rows <= 0)
            {
                message = "Non è stato possibile eseguire l'aggiornamento";
            }
            return Ok(message);
        }

        [SmartRwRoute]
        public IHttpActionResult Get_CreateDoAllowForAttivita(int IdGPAttivita)
        {
            // Returns the activity's document code and its creation setting, or null content when
            // the activity id does not exist.
            var item = DC.Current.GPAttivita
                .Where(e => e.Id_GPAttivita == IdGPAttivita)
                .Select(gp => new { gp.Act_Cd_DO, gp.Act_DO_Crea }).FirstOrDefault();

            return Ok(item);
        }
        #endregion
        #region Documenti

        [SmartRwRoute]
        public IHttpActionResult GetDoInfos(string Cd_Do)
        {
            // Yields whether the document type is for customers or suppliers and its document
            // kind, or null content for an unknown code.
            var item = DC.Current.DO
                .Where(e => e.Cd_DO == Cd_Do)
                .Select(gp => new { 
            gp.CliFor
            , TipoDocumento = gp.TipoDocumento})
                .FirstOrDefault();

            return Ok(item);
        }
        [SmartRwRoute]
        public IHttpActionResult GetDotesInfos(int Id_DOTes)
        {
            // Header fields for one document id, or null content when the id does not exist.
            var item = DC.Current.DOTes
                .Where(e => e.Id_DOTes == Id_DOTes)
                .Select(gp => new {
                    gp.NumeroDoc,
                    gp.DataDoc,
                    gp.Cd_DO
                })
                .FirstOrDefault();

            return Ok(item);
        }
        #endregion

        #region UtilityCustomer360
        [SmartRwRoute]
        public IHttpActionResult CFPotenzialeToCF(string cdCF, string newCd_CF = "")
        {
            // The conversion is left entirely to the data context method; an omitted new code
            // reaches it as an empty string.
            var to = DC.Current.AspCFPotenzialeToCF(cdCF, newCd_CF);

            return Ok(to);
        }
        

        [SmartRwRoute]
        public IHttpActionResult Exists_CdCF(string cdCF)
        {
            // Answers true or false only and does not say which table row matched.
            var to = Tornenix.ERP.DBM.DC.Current.CF.Any(w => w.Cd_CF == cdCF);

            return Ok(to);
        }
        #endregion

        #region Widget 360

        [SmartRwRoute]
        public IHttpActionResult GetDoAndCfInfos(string Cd_Do)
        {
            // Same query and result shape as GetDoInfos.
            var item = DC.Current.DO
                .Where(e => e.Cd_DO == Cd_Do)
                .Select(gp => new {
                    gp.CliFor
                    ,
                    TipoDocumento = gp.TipoDocumento
                })
                .FirstOrDefault();

            return Ok(item);
        }
        [SmartRwRoute]
        public IHttpActionResult WidgetNuovoDocumento(string cdCF = "")
        {
            // An empty code returns an empty sequence with the same fields as the normal result,
            // so the client always receives the same shape.
            if (cdCF.Length == 0)
            {
                var L_NuovoDoc0 = DC.Current.DO
                    .Where(w => false)
                    .Select(doc => new
                    {
                        TipoDocumento = doc.TipoDocumento,
                        CodiceDoc = doc.Cd_DO,
                        DescrizioneTipoDoc = doc.Descrizione
                    });

                return Ok(L_NuovoDoc0);
            }

            // Only the first character of the code picks the filter: "S" selects document types
            // with CliFor "F" and "P" selects CliFor "C", and in both cases only document kind "P"
            // is offered.
            string potenzialeCliOFor = "";
            if (cdCF.Substring(0, 1) == "S")
            {
                potenzialeCliOFor = "F";
            }

            if (cdCF.Substring(0, 1) == "P")
            {
                potenzialeCliOFor = "C";
            }

            // Any other first character is used as CliFor itself, so "C001" matches document types
            // with CliFor "C" and kind "O" or "P". Ordering by kind lists "O" before "P".
            var L_NuovoDoc = DC.Current.DO
                .Where(
                w => 
                (cdCF.Substring(0, 1) == "S" || cdCF.Substring(0, 1) == "P"
                ? w.CliFor == potenzialeCliOFor && w.TipoDocumento == "P"
                : w.CliFor == cdCF.Substring(0, 1) && (w.TipoDocumento == "O" || w.TipoDocumento == "P")))
                // Primo filtro
                //partendo da DO
                .Select(doc => new {
                    TipoDocumento = doc.TipoDocumento,
                    CodiceDoc = doc.Cd_DO,
                    DescrizioneTipoDoc = doc.Descrizione
                })
                .OrderBy(o => o.TipoDocumento);

                return Ok(L_NuovoDoc);

        }
            #endregion
            #region TopFunctions
            [SmartRwRoute]
        public IHttpActionResult TopCFFatturato(int year, bool forCustomer, bool forSupplier )
        {
            // Each flag adds at most five rows and customers come before suppliers. With both
            // flags false the list is empty. Each row keeps its CliFor value so a mixed list can
            // be split again.
            List<object> lista = new List<object>();
            if (forCustomer)
            {
                lista.AddRange(miglioriCF(year, 5, "C"));
            }
            if (forSupplier)
            {
                lista.AddRange(miglioriCF(year, 5, "F"));
            }
            return Ok(lista);
        }

        /// <summary>
        /// The top customers (cliFor "C") or suppliers ("F") by turnover in year anno: the lines of
        /// their executive documents, summed as the item rankings sum them (gifts left out, sign of
        /// the document type).
        /// </summary>
        private static List<object> miglioriCF(int anno, int top, string cliFor)
        {
            // DO supplies the sign applied to each line's total, and DOTes supplies the
            // counterparty, document year and executive flag. Documents that are not executive are
            // left out.
            var righe = from dor in DC.Current.DORig
                        join dot in DC.Current.DO on dor.Cd_DO equals dot.Cd_DO
                        join tes in DC.Current.DOTes on dor.Id_DOTes equals tes.Id_DOTes
                        where tes.CliFor == cliFor && tes.DataDoc.Year == anno && tes.Esecutivo == true
                        select new { tes.Cd_CF, Descrizione = tes.Ref_CF.Descrizione, dor.Omaggio, dor.PrezzoTotaleE, dot.SegnoFatturato };

            // Lines are grouped by counterparty code and description and their signed totals are
            // summed. For example, a line of 100 with sign 1 and a line of 30 with sign -1 give
            // 70. The list is sorted high to low before top rows are taken, and ties come in no
            // set order.
            return righe.GroupBy(r => new { r.Cd_CF, r.Descrizione })
                .Select(g => new
                {
                    CliFor = cliFor,
                    g.Key.Cd_CF,
                    g.Key.Descrizione,
                    Fatturato = g.Sum(s => s.Omaggio == 2 || s.Omaggio == 3 ? 0 : s.PrezzoTotaleE * s.SegnoFatturato)
                })
                .OrderByDescending(o => o.Fatturato).Take(top).AsEnumerable().ToList<object>();
        }

        [SmartRwRoute]
        public IHttpActionResult TopItemsListRemote(int year, bool forCustomer, bool forSupplier, bool forMonthCustomer, int month, string cdCF = "")
        {
            // Customer and supplier rankings hold up to five items each and the monthly customer
            // ranking up to three. All three use the same cdCF and are appended in that order.
            List<object> lista = new List<object>();
            if(forCustomer)
            {
                lista.AddRange(miglioriArticoliCliente(year, cdCF, 5));
            }
            if (forSupplier)
            {
                lista.AddRange(miglioriArticoliFornitore(year, cdCF, 5));
            }
            if (forMonthCustomer)
            {
                lista.AddRange(miglioriArticoliClientePerMese(year, month, cdCF, 3));
            }

            return Ok(lista);
        }

        [SmartRwRoute]
        public IHttpActionResult TopItemsListRemoteAll(int year, int month, string cdCF = "")
        {
            // Unlike the other rankings, this action takes no flags, passes no row limit and
            // returns a typed list.
            List<TopItemsListRemoteAllComp> lista = new List<TopItemsListRemoteAllComp>();
                lista.AddRange(miglioriArticoliClientePerMeseAll(year, month, cdCF));

            return Ok(lista);
        }
        #endregion
    }
}
