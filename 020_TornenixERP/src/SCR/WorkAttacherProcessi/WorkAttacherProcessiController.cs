/*
 * Web API actions that serve lookups over process instances, their activities, contacts and
 * operators, and that push new activities. Most actions run one LINQ query and return its first
 * match or a projection. Get_AttivitaFromDocument runs a raw SQL union instead. PushAttivitaRemote
 * bulk-copies the posted rows into a temp table, runs a statement built by a database function,
 * then finds the newly created children by comparing the parent's current children with the
 * caller's AttivitaChild snapshot through ProductComparer. It then emails each assigned operator
 * and stamps Id_DOTes on one activity. AssociateParentIdToChild returns rows in that snapshot's
 * shape, so a call made before the push can supply it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Newtonsoft.Json;
using Tornenix.Web.WebApi;


namespace Tornenix.ERP.SCR.WorkAttacherProcessi
{
    [RoutePrefix("Screen/WorkAttacherProcessi")]
    public class WorkAttacherProcessiController : Tornenix.Web.WebApi.ApiControllerBase
    {
        /// <summary>
        /// Tree-shaped activity node. children nests nodes of the same type, and
        /// Id_GPIstanzaAttivita_Parent is nullable so a top-level node can have no parent.
        /// </summary>
        private class IAttivita
        {
            public int Id_GPIstanzaAttivita { get; set; }

            public int Id_GPIstanza { get; set; }

            public int Id_GPAttivita { get; internal set; }

            public string Descrizione { get; set; }

            public DateTime DataInizio { get; set; }

            public DateTime? DataFine { get; set; }

            public bool Chiuso { get; set; }

            public bool Chiusura { get; set; }

            public string CF_Descr { get; set; }

            public string creatoDa { get; set; }

            public string assegnato { get; set; }

            public int id_assegnato { get; set; }

            public int? Id_GPIstanzaAttivita_Parent { get; internal set; }

            public List<IAttivita> children { get; set; }
        }

        /// <summary>
        /// Row shape for the SQL in Get_AttivitaFromDocument; each column alias in that query must
        /// match a property name here for the row to be filled.
        /// </summary>
        public class AttivitaFromDocument
        {
            /// <summary>
            /// ID ATTIVITA ESTERNA
            /// </summary>
            public int Id_GPAttivita { get; set; }

            /// <summary>
            /// ID MODELLO ESTERNO
            /// </summary>
            public int Id_GPModello { get; set; }

            /// <summary>
            /// ID AREA ESTERNA
            /// </summary>
            public int Id_GPArea { get; set; }

            public string DescrizioneAttivita { get; set; }

            public string DescrizioneModello { get; set; }

            public string DescrizioneArea { get; set; }

            /// <summary>
            /// True for rows from the root-model branch of the query and false for rows from the
            /// destination-link branch.
            /// </summary>
            public bool Root { get; set; }

            /// <summary>
            /// Nullable because the root branch reads it through a left join that may find no
            /// matching model activity.
            /// </summary>
            public int? Sequenza { get; set; }

            /// <summary>
            /// Both branches of the shown query cast this to 1, so it is always true there.
            /// </summary>
            public bool ChiudiDest { get; set; }
        }

        /// <summary>
        /// Projection target for AttivitaMapForUsers, built inside a LINQ Select from manager rows.
        /// </summary>
        public class AttivitaMap
        {
            public int Id_GPIstanzaAttivita;
            public int Id_GPIstanza;
            public int Id_Operatore;
        }


        /// <summary>
        /// This is a pushed Attivita; this class is returned by store procedure GPPush_GetAttivita
        /// ATTENZIONE: APPENA TOCCATE STORE PROCEDURE RIGENERARE QUESTA CLASSE
        /// </summary>
        public  class GPPush_GetAttivitaResult
        {
            public int ID { get; set; }

            public bool Sel { get; set; }

            /// <summary>
            /// If Attivita push is obligatory 
            /// </summary>
            public bool Obbligatorio { get; set; }

            public int Id_GPIstanza { get; set; }

            /// <summary>
            /// PushAttivitaRemote reads this only from the first row, so all rows in one push are
            /// treated as children of that row's parent.
            /// </summary>
            public int Id_GPIstanzaAttivita_Parent { get; set; }

            public int Id_GPAttivita { get; set; }

            /// <summary>
            /// Descrizione Attivita Nella Tabella Attivita
            /// </summary>
            public string DescrizioneAttivita { get; set; }

            public int Id_GPArea { get; set; }

            /// <summary>
            /// Cod CF
            /// </summary>
            public string Cd_CF { get; set; }

            /// <summary>
            /// Desc Cf
            /// </summary>
            public string DescrizioneCF { get; set; }

            public int Id_CFContatto { get; set; }

            /// <summary>
            /// Contatto desc
            /// </summary>
            public string DescrizioneContatto { get; set; }

            public string Cd_CFDest { get; set; }

            public string DescrizioneSO { get; set; }


            /// <summary>
            /// Resolved to an operator code for the "Creata da" line of the assignment email.
            /// </summary>
            public int Id_OperatoreIns { get; set; }

            public string Cd_Operatore { get; set; }

            /// <summary>
            /// When null, the email code looks the operator up as 0. A mail goes out only if an
            /// operator with a non-null Email matches.
            /// </summary>
            public int? Id_Operatore { get; set; }

            public DateTime DataInizio { get; set; }
           
            public DateTime? DataFine { get; set; }
         
            public bool Chiuso { get; set; }

            public System.Xml.Linq.XElement Attributi { get; set; }

            public System.Xml.Linq.XElement NoteXML { get; set; }

            public System.Xml.Linq.XElement ExtraInfo { get; set; }

            public int? AlertMinutes { get; set; }

            /// <summary>
            /// Gerarchia Sottocommesse
            /// </summary>
            public string Cd_DoSottoCommessa { get; set; }
            
            public bool ChiudiOrigine { get; set; }
            
            public bool CopiaDMS { get; set; }
            
            /// <summary>
            /// Only the first row's value is written back by PushAttivitaRemote, onto the last
            /// child it resolves.
            /// </summary>
            public int Id_DOTes { get; set; }
        }

        /// <summary>
        /// Single-column row used to read the statement text from afn_GPPush_GetStmt; the field
        /// name must match the alias col1 in that query.
        /// </summary>
        private class tmpStmt
        {
            public string col1;
        }

        /// <summary>
        /// Returns the instance id owning the given activity, or null content when no activity has
        /// that id.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult findGPIstanza(int IdGPIstanzaAttivita)
        {
            return Ok
            ((
                from e in DC.Current.GPIstanzaAttivita
                where e.Id_GPIstanzaAttivita == IdGPIstanzaAttivita 
                let Attivita = e
                select new
                {
                    Id_GPIstanza = Attivita.Id_GPIstanza
                }
            ).FirstOrDefault());
        }

        /// <summary>
        /// Lists the activities that create documents of type Cd_DO, limited to the areas returned
        /// by orsGPArea for the current operator. The first branch takes them as root activities of
        /// non-obsolete models. The second takes them as link destinations (Id_GPAttivita_Dest),
        /// grouped per activity and model with the lowest Sequenza_Parent. Example: an activity
        /// that is both a root and a destination of model M yields two rows, Root 1 and Root 0.
        /// Because Root differs, the union keeps both, and the root row sorts first.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult Get_AttivitaFromDocument(string Cd_DO)
        {
            // Cd_DO and the operator id are embedded into the SQL text through ToSqlLiteral rather
            // than passed as parameters.
            var q = DC.Current.ExecuteQuery<AttivitaFromDocument>(@"
					Select 
						Id_GPAttivita			= AT.Id_GPAttivita,
						Id_GPModello			=  M.Id_GPModello,
						Id_GPArea				= AT.Id_GPArea,
						DescrizioneAttivita  = AT.Descrizione,
						DescrizioneModello   =  M.Descrizione,
						DescrizioneArea	   =  A.Descrizione,
						Root					   = Cast(1 As Bit),
						Sequenza					= X.Sequenza_Parent,
						ChiudiDest				= Cast(1 As Bit)
					From	
						GPModelloAttivitaRoot MA
						Join GPModello M On MA.Id_GPModello = M.Id_GPModello
						Join (Select * From GPAttivita Where Act_DO_Crea = 1 And Act_Cd_DO = " + Cd_DO.ToSqlLiteral() + @") AT On MA.Id_GPAttivita = AT.Id_GPAttivita	
						Join GPArea A On AT.Id_GPArea = A.Id_GPArea
						Join orsGPArea(" + GS.User.IdOperatore.ToSqlLiteral() + @") o1 On o1.Id_GPArea = A.Id_GPArea
				
						Left  Join (Select Distinct GPModello.Id_GPModello, Id_GPAttivita, Sequenza_Parent 
										From GPModelloAttivita Join GPModello On GPModelloAttivita.Id_GPModello = GPModello.Id_GPModello 
										Where GPModello.Obsoleto = 0 ) X On MA.Id_GPModello = X.Id_GPModello And MA.Id_GPAttivita = X.Id_GPAttivita
					Where
						AT.Obsoleto = 0 And
						M.Obsoleto = 0 
					Union

					Select 
						Id_GPAttivita			= 		AT.Id_GPAttivita,
						Id_GPModello			=  	 M.Id_GPModello,
						Id_GPArea				= Max(AT.Id_GPArea),
						DescrizioneAttivita  = Max(AT.Descrizione),
						DescrizioneModello   = Max( M.Descrizione),
						DescrizioneArea	   = Max( A.Descrizione),
						Root					   = Cast(0 As Bit),
						Sequenza					= Min(MA.Sequenza_Parent),
						ChiudiDest				= Cast(1 As Bit)
					From	
						GPModelloAttivita MA
						Join GPModello M On MA.Id_GPModello = M.Id_GPModello
						Join (Select * From GPAttivita Where Act_DO_Crea = 1 And Act_Cd_DO = " + Cd_DO.ToSqlLiteral() + @") AT On MA.Id_GPAttivita_Dest = AT.Id_GPAttivita	
						Join GPArea A On AT.Id_GPArea = A.Id_GPArea
						Join orsGPArea(" + GS.User.IdOperatore.ToSqlLiteral() + @") o1 On o1.Id_GPArea = A.Id_GPArea
				
					Where
						AT.Obsoleto = 0 And
						M.Obsoleto = 0  
				
					Group By
						AT.Id_GPAttivita, M.Id_GPModello
							
					Order By 
						DescrizioneArea, DescrizioneModello, Root Desc, Sequenza, DescrizioneAttivita

					");
            // ToList materializes the rows before they are returned.
            return Ok(q.ToList());
        }


        /// <summary>
        /// Returns the destination code, id and name of the contact with Sequenza 1 for the
        /// customer. With no OrderBy, if several match, whichever the database yields first is
        /// returned; if none match, the content is null.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult findContatto(string Cd_CF)
        {
            return Ok
            ((
                from e in DC.Current.CFContatto
                where e.Cd_CF == Cd_CF && e.Sequenza == 1
                let doc = e
                select new
                {
                    Cd_CFDest = doc.Cd_CFDest,
                    Id_CFContatto = doc.Id_CFContatto,
                    Nome = doc.Nome
                }
            ).FirstOrDefault());
        }

        /// <summary>
        /// Operators count as enabled when they have web or win access and either a web access
        /// level above 1 or AccessGP.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult OperatoriList()
        {
            var list = from e in DC.Current.Operatore
                        where 
                            (e.WebEnabled == true || e.WinEnabled == true)      //Abilitato Web/Win
                           && (e.DranotraWebAccess > 1 || e.AccessGP == true)       //Abilitato DranotraWeb/GP
                       let doc = e
                       select new
                       {
                           Id_Operatore = doc.Id_Operatore,
                           Cd_Operatore = doc.Cd_Operatore,
                           Descrizione = doc.Descrizione
                       };
            // The query is returned unmaterialized and runs when the response is serialized.
            return Ok(list);
        }

        /// <summary>
        /// Both ids must match the same row, so an activity id paired with another instance's id
        /// returns null content.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult Cd_DoSottoCommessaFromGpistanza(int Id_GPIstanza, int Id_GPIstanzaAttivita)
        {
            return Ok
            ((
                from e in DC.Current.GPIstanzaAttivita
                where e.Id_GPIstanza == Id_GPIstanza && e.Id_GPIstanzaAttivita == Id_GPIstanzaAttivita
                let Gp = e
                select new
                {
                    Cd_DOSottoCommessa = Gp.Cd_DOSottoCommessa,
                    Cd_CFDest = Gp.Cd_CFDest
                }
            ).FirstOrDefault());
        }

        /// <summary>
        /// Non-empty only for the two proxy web roles. Both branches run the same query: manager
        /// rows whose Id_Operatore_Manager equals the argument. Every other role gets an empty
        /// result.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult AttivitaMapForUsers(int Id_Operatore)
        {
            // The empty queryable makes unmatched roles serialize as an empty array rather than
            // null.
            var ret = Enumerable.Empty<AttivitaMap>().AsQueryable();

            //Se il ruolo è 8 controlla anche le attività abilitate per il Manager
            if (GS.User.WebRole == ADB.WebRole.ProxyUtenteCommerciale)
                ret = DC.Current.GPIstanzaAttivitaEx_Managers
                    .Where(x => x.Id_Operatore_Manager == Id_Operatore)
                    .Select(GP => new AttivitaMap { Id_GPIstanzaAttivita = GP.Id_GPIstanzaAttivita, Id_GPIstanza = GP.Id_GPIstanza, Id_Operatore = GP.Id_Operatore });
            else if(GS.User.WebRole == ADB.WebRole.ProxyMagazzino)
                 ret = DC.Current.GPIstanzaAttivitaEx_Managers
                    .Where(x => x.Id_Operatore_Manager == Id_Operatore)
                    .Select(GP => new AttivitaMap { Id_GPIstanzaAttivita = GP.Id_GPIstanzaAttivita, Id_GPIstanza = GP.Id_GPIstanza, Id_Operatore = GP.Id_Operatore });
            return Ok(ret);
        }

        /// <summary>
        /// Two-step lookup: it reads the contact id stored on the activity, then loads that
        /// contact.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult ContattoFromGpistanza(int Id_GPIstanza, int Id_GPIstanzaAttivita)
        {
            int noID = 0;
            var gpistanza = DC.Current.GPIstanzaAttivita.Where(e => e.Id_GPIstanza == Id_GPIstanza && e.Id_GPIstanzaAttivita == Id_GPIstanzaAttivita).Select(Gp => new { Id_CFContatto = Gp.Id_CFContatto }).FirstOrDefault();

            // A missing activity leaves noID at 0, and the second query then returns null unless a
            // contact with id 0 exists.
            if (gpistanza.IsNull())
                noID = 0;
            else
                noID = gpistanza.Id_CFContatto;
            return Ok
            ((
                    from e in DC.Current.CFContatto
                    where e.Id_CFContatto == noID
                    let contatto = e
                    select new
                    {
                        Id_CFContatto = contatto.Id_CFContatto,
                        Descrizione = contatto.Descrizione,
                        Nome = contatto.Nome
                    }
            ).FirstOrDefault());
        }

        /// <summary>
        /// True when any activity of the customer has the given id as its parent.
        /// </summary>
        private static bool hasProcessiChildren(string Cd_CF, int? Id_GPIstanzaAttivita)
        {
            return DC.Current.GPIstanzaAttivita
                .Any(i => i.Cd_CF == Cd_CF && i.Id_GPIstanzaAttivita_Parent == Id_GPIstanzaAttivita);
        }
        /// <summary>
        /// Shape shared by the AssociateParentIdToChild output, the AttivitaChild input of
        /// PushAttivitaRemote and its post-push query. ProductComparer matches instances by
        /// Id_GPIstanzaAttivi alone.
        /// </summary>
        public class AssociateParentIdToChildResult 
        {
            public int Id_GPIstanzaAttivi { get; set; }
            public int Id_GPAttivita { get; set; }
            /// <summary>
            /// AssociateParentIdToChild leaves this at 0; only the post-push query in
            /// PushAttivitaRemote fills it.
            /// </summary>
            public int Id_GPIstanza { get; set; }
        }


        /// <summary>
        /// Returns the parent's current children. Passing them back as AttivitaChild lets
        /// PushAttivitaRemote exclude them when looking for the new ones.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult AssociateParentIdToChild(int Id_GPIstanzaAttivita_Parent)
        {
            var AssociateParentIdToChild = DC.Current.GPIstanzaAttivita
                               .Where(x=>x.Id_GPIstanzaAttivita_Parent == Id_GPIstanzaAttivita_Parent)
                               .Select(row => new AssociateParentIdToChildResult
                               {
                                     Id_GPIstanzaAttivi = row.Id_GPIstanzaAttivita,
                                     Id_GPAttivita = row.Id_GPAttivita

                               });

            return Ok(AssociateParentIdToChild);
        }

        [SmartRwRoute]
        public IHttpActionResult PushAttivitaRemote(List<GPPush_GetAttivitaResult> list ,List<AssociateParentIdToChildResult> AttivitaChild=null)
        {
            // Overwritten for each pushed row, so the final row's resolved child is what gets
            // Id_DOTes and is returned. It stays 0 when nothing is pushed.
            int idNewAttivitaPushedExt=0;
            // The "#" prefix makes this a session-local temp table. It exists only on the
            // connection that created it, so the bulk copy, the statement lookup and its execution
            // all go through DBMDc, with the connection opened first.
            string tmpTableName = "#TmpPush";
            using (var DBMDc = DC.CreateRw(true))
            {
                DBMDc.SqlConnection.OpenIfClosed();
                DBMDc.SqlConnection.BulkCopyToTempTable(list,tmpTableName);
                // The function receives the temp table name and returns SQL text for the push. A
                // null result skips the whole push and returns 0.
                var pushStatement = DBMDc.ExecuteQuery<tmpStmt>("Select col1 = dbo.afn_GPPush_GetStmt('" + tmpTableName + "')").FirstOrDefault();

                if (pushStatement != null)
                {
                    // Runs on DBMDc, where #TmpPush lives.
                    DBMDc.ExecuteCommand(pushStatement.col1);
                    // Reloads every child of the first row's parent, including the children the
                    // push has just created.
                    List<AssociateParentIdToChildResult> list2 = DC.Current.GPIstanzaAttivita
                                   .Where(x=>x.Id_GPIstanzaAttivita_Parent == list[0].Id_GPIstanzaAttivita_Parent)
                                   .Select(row => new AssociateParentIdToChildResult
                                   {
                                       Id_GPIstanzaAttivi = row.Id_GPIstanzaAttivita,
                                       Id_GPAttivita = row.Id_GPAttivita,
                                       Id_GPIstanza = row.Id_GPIstanza
                                   }).ToList();

                    // A null snapshot becomes empty, so every current child counts as new.
                    var listb = (IEnumerable<AssociateParentIdToChildResult>)AttivitaChild ?? Enumerable.Empty<AssociateParentIdToChildResult>();
                    ProductComparer comparer = new ProductComparer();
                    // Except keeps children whose Id_GPIstanzaAttivi is absent from the snapshot.
                    // Example: children {10, 11, 12} minus a snapshot {10, 11} gives {12}. Except
                    // is deferred, so this runs again on each loop pass.
                    var result = list2.Except(listb, comparer);
                    foreach (var listChild in list)
                    {
                        // Matches a new child to the pushed row by activity type. If two new
                        // children share an Id_GPAttivita, the first one is taken for both rows.
                        int Id_GPIstanzaAttivita_Parent = result.Where(x => x.Id_GPAttivita == listChild.Id_GPAttivita).FirstOrDefault().Id_GPIstanzaAttivi;
                        idNewAttivitaPushedExt = Id_GPIstanzaAttivita_Parent;

                        // The email block runs only when the assigned operator has a non-null
                        // Email. Rows without one still update idNewAttivitaPushedExt.
                        var Email_Operatore = DC.Current.Operatore
                        .Where(x => x.Id_Operatore == listChild.Id_Operatore && x.Email != null)
                        .Select(row => new { Email = row.Email })
                        .FirstOrDefault();

                        if (Email_Operatore != null)
                        {
                            // Only the first list receives an address; the other two are passed to
                            // the mailer empty.
                            List<string> arrListaEmailLista = new List<string>();
                            List<string> arrListaLista = new List<string>();
                            List<string> arrListaEmailNomi = new List<string>();

                            arrListaEmailLista.Add(Email_Operatore.Email);
                            int? Id_Operatore = listChild.Id_Operatore ?? 0;
                            int? Id_GPModello = DC.Current.GPIstanza
                                            .Where(x => x.Id_GPIstanza == listChild.Id_GPIstanza)
                                            .FirstOrDefault() != null
                                            ? DC.Current.GPIstanza.Where(x => x.Id_GPIstanza == listChild.Id_GPIstanza).FirstOrDefault().Id_GPModello
                                            : 0;

                            // Comes from the activity's instance; it is 0 when the instance is
                            // missing, which leaves DescrizioneArea empty.
                            int? Id_GPArea = DC.Current.GPIstanza
                                            .Where(x => x.Id_GPIstanza == listChild.Id_GPIstanza)
                                            .FirstOrDefault() != null
                                            ? DC.Current.GPIstanza.Where(x => x.Id_GPIstanza == listChild.Id_GPIstanza).FirstOrDefault().Id_GPArea
                                            : 0;
                            int Id_OperatoreIns = listChild.Id_OperatoreIns;
                            int Id_GPAttivita = listChild.Id_GPAttivita;
                            int Id_CFContatto = listChild.Id_CFContatto;
                            int Id_GPIstanzaAttivita_Child = Id_GPIstanzaAttivita_Parent;
                            int Id_GPIstanza = listChild.Id_GPIstanza;
                            DateTime DataInizio = listChild.DataInizio;
                            string DescrizioneAttivita = DC.Current.GPAttivita
                                            .Where(x => x.Id_GPAttivita == Id_GPAttivita)
                                            .FirstOrDefault().Descrizione;
                            string DescrizioneCF = DC.Current.CF
                                            .Where(x => x.Cd_CF == listChild.Cd_CF)
                                            .FirstOrDefault().Descrizione;
                            string Descrizione = DC.Current.GPIstanza
                                            .Where(x => x.Id_GPIstanza == listChild.Id_GPIstanza)
                                            .FirstOrDefault().Descrizione;
                            // Empty string when no area matches.
                            string DescrizioneArea = DC.Current.GPArea
                                            .Where(x => x.Id_GPArea == Id_GPArea).FirstOrDefault() != null
                                            ? DC.Current.GPArea.Where(x => x.Id_GPArea == Id_GPArea).FirstOrDefault().Descrizione
                                            : "";

                            // Empty string when the contact is missing.
                            string DescrizioneContatto = DC.Current.CFContatto
                                            .Where(x => x.Id_CFContatto == Id_CFContatto)
                                            .Select(x => x.Descrizione).FirstOrDefault() ?? "";
                            string Cd_OperatoreIns = DC.Current.Operatore
                                            .Where(x => x.Id_Operatore == Id_OperatoreIns)
                                            .FirstOrDefault().Cd_Operatore;

                            // Empty string when no operator matches the assigned id, including the
                            // 0 used for a null id.
                            string Cd_Operatore = DC.Current.Operatore
                                            .Where(x => x.Id_Operatore == Id_Operatore).FirstOrDefault() != null
                                            ? DC.Current.Operatore.Where(x => x.Id_Operatore == Id_Operatore).FirstOrDefault().Cd_Operatore
                                            : "";

                            // HTML body of the assignment email in Italian. The values are
                            // concatenated in, and DataInizio is formatted with the server's
                            // current culture.
                            string compose = "<p class=\"MsoNormal\">Gentile\n" +
                                             Cd_Operatore +
                                             ",<o:p></o:p></p>\n\n" +
                                             "<p class=\"MsoNormal\"><u1:p></u1:p>ti\nè stata assegnata l'attività \"" +
                                             DescrizioneAttivita + "\" (ID" + Id_GPIstanzaAttivita_Child.ToString() + ") per \"" +
                                             DescrizioneCF + "\" (" + listChild.Cd_CF +
                                              "), relativa al processo \"" + Descrizione + "\" (ID" + Id_GPIstanza + "). " +
                                              "<u1:p></u1:p><o:p></o:p></p>\n" +
                                              "\n<p class=\"MsoNormal\">Ulteriori\ndettagli dell'attività:&nbsp;" +
                                              "<u1:p></u1:p><o:p></o:p></p>\n" +
                                              "\n<p class=\"MsoNormal\">Area:\n" + DescrizioneArea +
                                              "<u1:p></u1:p><o:p></o:p></p>\n\n<p class=\"MsoNormal\">Inizio\n: " +
                                              DataInizio.ToString() + "<u1:p></u1:p><o:p></o:p></p>\n\n" +
                                              "<p class=\"MsoNormal\">Creata\nda : " + Cd_OperatoreIns +
                                              "<u1:p></u1:p><o:p></o:p></p>\n\n" +
                                              "<p class=\"MsoNormal\">Contatto\n: " + DescrizioneContatto +
                                              " <u1:p></u1:p><o:p></o:p></p>\n\n<p class=\"MsoNormal\">Buon\nlavoro.<u1:p></u1:p><o:p></o:p></p>";

                            // The subject carries the activity description.
                            DranotraMailer.DranotraMailer_Send(DC.CreateRo(), arrListaEmailLista, arrListaLista, arrListaEmailNomi, "Dranotra GP WEB: Attività assegnata \"" + DescrizioneAttivita + "\"", compose);
                        }
                    }

                    // Finds the instance of the last resolved child, so the update below can key
                    // on both ids.
                    var Id_GPIstanzaNew = DC.Current.GPIstanzaAttivita
                                           .Where(e => e.Id_GPIstanzaAttivita == idNewAttivitaPushedExt)
                                           .Select(Attivita => new
                                           {
                                               Id_GPIstanza = Attivita.Id_GPIstanza
                                           })
                                           .FirstOrDefault();

                    // Parameterized update that writes the first row's Id_DOTes onto that child,
                    // matching on both the activity id and the instance id.
                    DC.Current.SqlConnection.ExecNonQuery
                    (
                        "UPDATE GPIstanzaAttivita SET Id_DOTes = @Id_DOTes WHERE Id_GPIstanzaAttivita = @Id_GPIstanzaAttivita AND Id_GPIstanza = @Id_GPIstanza",
                        list[0].Id_DOTes.ToSqlParameter("@Id_DOTes"),
                        idNewAttivitaPushedExt.ToSqlParameter("@Id_GPIstanzaAttivita"),
                        Id_GPIstanzaNew.Id_GPIstanza.ToSqlParameter("@Id_GPIstanza")
                    );

                    // Returns the id of the last child resolved in the loop.
                    return Ok(idNewAttivitaPushedExt);
                }
                else
                    return Ok(0);
            }
        }

        /// <summary>
        /// Equality for AssociateParentIdToChildResult based on Id_GPIstanzaAttivi alone.
        /// Id_GPAttivita and Id_GPIstanza are ignored, so Except in PushAttivitaRemote compares
        /// children by row id only.
        /// </summary>
        public class ProductComparer : IEqualityComparer<AssociateParentIdToChildResult>
        {
            public bool Equals(AssociateParentIdToChildResult x, AssociateParentIdToChildResult y)
            {
                //Check whether the compared objects reference the same data.
                if (Object.ReferenceEquals(x, y)) return true;

                //Check whether any of the compared objects is null.
                if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                    return false;

                //Check whether the products' properties are equal.
                return x.Id_GPIstanzaAttivi == y.Id_GPIstanzaAttivi;
            }

            // If Equals() returns true for a pair of objects
            // then GetHashCode() must return the same value for these objects.

            public int GetHashCode(AssociateParentIdToChildResult product)
            {
                //Check whether the object is null
                if (Object.ReferenceEquals(product, null)) return 0;

                //Get hash code for the Id_GPIstanzaAttivi field.
                return product.Id_GPIstanzaAttivi.GetHashCode();
            }
        }
    }
}
