/*
 * Exposes one read route listing, for a given manager operator, which activity belongs to which
 * process instance and which operator it is assigned to. Only callers whose web role is Admin or
 * Manager get rows, and any other role gets an empty list.
 */
using System.Data;
using System.Linq;
using System.Web.Http;

using Tornenix.ADB;
using Tornenix.ERP.DBM;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.SCR.CrudGPIstanzaProcessi
{
    [RoutePrefix("Screen/CrudGPIstanzaProcessi")]
    public class CrudGPIstanzaProcessiController : ApiControllerBase
    {
        [SmartRwRoute]
        public IHttpActionResult AttivitaMapForUsersIstProcessi(int Id_Operatore)
        {
            // Starting from an empty queryable means roles outside both branches still return an
            // empty result rather than null.
            IQueryable<AttivitaMapIstProcessi> ret = Enumerable.Empty<AttivitaMapIstProcessi>().AsQueryable();

            if (GS.User.WebRole == WebRole.Admin)
            {
                //Mostro le attività dove il manager che seleziona è manager dell'attività dell'operatore giusto sia che è Admin, sia che è Manager
                ret = DC.Current.GPIstanzaAttivitaEx_Managers.Where(x => x.Id_Operatore_Manager == Id_Operatore).Select(GP => new AttivitaMapIstProcessi()
                {
                    Id_GPIstanzaAttivita = GP.Id_GPIstanzaAttivita,
                    Id_GPIstanza = GP.Id_GPIstanza,
                    Id_Operatore = GP.Id_Operatore
                });
            }
            else if (GS.User.WebRole == WebRole.Manager)
            {
                // This branch uses the same filter and projection as the Admin branch, so the
                // caller's role only decides whether the query is built, not what it returns.
                ret = DC.Current.GPIstanzaAttivitaEx_Managers.Where(x => x.Id_Operatore_Manager == Id_Operatore).Select(GP => new AttivitaMapIstProcessi()
                {
                    Id_GPIstanzaAttivita = GP.Id_GPIstanzaAttivita,
                    Id_GPIstanza = GP.Id_GPIstanza,
                    Id_Operatore = GP.Id_Operatore
                });
            }

            return Ok(ret);
        }

        /// <summary>
        /// Shape of each returned row, with public fields for the activity id, its process instance
        /// id and the assigned operator.
        /// </summary>
        public class AttivitaMapIstProcessi
        {
            public int Id_GPIstanzaAttivita;
            public int Id_GPIstanza;
            public int Id_Operatore;
        }
    }
}
