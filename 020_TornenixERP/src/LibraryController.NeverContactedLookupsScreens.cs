/*
 * Web API actions that return counts, lookup lists and screen menus, each as an Ok result. The
 * never-contacted count picks one of three data sources and filters by the caller's role and the
 * optional agent code. The lookup actions query tables or run SQL built from formatted arguments.
 * Two actions walk the site folders for Manifest.json files, turn each physical folder into an
 * app-relative path, and keep only the items whose show flag is set. No action keeps state between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Compilation;
using System.Web.Http;
using System.Web.UI;
using Tornenix.ADB;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;

namespace Tornenix.ERP
{
    public partial class LibraryController : ApiControllerBase
    {
        [SmartRwRoute]
        public IHttpActionResult ClientiMaiContattati(int substractMonths, string Cd_Agente = null)
        {
            // The argument is added as given, so a negative value looks back: -6 on 15 March
            // yields 15 September of the year before. A positive value gives a future date.
            DateTime minDate = DateTime.Now.AddMonths(substractMonths);

            // This branch runs only when the caller has the AgenteArea role and asks about itself,
            // meaning the code passed in equals its own operator id as text. It reads the
            // area-manager source and counts only rows whose Contattato is 0.
            if (!Cd_Agente.IsNullOrEmpty() && GS.User.WebRole == WebRole.AgenteArea && Cd_Agente != null && GS.User.IdOperatore.ToString() == Cd_Agente)
            {
                // The projection before Count keeps the row count the same, so the result is the
                // number of matching rows.
                var ownNeverContacted = DC.Current.GPNonContattatiForAreaManagerEx(minDate)
                        .Where(x => x.Id_Operatore.ToString() == Cd_Agente && x.Contattato == 0)
                        .Select(GpNon => new { GpNon.Id_Operatore })
                        .Count();

                return Ok(new infosProperty { Attivita = "clientiMaiContattati", Partial = ownNeverContacted });
            }

            // With no agent code, every row that has an agent is counted, whatever the caller's
            // role.
            if (Cd_Agente.IsNullOrEmpty())
            {
                var allNeverContacted = DC.Current.GPNonContattatiEx(minDate)
                    .Where(x => x.Cd_Agente != null)
                    .Select(gp => new { gp.Cd_Agente, gp.Cd_CF })
                        .Count();

                return Ok(new infosProperty { Attivita = "clientiMaiConttati", Partial = allNeverContacted });
            }

            // This is reached when a code is given but the first branch did not apply, for example
            // another role or a different operator's code. Rows are counted for that agent code
            // only.
            var agentNeverContacted = DC.Current.GPNonContattatiEx(minDate)
                .Where(x => x.Cd_Agente != null && x.Cd_Agente == Cd_Agente)
                .Select(gp => new { gp.Cd_Agente, gp.Cd_CF })
                    .Count();

            return Ok(new infosProperty { Attivita = "clientiMaiConttati", Partial = agentNeverContacted });
        }

        [SmartRwRoute]
        public IHttpActionResult GetGPModelloAttivita(int idGPModello = 0)
        {
            // The default of 0 is passed straight into the filter, so a call without an id matches
            // only models stored with id 0.
            var addGP = DC.Current.GPModelloAttivita.Where(w => w.Id_GPModello == idGPModello);
            // Only activities flagged as closing take part, so the join drops model steps whose
            // destination is not a closing activity.
            var addGP1 = DC.Current.GPAttivita.Where(w => w.Chiusura == true);
            var x = addGP.Join(addGP1, ma => ma.Id_GPAttivita_Dest, at => at.Id_GPAttivita,
               (ma, at) => new {at.Id_GPAttivita, at.Descrizione, at.Chiusura, at.Obsoleto});
            // Distinct removes repeats when several steps of the model lead to the same closing
            // activity.
            return this.Ok(x.Distinct());
        } // GetGPModelloAttivita
        [SmartRwRoute]
        public IHttpActionResult GetOrsGPArea()
        {
            // The current operator's id is written into the call to the orsGPArea table function,
            // so the areas returned depend on the caller. They are sorted by area id.
            string sql = "Select GPArea.Id_GPArea, GPArea.Descrizione From GPArea join orsGPArea(" + GS.User.IdOperatore.ToString() + ") orsGPArea on GPArea.Id_GPArea = orsGPArea.Id_GPArea Order by GPArea.Id_GPArea";

            // ExecuteQuery maps the result columns onto OrsGPArea by name, and ToList runs the
            // query before the response is built.
            return Ok(DC.Current.ExecuteQuery<OrsGPArea>(sql).ToList());
        }
        [SmartRwRoute]
        public IHttpActionResult GetGPModello(int idGPArea)
        {
            var addGP = DC.Current.GPModello.Where(w => w.Id_GPArea == idGPArea);
            var x = addGP.Select(m => new { m.Id_GPArea, m.Id_GPModello, m.Descrizione, m.Obsoleto });
            return this.Ok(x);
        } // GetGPModello
        [SmartRwRoute]
        public IHttpActionResult test_DatiExQuery(int idOperatore, string cdAgente = null)
        {
            // Both arguments go through ToSqlLiteral before Merge fills the {0} and {1}
            // placeholders, and the function's rows are mapped onto parameters.
            var r = DC.Current.ExecuteQuery<parameters>(@"Select * From SC_GetCFCliCrediti({0},{1})".Merge(idOperatore.ToSqlLiteral(), cdAgente.ToSqlLiteral())).ToList();
            return this.Ok(r);
        }

        [SmartRwRoute]
        public IHttpActionResult GPPush_GetAttivita(int IdGPIstanzaAttivita, int IdOperatore)
        {
            // The stored procedure gets the activity-instance id first and the operator id second,
            // and its rows are mapped onto GPPush_GetAttivitaResult.
            var r = DC.Current.ExecuteQuery<GPPush_GetAttivitaResult>(@"Exec asp_GPPush_GetAttivita {0},{1}".Merge(IdGPIstanzaAttivita.ToSqlLiteral(), IdOperatore.ToSqlLiteral())).ToList();
            return this.Ok(r);
        }

        [SmartRwRoute]
        public IHttpActionResult GetProvinciaNazioneFromCAP(int Id_CAP)
        {
            // FirstOrDefault returns null when no CAP has this id, so the response then has an
            // empty body rather than an error.
            var r = DC.Current.CAP
                    .Where(c =>  c.Id_CAP  == Id_CAP)
                    .Select(c => new { c.CAP1, c.Descrizione, c.Cd_Provincia, c.Cd_Nazione })
                    .FirstOrDefault();
            return this.Ok(r);
        }

        [SmartRwRoute]
        public IHttpActionResult GetXScreenList()
        {
            // Ignoring missing members lets a manifest carry fields that the Manifest type does
            // not declare.
            var jo = new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Ignore };

            var screenList = new List<ScreenItem>();
            var screenPath = HttpContext.Current.Server.MapPath("~/Elements/Factory/Screens");

            if (Directory.Exists(screenPath))
            {
                // search for all the manifests.
                var manifestFileList = Directory.EnumerateFiles(screenPath, "Manifest.json", SearchOption.AllDirectories);
                foreach (var filePath in manifestFileList)
                {
                    var manifestTxt = File.ReadAllText(filePath);
                    // The web root is replaced with "~/" and backslashes become slashes, which
                    // turns the folder into an app-relative path. Its last segment is then taken
                    // as the screen name.
                    var screenDirPath = Path.GetDirectoryName(filePath).Replace(TelsaVel.Configuration.WebRootPath,"~/").Replace(@"\", "/");

                    var manifest = JsonConvert.DeserializeObject<Manifest>(manifestTxt, jo);
                    // leggi gli attributi della sezione item del manifest se show è true.
                    if (manifest.item != null)
                    {
                        var item = manifest.item;
                        if (item.show)
                        {
                            var screenName = Path.GetFileName(screenDirPath);
                            // imposto il nome del file da html che è nel manifest, oppure lascio il nome della cartella che è il nome della screen (facilita manut.).
                            var screenDesc = (!item.text.IsNullOrEmpty()) ? item.text : screenName;
                            // imposto il tipo della screen in base alla cartella presente tra i path della screen.
                            var screenKind = filePath.ContainsIcIc(@"\Grid") ? ScreenKind.Grid : filePath.ContainsIcIc(@"\Crud") ? ScreenKind.Crud : ScreenKind.Other;

                            var screenItem = new ScreenItem
                            {
                                screenName = screenName,
                                screenDesc = screenDesc,
                                screenKind = screenKind
                            };

                            screenList.Add(screenItem);
                        }
                    }
                }

            }
            return this.Ok(screenList);
        }

        [SmartRwRoute]
        public IHttpActionResult GetCustomScreens()
        {
            var jo = new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Ignore };

            var manifestList = new List<ManifestItem>();
            var customPath = HttpContext.Current.Server.MapPath("~/Elements");

            if (Directory.Exists(customPath))
            {
                // search for all the manifests.
                var manifestFileList = Directory.EnumerateFiles(customPath, "Manifest.json", SearchOption.AllDirectories);
                foreach (var filePath in manifestFileList)
                {
                    // prendo solo le screen custom: quelle generate vengono gestite con il manifest _screens.
                    if (filePath.ContainsIcIc(@"\Elements\Custom"))
                    {
                        var manifestTxt = File.ReadAllText(filePath);
                        var customPartialPath = Path.GetDirectoryName(filePath).Replace(TelsaVel.Configuration.WebRootPath,"~/").Replace(@"\", "/");

                        var manifest = JsonConvert.DeserializeObject<Manifest>(manifestTxt, jo);
                        // leggi gli attributi della sezione item del manifest se show è true.
                        if (manifest?.item != null)
                        {
                            var item = manifest.item;
                            if (item.show)
                            {
                                // correct href path.
                                if(!item.href.IsNullOrEmpty()) item.href = VirtualPathUtility.Combine(customPartialPath + "/", item.href);
                                // correct icon path.
                                if (!item.icon.IsNullOrEmpty()) item.icon = VirtualPathUtility.Combine(customPartialPath + "/", item.icon);

                                // aggiungo alla raccolta degli item di menu.
                                manifestList.Add(item);
                            }
                        }
                    }
                }

            }
            return this.Ok(manifestList);
        }
    }
}
