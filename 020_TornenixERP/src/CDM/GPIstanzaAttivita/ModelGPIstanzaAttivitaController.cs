/*
 * Serves Web API endpoints for activity instances of a process instance: listing the children of a
 * parent activity, building a note list, pushing new activities with a notification mail, and the
 * default load, save and delete over Model. The push copies the incoming rows into a
 * connection-local temp table, asks a SQL function for a statement that uses that table, and runs
 * it on the same open connection. It then compares the children now under the parent with the
 * caller's previous children to find the new IDs, and mails each row's assigned operator. Save and
 * both deletes share one private helper that checks every entity's change action before Model.Save
 * and can reload afterwards.
 */
#pragma warning disable RCS1036 // Remove unnecessary blank line.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Newtonsoft.Json.Linq;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.DBM;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.GPIstanzaAttivita
{
    [RoutePrefix("Model/GPIstanzaAttivita")]
    public class ModelGPIstanzaAttivitaController : ModelControllerBase
    {
        /// <summary>
        /// Projects each activity instance whose parent is the given ID to its instance ID and
        /// activity type. The query goes to Ok without ToList, so it is not materialized here.
        /// PushAttivitaRemote builds the same projection to list children after a push.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult AssociateParentIdToChild(int Id_GPIstanzaAttivita_Parent)
        {
            var query = DC.Current.GPIstanzaAttivita.Where(x => x.Id_GPIstanzaAttivita_Parent== Id_GPIstanzaAttivita_Parent).Select(row => new AssociateParentIdToChildResult
            {
                Id_GPIstanzaAttivi = row.Id_GPIstanzaAttivita,
                Id_GPAttivita = row.Id_GPAttivita
            });
            return Ok(query); 
        }
        /// <summary>
        /// Returns one entry per note type used by GPIstanzaAttivita, each with empty text and
        /// sorted by description. A synthetic "Principali" entry carrying note_gpistanza is placed
        /// in front of them.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult LoadNote(int id_gpistanza, int id_gpistanzaattivita, string note_gpistanza)
        {
            {
                //Attivita
                List<Note> noteGpistanza = new List<Note>();
                DC.Current.Nota.Where(e => e.UsedBy == "GPIstanzaAttivita").OrderBy(el => el.Descrizione).ForEach(tipoNota =>
                {
                    // The list starts empty, so a match happens only if the query yields the same
                    // Id_Nota twice. In that case the entry keeps its single slot and takes the
                    // later code and description.
                    Note nota = noteGpistanza.FirstOrDefault(nota => nota.Id_Nota == tipoNota.Id_Nota);

                    if (nota == null)
                    {
                        noteGpistanza.Add(new Note()
                        {
                            Id_GPIstanza = id_gpistanza,
                            Id_GPIstanzaAttivita = id_gpistanzaattivita,
                            Id_Nota = tipoNota.Id_Nota,
                            Nota = "",
                            Cd_Nota = tipoNota.Cd_Nota,
                            Descrizione = tipoNota.Descrizione
                        });
                    }
                    else
                    {
                        nota.Cd_Nota = tipoNota.Cd_Nota;
                        nota.Descrizione = tipoNota.Descrizione;
                    }

                });

                //Correzione save note..perchè non arriva tutte le note ma solo quelle valorizzate

                noteGpistanza = noteGpistanza.OrderBy(el => el.Descrizione).ToList();

                // Inserted after sorting, so it stays first whatever its description. Example:
                // types "B" and "A" give Principali (Id_Nota 0, text note_gpistanza), then A, then
                // B.
                noteGpistanza.Insert(0,new Note()
                {
                    Id_GPIstanza = id_gpistanza,
                    Id_GPIstanzaAttivita =id_gpistanzaattivita,
                    Id_Nota=0,
                    Nota = note_gpistanza,
                    Cd_Nota = "",
                    Descrizione = "Principali",
                });


                return Ok(noteGpistanza);
            }


        }
        /// <summary>
        /// Row shape of the list that PushAttivitaRemote bulk-copies into the temp table. That
        /// method also reads Id_GPAttivita, Id_Operatore, Id_GPIstanza, Cd_CF, Id_CFContatto,
        /// Id_OperatoreIns and DataInizio for the mail, and the first row's
        /// Id_GPIstanzaAttivita_Parent.
        /// </summary>
        public class GPPush_GetAttivitaResult
        {
            public int ID { get; set; }
            public bool Sel { get; set; }
            public bool Obbligatorio { get; set; }
            public int Id_GPIstanza{ get; set; }
            public int Id_GPIstanzaAttivita_Parent { get; set; }
            public int Id_GPAttivita { get; set; }
            public string DescrizioneAttivita { get; set; }
            public int Id_GPArea { get; set; }
            public string Cd_CF { get; set; }
            public string DescrizioneCF { get; set; }
            public int Id_CFContatto { get; set; }
            public string DescrizioneContatto { get; set; }
            public string Cd_CFDest { get; set; }
            public string DescrizioneSO { get; set; }
            public int Id_OperatoreIns { get; set; }
            public string Cd_Operatore { get; set; }
            public int? Id_Operatore { get; set; }
            public DateTime DataInizio { get; set; }
            public DateTime? DataFine { get; set; }
            public bool Chiuso { get; set; }
            public XElement Attributi { get; set; }
            public XElement NoteXML { get; set; }
            public XElement ExtraInfo { get; set; }
            public int? AlertMinutes { get; set; }
            public string Cd_DoSottoCommessa { get; set; }
            public bool ChiudiOrigine { get; set; }
            public bool CopiaDMS { get; set; }
        }

        /// <summary>
        /// Receives the single column of the query that fetches the generated statement. LINQ to
        /// SQL's ExecuteQuery maps result columns by name, so col1 must match the alias in that
        /// SELECT.
        /// </summary>
        private class tmpStmt
        {
            public string col1;
        }

        /// <summary>
        /// AttivitaChild lists the parent's children before the push. Any child present afterwards
        /// and not in that list counts as new. Returns the new child ID matched for the last row,
        /// or 0 when the SQL function returned no row.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult PushAttivitaRemote(List<GPPush_GetAttivitaResult> list, List<AssociateParentIdToChildResult> AttivitaChild=null)
        {
            // Overwritten for every row of the list, so only the last row's match is returned.
            int NewIDParenGPIstanzaAttivita = 0;
            // The '#' prefix makes this a local temp table, visible only to the session that
            // created it. That is why the copy, the statement lookup and its execution all go
            // through dc.
            string mytmpTable = "#TmpPush";
            using (DC dc = DC.CreateRw(true))
            {
                // Opened up front so the same session, and with it the temp table, lasts across
                // the bulk copy and the two commands that follow.
                dc.SqlConnection.OpenIfClosed();
                dc.SqlConnection.BulkCopyToTempTable(list, mytmpTable);

                // The SQL function receives the temp table name and returns SQL text.
                // FirstOrDefault yields null when no row comes back.
                tmpStmt res = dc.ExecuteQuery<tmpStmt>($"Select col1 = dbo.afn_GPPush_GetStmt('{mytmpTable}')").FirstOrDefault();

                if (res != null)
                {
                    // Runs the generated text on dc's connection, where the temp table still
                    // exists.
                    dc.ExecuteCommand(res.col1);

                    // Re-reads the children through DC.Current rather than dc, using the first
                    // row's parent ID for the whole list.
                    List<AssociateParentIdToChildResult> Newchild = DC.Current.GPIstanzaAttivita.Where(x => x.Id_GPIstanzaAttivita_Parent == list[0].Id_GPIstanzaAttivita_Parent).Select(row => new AssociateParentIdToChildResult
                    {
                        Id_GPIstanzaAttivi = row.Id_GPIstanzaAttivita,
                        Id_GPAttivita = row.Id_GPAttivita
                    }).ToList();

                  
                    // A null AttivitaChild becomes an empty list, so every current child counts as
                    // new.
                    List<AssociateParentIdToChildResult> Oldchild = AttivitaChild ?? new List<AssociateParentIdToChildResult>();
                    ProductComparer pc = new ProductComparer();
                    // ProductComparer compares only Id_GPIstanzaAttivi, so activity type plays no
                    // part. Example: old {10}, current {10, 11, 12} gives {11, 12}. Except is
                    // deferred and is re-evaluated on each use inside the loop.
                    var diff_child=  Newchild.Except(Oldchild, pc);

                    foreach (GPPush_GetAttivitaResult listChild in list)
                    {
                       // Takes the first new child whose activity type equals this row's. Example:
                       // rows of types 5 and 7 against new children 11 (type 5) and 12 (type 7)
                       // yield 11, then 12. Two rows of the same type get the same child.
                       var id_attivita_child= diff_child.Where(x => x.Id_GPAttivita == listChild.Id_GPAttivita).FirstOrDefault().Id_GPIstanzaAttivi;
                        NewIDParenGPIstanzaAttivita = id_attivita_child;
                        //SendMail

                        string sender_email = "";
                        List<string> emailTo = new List<string>();
                        List<string> emailCC = new List<string>();
                        List<string> emailCCSender = new List<string>();

                        // A mail is sent only when the row's assigned operator has a non-null
                        // Email; otherwise the row is passed over without a mail.
                        sender_email = DC.Current.Operatore.Where(x => x.Id_Operatore == listChild.Id_Operatore && x.Email != null).Select(row => new { Email = row.Email }).FirstOrDefault()?.Email;

                        if (sender_email != null)
                        {
                            emailTo.Add(sender_email);

                            int? id_gpmodello = 0;
                            int? id_gparea = 0;

                            if (DC.Current.GPIstanza.Where(x=>x.Id_GPIstanza==listChild.Id_GPIstanza).FirstOrDefault()!= null)
                            {
                                id_gpmodello = DC.Current.GPIstanza.Where(x => x.Id_GPIstanza == listChild.Id_GPIstanza).FirstOrDefault().Id_GPModello;
                            }
                            // Falls back to 0 when the process instance is not found. The area
                            // lookup at 186 then gives an empty name unless an area with ID 0
                            // exists.
                            id_gparea = DC.Current.GPIstanza.Where(x => x.Id_GPIstanza == listChild.Id_GPIstanza).FirstOrDefault()!=null? DC.Current.GPIstanza.Where(x => x.Id_GPIstanza == listChild.Id_GPIstanza).FirstOrDefault().Id_GPArea: 0;

                            int OperatoreIns = listChild.Id_OperatoreIns;
                           
                            // GetValueOrDefault turns a missing assignee into 0 before the lookup
                            // at 192.
                            int? IDOperatore = listChild.Id_Operatore.GetValueOrDefault();
                            
                            int Id_GPAttivita = listChild.Id_GPAttivita;
                            // The activity type's description, used both in the body and in the
                            // subject.
                            string welchome_message = DC.Current.GPAttivita.Where(x => x.Id_GPAttivita == Id_GPAttivita).FirstOrDefault().Descrizione;
                           
                            string cliente = DC.Current.CF.Where(x => x.Cd_CF == listChild.Cd_CF).FirstOrDefault().Descrizione;
                           
                            string processo_name = DC.Current.GPIstanza.Where(x => x.Id_GPIstanza == listChild.Id_GPIstanza).FirstOrDefault().Descrizione;
                            
                            string areaString = DC.Current.GPArea.Where(x => x.Id_GPArea == id_gparea).FirstOrDefault() != null? DC.Current.GPArea.Where(x => x.Id_GPArea == id_gparea).FirstOrDefault().Descrizione: "";

                            int Id_CFContatto = listChild.Id_CFContatto;
                            string contatto = DC.Current.CFContatto.Where(x => x.Id_CFContatto== Id_CFContatto).FirstOrDefault().Descrizione;

                            string inserito_da = DC.Current.Operatore.Where(x => x.Id_Operatore == OperatoreIns).FirstOrDefault().Cd_Operatore;
                            // The assigned operator's code used in the greeting, or an empty
                            // string when no operator matches.
                            string ownner = DC.Current.Operatore.Where(x => x.Id_Operatore == IDOperatore).FirstOrDefault() != null? DC.Current.Operatore.Where(x => x.Id_Operatore == IDOperatore).FirstOrDefault().Cd_Operatore:"" ;

                            //testo

                            string testo = @"<p class=""MsoNormal"">Gentile
" + System.Net.WebUtility.HtmlEncode(ownner) + @",<o:p></o:p></p>

<p class=""MsoNormal""><u1:p></u1:p>ti
è stata assegnata l'attività """+ System.Net.WebUtility.HtmlEncode(welchome_message) + @""" (ID"+id_attivita_child.ToString()+ @") per """ + System.Net.WebUtility.HtmlEncode(cliente) + @""" ("+System.Net.WebUtility.HtmlEncode(listChild.Cd_CF)+ @"), relativa al processo """ + System.Net.WebUtility.HtmlEncode(processo_name)+ @""" (ID"+listChild.Id_GPIstanza.ToString()+ @"). <u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Ulteriori
dettagli dell'attività:&nbsp;<u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Area:
" + System.Net.WebUtility.HtmlEncode(areaString) + @"<u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Inizio
: " + listChild.DataInizio + @"<u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Creata
da : "+ System.Net.WebUtility.HtmlEncode(inserito_da) +@"<u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Contatto
: " + System.Net.WebUtility.HtmlEncode(contatto) + @" <u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Buon
lavoro.<u1:p></u1:p><o:p></o:p></p>";

                            // Goes to the assigned operator only, with empty CC lists, through a
                            // new read-only context. Text values in the HTML body pass through
                            // WebUtility.HtmlEncode, while the subject embeds the activity
                            // description as it is.
                            DranotraMailer.DranotraMailer_Send(DC.CreateRo(), emailTo, emailCC, emailCCSender, "Dranotra GP WEB: Attività assegnata \"" + welchome_message + "\"", testo, "22");
                        }
                    }


                    return Ok(NewIDParenGPIstanzaAttivita);
                }
                else
                {
                    // Reached when the SQL function returned no row: nothing was executed and no
                    // mail was sent.
                    return Ok(0);
                }

            }
        }

        public class AssociateParentIdToChildResult
        {
            public int Id_GPIstanzaAttivi { get; set; }
            public int Id_GPAttivita { get; set; }
        }

        /// <summary>
        /// Equality uses only Id_GPIstanzaAttivi, and GetHashCode hashes that same field so Except
        /// stays consistent. Two nulls compare equal; a null hashes to 0.
        /// </summary>
        public class ProductComparer : IEqualityComparer<AssociateParentIdToChildResult>
        {
            public bool Equals(AssociateParentIdToChildResult x, AssociateParentIdToChildResult y)
            {

                // Check whether the compared objects reference the same data.
                if (Object.ReferenceEquals(x, y)) return true;

                // Check whether any of the compared objects is null.
                if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                    return false;

                // Check whether the products' properties are equal.
                return x.Id_GPIstanzaAttivi == y.Id_GPIstanzaAttivi;
            }

            // If Equals() returns true for a pair of objects 
            // then GetHashCode() must return the same value for these objects.

            public int GetHashCode(AssociateParentIdToChildResult product)
            {
                // Check whether the object is null
                if (Object.ReferenceEquals(product, null)) return 0;

                // Get hash code for the Id_GPIstanzaAttivi field.
                return product.Id_GPIstanzaAttivi.GetHashCode();
            }
        }

        #region Default methods
        /// <summary>
        /// Answers 404 when nothing loads for the key pair and 500 on any exception. Validation
        /// entities are included only when withVe is set.
        /// </summary>
        [HttpGet]
        [Route("{id_GPIstanza}/{id_GPIstanzaAttivita}")]
        public IHttpActionResult Load(int id_GPIstanza, int id_GPIstanzaAttivita, bool withVe = false)
        {
            try
            {
                Model model = new Model();

                model.Load(id_GPIstanza, id_GPIstanzaAttivita);

                if (model.Empty)
                {
                    return NotFound();
                }
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Accepts only entities marked Insert or Update; save rejects anything else before
        /// writing.
        /// </summary>
        [HttpPut]
        [Route("")]
        public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }
        
        /// <summary>
        /// Passes false instead of reload, since deleted rows cannot be loaded back; the reload
        /// argument is ignored.
        /// </summary>
        [HttpDelete]
        [Route("")]
        public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }
        
        /// <summary>
        /// Builds a one-entity model from the route keys, marked Delete, with ts copied into Ts,
        /// and sends it through the same checks as the body-based delete.
        /// </summary>
        [HttpDelete]
        [Route("{id_GPIstanza}/{id_GPIstanzaAttivita}")]
        public IHttpActionResult Delete(int id_GPIstanza, int id_GPIstanzaAttivita, byte[] ts = null)
        {
            Model model = new Model();

            model.GPIstanzaAttivita = new List<GPIstanzaAttivita>() { new GPIstanzaAttivita()
            {
                Id_GPIstanza = id_GPIstanza,
                Id_GPIstanzaAttivita = id_GPIstanzaAttivita,
                Ts = ts,
                ChangeTracker = new ChangeTracker()
                {
                    ChangeAction= ChangeAction.Delete
                }
            } };

            return save(model, true, false, false, ChangeAction.Delete);
        }

        /// <summary>
        /// Checks every entity before calling Model.Save, so one entity with a disallowed or
        /// missing change action rejects the whole model with 400 and nothing is saved.
        /// </summary>
        private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (GPIstanzaAttivita GPIstanzaAttivita in model.GPIstanzaAttivita)
                {
                    // A null ChangeTracker is rejected as well. The message names the allowed
                    // actions and the HTTP method of the request.
                    if (GPIstanzaAttivita.ChangeTracker == null || !allowedModes.ToList().Contains(GPIstanzaAttivita.ChangeTracker.ChangeAction))
                    {
                        string modesList = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        string errorMessage = "Resource ChangeTracker.ChangeAction must be " + modesList + " for " + Request.Method.ToString() + " method.";
                        return BadRequest(errorMessage);
                    }
                }

                model.Save(validate);
            }
            catch (ChangeConflictExceptionWithDetails e)
            {
                return InternalServerError(e);
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }

            if (reload)
            {
                // Reloads by the first entity's keys only. A load that then comes back empty
                // answers 404 even though the save succeeded.
                model.Load(model.GPIstanzaAttivita[0].Id_GPIstanza, model.GPIstanzaAttivita[0].Id_GPIstanzaAttivita);
                if (model.Empty)
                {
                    return NotFound();
                }
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            else
            {
                return Ok();
            }
        }

        /// <summary>
        /// A null loadCtx uses the parameterless LoadAsNew. Unlike Load, validation entities are
        /// always returned.
        /// </summary>
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            Model model = new Model();

            if (loadCtx == null)
            {
                model.LoadAsNew();
            } 
            else
            {
                model.LoadAsNew(loadCtx);
            }

            return Ok(new { model, ve = model.LoadValidationEntities() });
        }

        /// <summary>
        /// Loads through the filters, with or without a context, and always returns validation
        /// entities alongside the model.
        /// </summary>
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            Model model = new Model();

            if (loadCtx == null)
            {
                model.Load(filters);
            } 
            else
            {
                model.Load(loadCtx, filters);
            }

            return Ok(new { model, ve = model.LoadValidationEntities() });
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
        {
            // Called before either Save overload, on every request to this endpoint.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
            {
                model.Save(validate);
            } 
            else
            {
                model.Save(saveCtx, validate);
            }

            // Returns the saved model without validation entities when no reload was asked for or
            // the model is empty.
            if (!reload || model.Empty)
            {
                return Ok(new { model, ve = (object)null });
            }
            else
            {
                // Reloads through ModelLoad, with saveCtx passed as its load context and
                // root-entity filters built from the saved model, so the response has the same
                // shape as ModelLoad's.
                return ModelLoad(saveCtx, model.BuildRootEntityWhere());
            }
        }
        #endregion
    }
}
