/*
 * Web API endpoints under Screen/CrudGPIstanzaAttivitaPush that read instance activity data for a
 * screen. One endpoint returns the rows of a stored procedure, typed by the nested result class.
 * The others query the data context directly, either for one activity with its CF and activity
 * descriptions or for a CF's default contact id. Each call reads through DC.Current and keeps no
 * state, so the calls need no order.
 */
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Tornenix.ERP.SCR.CrudGPIstanzaAttivitaPush
{
    [RoutePrefix("Screen/CrudGPIstanzaAttivitaPush")]
    public class CrudGPIstanzaAttivitaPushController : ApiControllerBase
    {
        /// <summary>
        /// Restituisce le attività dell'istanza
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GPPush_GetAttivita(int IdGPIstanzaAttivita, int IdOperatore)
        {
            // Both ids become SQL literals merged into the {0},{1} placeholders, so the procedure
            // gets the instance activity first and the operator second.
            var rsd = DC.Current.ExecuteQuery<GPPush_GetAttivitaResult>(
                "Exec asp_GPPush_GetAttivita {0},{1}".Merge(IdGPIstanzaAttivita.ToSqlLiteral(), IdOperatore.ToSqlLiteral())
            ).ToList();
            // ToList has already read every row before the response is built.
            return Ok(rsd);
        }

        /// <summary>
        /// Restituisce l'id di un contatto che può essere associato di default
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GetDefaultIdCFContatto(string cdCF)
        {
            int? rt = null;

            // Only a contact of type -1 for this CF counts as default, and only its id is
            // selected.
            var contatto = DC.Current.CFContatto.Where(w => w.Cd_CF == cdCF && w.Id_CFContattoTipo == -1).Select(cfContatto => new { cfContatto.Id_CFContatto }).FirstOrDefault();
            // With no such contact rt stays null, so the response carries null instead of an id.
            if (contatto != null)
                rt = contatto.Id_CFContatto;

            return Ok(rt);
        }

        /// <summary>
        /// Restituisce informazioni sull'attività di GP
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GPIstanzaAttivitaInfo(int IdGPIstanza, int IdGPIstanzaAttivita)
        {
            // Both joins are inner joins, so an activity whose CF or GPAttivita row is missing
            // gives no match, and FirstOrDefault then returns null.
            var rsd = DC.Current.GPIstanzaAttivita.Where(w => w.Id_GPIstanza == IdGPIstanza && w.Id_GPIstanzaAttivita == IdGPIstanzaAttivita)
                    .Join(DC.Current.CF, GP => GP.Cd_CF, CF => CF.Cd_CF, (GP, CF) => new { GP, CF })
                    .Join(DC.Current.GPAttivita, GP => GP.GP.Id_GPAttivita, GPA => GPA.Id_GPAttivita, (GP, GPA) => new { 
                        GP.GP.Id_GPIstanzaAttivita, 
                        GP.GP.Id_GPIstanza, 
                        GP.GP.DataInizio, 
                        GP.GP.DataFine, 
                        GP.CF.Cd_CF, 
                        Descrizione_CF = GP.CF.Descrizione,
                        Descrizione_Attivita = GPA.Descrizione,
                        GP.GP.Id_Operatore,
                        GP.GP.Id_CFContatto,
                        GP.GP.Cd_CFDest
                    }).FirstOrDefault();
            return Ok(rsd);
        }

        /// <summary>
        /// Row shape for asp_GPPush_GetAttivita; ExecuteQuery builds one instance per returned row.
        /// </summary>
        public class GPPush_GetAttivitaResult
        {
            public Boolean Sel;
            public Boolean Obbligatorio;
            public int Id_GPIstanza;
            public int Id_GPIstanzaAttivita_Parent;
            public Int32 Id_GPAttivita;
            public String DescrizioneAttivita;
            public Int32 Id_GPArea;
            public String Cd_CF;
            public String DescrizioneCF;
            public Int32 Id_CFContatto;
            public String DescrizioneContatto;
            public String Cd_CFDest;
            public String DescrizioneSO;
            public int Id_OperatoreIns;
            public string Cd_Operatore;
            /// <summary>
            /// Id_Operatore, DataFine and AlertMinutes are nullable; the other value-type fields
            /// have no null form.
            /// </summary>
            public int? Id_Operatore;
            public DateTime DataInizio;
            public DateTime? DataFine;
            public bool Chiuso;
            public System.Xml.Linq.XElement Attributi;
            public System.Xml.Linq.XElement NoteXML;
            public System.Xml.Linq.XElement ExtraInfo;
            public int? AlertMinutes;
            public String Cd_DoSottoCommessa;
            public bool ChiudiOrigine;
            public bool CopiaDMS;
        }
    }
}
