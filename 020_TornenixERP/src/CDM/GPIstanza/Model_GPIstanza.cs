/*
 * Loads and saves a process instance whose first record holds a list of activities, each with
 * attached DMS documents. Load either builds a blank instance with one activity and its notes, or
 * reads the stored model and then attaches the newest matching documents to the activity whose id
 * matches their EntityId. SubmitChanges works only on the first activity. Inside a transaction it
 * deletes removed documents and gathers new ones, then submits and commits. After the commit it
 * may mail the assigned operator for a new activity, then writes each gathered document through
 * InsertRecordInDms2, which reports failures as text instead of throwing. The first such text is
 * thrown once the save ends.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Tornenix.ERP.CDM.GPIstanza
{
	public partial class Model : ModelBase
	{
		/// <summary>
		/// Inserts one DmsDocument row with plain SQL and returns an empty string on success or an
		/// error text on failure, so callers must check the result rather than catch. Null strings
		/// are sent as DBNull, except EntityDescription and Content, which are passed as given.
		/// </summary>
		public static string InsertRecordInDms2( byte[] Content, string FileName, long FileSize, int EntityId, int MasterEntityId, string EntityTable, string MasterEntityTable, string EntityDescription, string NumeroRif, int Id_DmsClass1, int Id_DmsClass2, string DmsClass3, string Cd_DmsType, string Tipo, bool LinkedToFS, bool Ciphered, string Descrizione, string ComputerName, DateTime DocumentDate, string Tag, byte ARK_State)
		{
			try
			{    
				// The read-write context is used only to reach its SqlConnection; the row is
				// written directly, not through the context's change tracking.
				using (DC dc = DC.CreateRw(true))
				{

					var connectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(Tornenix.Configuration.ConfigBase.ConnectionString());
					
					// The using disposes the context's connection when the insert ends.
					using (var cn = dc.SqlConnection)
					{
						string QueryText = @"INSERT INTO DmsDocument (Content,FileName,FileSize,EntityId,MasterEntityId,EntityTable,MasterEntityTable,EntityDescription,Id_DmsClass1,Id_DmsClass2,DmsClass3,Cd_DmsType,Tipo,LinkedToFS,Ciphered,Descrizione,ComputerName,DocumentDate,Tag,ARK_State) 
									 VALUES (@Content,@FileName,@FileSize,@EntityId,@MasterEntityId,@EntityTable,@MasterEntityTable,@EntityDescription,@Id_DmsClass1,@Id_DmsClass2,@DmsClass3,@Cd_DmsType,@Tipo,@LinkedToFS,@Ciphered,@Descrizione,@ComputerName,@DocumentDate,@Tag,@ARK_State) 
									 ";

						// The connection may already be open when it comes from the context, so it
						// is opened only if needed.
						cn.OpenIfClosed();
						using (var cmd = new System.Data.SqlClient.SqlCommand(QueryText, cn))
						{
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Content", System.Data.SqlDbType.VarBinary)).Value = Content;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FileName", System.Data.SqlDbType.VarChar)).Value = (object)FileName ?? DBNull.Value;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FileSize", System.Data.SqlDbType.BigInt)).Value = FileSize;
							// Both entity ids go as sql_variant carrying an int.
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntityId", System.Data.SqlDbType.Variant)).Value = EntityId;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MasterEntityId", System.Data.SqlDbType.Variant)).Value = MasterEntityId;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntityTable", System.Data.SqlDbType.NVarChar)).Value = (object)EntityTable ?? DBNull.Value;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MasterEntityTable", System.Data.SqlDbType.NVarChar)).Value = (object)MasterEntityTable ?? DBNull.Value;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntityDescription", System.Data.SqlDbType.VarChar)).Value = EntityDescription;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Id_DmsClass1", System.Data.SqlDbType.Int)).Value = Id_DmsClass1;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Id_DmsClass2", System.Data.SqlDbType.Int)).Value = Id_DmsClass2;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DmsClass3", System.Data.SqlDbType.VarChar)).Value = (object)DmsClass3 ?? DBNull.Value;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cd_DmsType", System.Data.SqlDbType.Char)).Value = (object)Cd_DmsType ?? DBNull.Value;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Tipo", System.Data.SqlDbType.Char)).Value = (object)Tipo ?? DBNull.Value;
							// A bool is sent under an Int parameter type.
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LinkedToFS", System.Data.SqlDbType.Int)).Value = LinkedToFS;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Ciphered", System.Data.SqlDbType.Bit)).Value = Ciphered;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Descrizione", System.Data.SqlDbType.VarChar)).Value = (object)Descrizione ?? DBNull.Value;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ComputerName", System.Data.SqlDbType.VarChar)).Value = (object)ComputerName ?? DBNull.Value;
							// SmallDateTime holds only dates from 1900 to 2079 with minute
							// precision, so a DocumentDate outside that range makes the insert
							// fail and the catch returns its message.
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DocumentDate", System.Data.SqlDbType.SmallDateTime)).Value = DocumentDate;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Tag", System.Data.SqlDbType.Char)).Value = (object)Tag ?? DBNull.Value;
							cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ARK_State", System.Data.SqlDbType.TinyInt)).Value = ARK_State;
							
							cmd.ExecuteNonQuery();
						}
					}
				}

			}
			catch (Exception ex)
			{
				// Any exception, including connection or constraint errors, becomes a returned
				// message prefixed with the upload error text; a blank message gets the generic
				// text instead.
				return !string.IsNullOrWhiteSpace(ex.Message) ? "Errore durante il caricamento del file: " + ex.Message : "Errore generico durante il caricamento del file.";
			}


			return "";
		}





		#region LOAD

		/// <summary>
		/// Returns true for a new model, otherwise false if the base load fails, else whether the
		/// model is non-empty after documents are attached.
		/// </summary>
		protected override bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// A new model gets one GPIstanza with exactly one GPIstanzaAttivita, which is the
			// shape SubmitChanges expects when it reads index 0.
			if (loadCtx.LoadAsNew)
			{
				//Prepara i dati (di base) per la nuova istanza
				this.GPIstanza = new List<GPIstanza>() { new GPIstanza() };
				// The single activity's notes are filled from LoadNote before the first save.
				this.GPIstanza[0].Set_GPIstanzaAttivita.Add(new GPIstanzaAttivita());
				this.GPIstanza[0].Set_GPIstanzaAttivita[0].Set_Note.Assign(this.GPIstanza[0].Set_GPIstanzaAttivita[0].LoadNote());
				
				return true;
			}
			else
			{
				//Caricare dati da database
				if (!base.Load(dc, loadCtx, filters)) return false;

				// These ids bound the document query to activities of this instance only.
				var GPIstanzaAttivitaList2 = this.GPIstanza[0].Set_GPIstanzaAttivita.Select(c => c.Id_GPIstanzaAttivita).ToList();
				// Keeps documents linked to these activities by their numeric entity id and entity
				// table, leaving out those flagged for Peppol or Fepa and those tagged "PDF" or
				// "AFE".
				var sqlCommand = dc.DmsDocumentEx.Where(D => D.EntityIdNum != null && GPIstanzaAttivitaList2.Contains((int)D.EntityIdNum) && D.EntityTable == "GPIstanzaAttivita" && D.Use4Peppol == false && D.Use4Fepa == false && D.Tag != "PDF" && D.Tag != "AFE");

				// Only the six most recent documents by DocumentDate are kept across all
				// activities of the instance, not six per activity.
				var DmsDocumentList2 = sqlCommand
								   .Select(d => new DmsDocument
								   {
									   Id_DmsDocument = d.Id_DmsDocument,
									   ARK_State = d.ARK_State,
									   Cd_DmsType = d.Cd_DmsType,
									   Ciphered = d.Ciphered,
									   ComputerName = d.ComputerName,
									   Descrizione = d.Descrizione,
									   DmsClass3 = d.DmsClass3,
									   DocumentDate = d.DocumentDate,
									   EntityDescription = d.EntityDescription,
									   EntityId = d.EntityId,
									   EntityTable = d.EntityTable,
									   FileName = d.FileName,
									   DocType = d.FileExt,
									   FileSize = d.FileSize,
									   Id_DmsClass1 = d.Id_DmsClass1,
									   Id_DmsClass2 = d.Id_DmsClass2,
									   LinkedToFS = d.LinkedToFS,
									   MasterEntityId = d.MasterEntityId,
									   MasterEntityTable = d.MasterEntityTable,
									   Tag = d.Tag,
									   Tipo = d.Tipo
								   })
								   .OrderByDescending(e => e.DocumentDate)
								   .Take(6)
								   .ToList();

				// Each loaded document is copied onto the activity it belongs to.
				foreach (var idms in DmsDocumentList2)
				{
					DmsDocument tempDms = new DmsDocument();
					string idms_EntityIdTemp = "";
					if (idms.EntityId != null)
					{
						//estrai Id_GPIstanzaAttivita da idms.EntityId prima della virgola
						int position2 = idms.EntityId.ToString().IndexOf(",");
						if (position2 > 0)
						{
							idms_EntityIdTemp = idms.EntityId.ToString().Substring(0, position2);
						}


						#region Prendi Id_GPIstanzaAttivita
						// Record stays 0 when the instance has a single activity or no activity
						// matches; the check further down then decides whether the document is
						// added.
						int Record = 0;
						if (this.GPIstanza[0].Set_GPIstanzaAttivita.Count() > 1)
						{
							for (int i = 0; i < this.GPIstanza[0].Set_GPIstanzaAttivita.Count(); i++)
							{
								if (position2 > 0)
								{
									// Compares as strings, so the activity id must match the text
									// before the comma exactly.
									if (idms_EntityIdTemp == this.GPIstanza[0].Set_GPIstanzaAttivita[i].Id_GPIstanzaAttivita.ToString())
									{
										Record = i;
										break;
									}
								}
								else
								{
									if (idms.EntityId.ToString() == this.GPIstanza[0].Set_GPIstanzaAttivita[i].Id_GPIstanzaAttivita.ToString())
									{
										Record = i;
										break;
									}
								}
							}
						}

						// An activity whose document set still holds an unsaved entry, with
						// Id_DmsDocument 0, has the whole set cleared before stored documents are
						// added. Once real documents are added this check finds nothing, so later
						// documents are not wiped.
						if (this.GPIstanza[0].Set_GPIstanzaAttivita[Record].Set_DmsDocument.Where(x => x.Id_DmsDocument == 0).Count() > 0)
						{
							this.GPIstanza[0].Set_GPIstanzaAttivita[Record].Set_DmsDocument.Clear();
						}

						#endregion

						// Re-checks the key against the chosen activity. For example, with
						// activities 40 and 57 and EntityId "57,2", Record is 1 and "57" matches,
						// so the document is added. A key matching no activity leaves Record 0,
						// fails here and is dropped.
						if ((position2 > 0 ? idms_EntityIdTemp : idms.EntityId.ToString()) == this.GPIstanza[0].Set_GPIstanzaAttivita[Record].Id_GPIstanzaAttivita.ToString())
						{
							// Content is not copied, so loaded documents carry metadata only.
							tempDms.FileName = idms.FileName;
							tempDms.FileSize = idms.FileSize;
							tempDms.EntityId = idms.EntityId;
							tempDms.MasterEntityId = idms.MasterEntityId;
							tempDms.EntityTable = idms.EntityTable;
							tempDms.MasterEntityTable = idms.MasterEntityTable;
							tempDms.EntityDescription = idms.EntityDescription;
							tempDms.Id_DmsClass1 = idms.Id_DmsClass1;
							tempDms.Id_DmsClass2 = idms.Id_DmsClass2;
							tempDms.DmsClass3 = idms.DmsClass3;
							tempDms.Cd_DmsType = idms.Cd_DmsType;
							tempDms.DocType = idms.DocType;
							tempDms.LinkedToFS = idms.LinkedToFS;
							tempDms.Descrizione = idms.Descrizione;
							tempDms.ComputerName = idms.ComputerName;
							tempDms.DocumentDate = idms.DocumentDate;
							tempDms.Tag = idms.Tag;
							tempDms.ARK_State = idms.ARK_State;
							// Keeping the stored id lets a later delete find this row in
							// DmsDocument.
							tempDms.Id_DmsDocument = idms.Id_DmsDocument;

							this.GPIstanza[0].Set_GPIstanzaAttivita[Record].Set_DmsDocument.Add(tempDms);
						}
					}
				}



				// Empty is inherited; a loaded model with no data reports failure.
				return !this.Empty;
			}
		}

		#endregion

		#region SUBMIT

		protected override void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{
			// Holds the first document insert error so the save can finish before reporting it.
			string dmsError = "";
			try
			{
				rwDc.TransactionBegin();

				// Read before any submit, so it reflects whether the first activity had been
				// stored before this save.
				bool IsNew = this.GPIstanza[0].Set_GPIstanzaAttivita[0].Id_GPIstanzaAttivita == 0;
				bool isInsert = true;
				List<Tornenix.ERP.DBM.DmsDocument> DmsDocumentList2 = new List<Tornenix.ERP.DBM.DmsDocument>();

				// Only documents of the first activity are saved; documents on other activities
				// are not processed here.
				var setDms = this.GPIstanza[0].Set_GPIstanzaAttivita[0].Set_DmsDocument;
				var newGPInstance = this.GPIstanza[0].Set_GPIstanzaAttivita[0];
				if (setDms != null && setDms.Count() > 0)
				{
					#region Salvataggio Id_GPIstanza in tabella DmsDocument
					// For an instance and activity not yet stored, an early submit writes them
					// first, so the ids read below for EntityId, MasterEntityId and the
					// description come from that write.
					if (newGPInstance.Id_GPIstanza == 0 && newGPInstance.Id_GPIstanzaAttivita == 0)
					{
						rwDc.SubmitChanges();
					}
					#endregion

					foreach (var DMSElem in setDms)
					{
						// A removed document is deleted by looking up its stored row by id; if no
						// row exists, nothing is deleted.
						if (DMSElem.ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Delete)
						{
							var recDMSDLete = rwDc.DmsDocument.Where(x => x.Id_DmsDocument == DMSElem.Id_DmsDocument).SingleOrDefault();
							if (recDMSDLete != null)
								rwDc.DeleteOnSubmit(recDMSDLete);
						}

						// A newly added document is rebuilt as a database entity linked to the
						// first activity and its instance, whatever entity ids it carried before.
						if (DMSElem.ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
						{
							Tornenix.ERP.DBM.DmsDocument myNew = new Tornenix.ERP.DBM.DmsDocument();

							// For example activity 57 of instance 12 for Cd_CF "C001" gives
							// "Attività 57 Istanza 12 [C001]".
							string IndAtt = "Attività " + newGPInstance.Id_GPIstanzaAttivita.ToString() + " Istanza " + newGPInstance.Id_GPIstanza.ToString() + " [" + newGPInstance.Cd_CF + "]";

							myNew.ChangeTracker = DMSElem.ChangeTracker;
							myNew.Content = DMSElem.Content;
							myNew.FileName = DMSElem.FileName;
							myNew.FileSize = DMSElem.FileSize;
							myNew.EntityId = newGPInstance.Id_GPIstanzaAttivita;
							myNew.MasterEntityId = newGPInstance.Id_GPIstanza;
							myNew.EntityTable = DMSElem.EntityTable;
							myNew.MasterEntityTable = DMSElem.MasterEntityTable;
							myNew.EntityDescription = IndAtt;
							myNew.Id_DmsClass1 = DMSElem.Id_DmsClass1;
							myNew.Id_DmsClass2 = DMSElem.Id_DmsClass2;
							myNew.DmsClass3 = DMSElem.DmsClass3;
							myNew.Cd_DmsType = DMSElem.Cd_DmsType;
							myNew.Tipo = DMSElem.Tipo;
							myNew.LinkedToFS = DMSElem.LinkedToFS;
							// New documents are always stored unciphered.
							myNew.Ciphered = false;
							myNew.Descrizione = DMSElem.Descrizione;
							myNew.ComputerName = DMSElem.ComputerName;
							myNew.DocumentDate = DMSElem.DocumentDate;
							myNew.Tag = DMSElem.Tag;
							myNew.ARK_State = DMSElem.ARK_State;

							// With isInsert set, new documents are gathered and written after the
							// commit by InsertRecordInDms2 rather than by rwDc.
							if (isInsert)
							{
								DmsDocumentList2.Add(myNew);
							}
							else
							{
								rwDc.InsertOnSubmit(myNew);
							}
						}
					}
				}


				#region Se nuova attività allora prepara invio mail
				// Keeps IsNew true when the activity had no id before the save or still has none.
				if (IsNew || this.GPIstanza[0].Set_GPIstanzaAttivita[0].Id_GPIstanzaAttivita == 0)
					IsNew = true;
				else
					IsNew = false;
				#endregion

				// Writes the instance, the activity and any document deletions, then commits them
				// together.
				rwDc.SubmitChanges();							// salva le modifiche all'istanza
				rwDc.TransactionCommit();						// completa le modifiche correnti


				#region Get Email
				var gpInfosForMail = this.GPIstanza[0].Set_GPIstanzaAttivita[0];
				// Mail goes only for a newly stored activity whose GPAttivita has
				// SendMailToOperatore set.
				if (IsNew)
				{
					if (DC.Current.GPAttivita.Any(x => x.Id_GPAttivita == gpInfosForMail.Id_GPAttivita && x.SendMailToOperatore == true))
					{
						// Takes the assigned operator's address; SingleOrDefault yields null when
						// the operator has no address and throws if more than one row matches.
						var Email = DC.Current.Operatore.Where(x => x.Id_Operatore == gpInfosForMail.Id_Operatore && x.Email != null).Select(row => new { row.Email }).SingleOrDefault();
						if (Email != null)
						{
							List<string> To = new List<string>();
							List<string> Cc = new List<string>();
							List<string> Bc = new List<string>();
							To.Add(Email.Email);

							int tempOperatore = gpInfosForMail.Id_Operatore;
							int tempOperatoreIns = gpInfosForMail.Id_OperatoreIns;
							int tempAttivitaIns = gpInfosForMail.Id_GPAttivita;
							int tempCFContatto = gpInfosForMail.Id_CFContatto;
							int tempGPArea = this.GPIstanza[0].Id_GPArea;
							int tempGPAttivitaId = gpInfosForMail.Id_GPIstanzaAttivita;
							int tempGPIstanzaId = this.GPIstanza[0].Id_GPIstanza;
							DateTime tempDataInizio = gpInfosForMail.DataInizio;

							// Each FirstOrDefault here but the contact's expects the related row to
							// exist. A missing row throws, and that exception reaches the outer catch,
							// which stops the document inserts that follow.
							string tempNameAct = DC.Current.GPAttivita.Where(x => x.Id_GPAttivita == tempAttivitaIns).FirstOrDefault().Descrizione;
							// The customer's description is looked up by Cd_CF and shown next to
							// the code in the message.
							string tempCodCF = DC.Current.CF.Where(x => x.Cd_CF == gpInfosForMail.Cd_CF).FirstOrDefault().Descrizione;
							string tempISTANZA = this.GPIstanza[0].Descrizione;
							string tempArea = DC.Current.GPArea.Where(x => x.Id_GPArea == tempGPArea).FirstOrDefault().Descrizione;
							// The contact is optional, so a missing one gives an empty string
							// instead of an exception.
							string tempContatto = DC.Current.CFContatto.Where(x => x.Id_CFContatto == tempCFContatto).Select(x => x.Descrizione).FirstOrDefault() ?? "";
							string tempCreatedOPR = DC.Current.Operatore.Where(x => x.Id_Operatore == tempOperatoreIns).FirstOrDefault().Cd_Operatore;
							string tempReferOPR = DC.Current.Operatore.Where(x => x.Id_Operatore == tempOperatore).FirstOrDefault().Cd_Operatore;
							
							// The body is HTML naming the referred operator, the activity, the
							// customer, the instance, the area, the start date, the creator and
							// the contact.
							string Message = "<p class=\"MsoNormal\">Gentile\n" + tempReferOPR + ",<o:p></o:p></p>\n\n" +
								"<p class=\"MsoNormal\"><u1:p></u1:p>ti\nè stata assegnata l'attività \"" + tempNameAct + "\" (ID" + tempGPAttivitaId.ToString() + ") per \"" + tempCodCF + "\" (" + gpInfosForMail.Cd_CF + "), relativa al processo \"" + tempISTANZA + "\" (ID" + tempGPIstanzaId.ToString() + "). <u1:p></u1:p><o:p></o:p></p>\n\n" +
								"<p class=\"MsoNormal\">Ulteriori\ndettagli dell'attività:&nbsp;<u1:p></u1:p><o:p></o:p></p>\n\n" +
								"<p class=\"MsoNormal\">Area:\n" + tempArea + "<u1:p></u1:p><o:p></o:p></p>\n\n" +
								"<p class=\"MsoNormal\">Inizio\n: " + tempDataInizio.ToString() + "<u1:p></u1:p><o:p></o:p></p>\n\n" +
								"<p class=\"MsoNormal\">Creata\nda : " + tempCreatedOPR + "<u1:p></u1:p><o:p></o:p></p>\n\n" +
								"<p class=\"MsoNormal\">Contatto\n: " + tempContatto + " <u1:p></u1:p><o:p></o:p></p>\n\n" +
								"<p class=\"MsoNormal\">Buon\nlavoro.<u1:p></u1:p><o:p></o:p></p>";

							// Send
							DranotraMailer.DranotraMailer_Send(DC.CreateRo(false), To, Cc, Bc, "Dranotra GP WEB: Attività assegnata \"" + tempNameAct + "\"", Message, "22", null);
						}
					}
				}
				#endregion


				#region Save DMS
				// Documents are written only after the commit, so they are outside the transaction
				// and a failure here does not undo the saved instance.
				if (isInsert && DmsDocumentList2.Count() > 0)
				{
					foreach (var row in DmsDocumentList2)
					{
						// A failed document insert does not stop the others; its error text is
						// kept and reported once the save ends.
						var insertIntoDMSModel = Model.InsertRecordInDms2(
							row.Content.ToArray(),
							row.FileName,
							row.FileSize,
							Convert.ToInt32(row.EntityId),
							Convert.ToInt32(row.MasterEntityId),
							row.EntityTable,
							row.MasterEntityTable,
							row.EntityDescription,
							"",
							row.Id_DmsClass1,
							row.Id_DmsClass2,
							row.DmsClass3,
							row.Cd_DmsType,
							row.Tipo,
							row.LinkedToFS,
							row.Ciphered,
							row.Descrizione,
							row.ComputerName,
							row.DocumentDate,
							row.Tag,
							row.ARK_State);
						// Only the first error text is kept; later failures are still attempted
						// but not reported.
						if (dmsError == "" && !string.IsNullOrEmpty(insertIntoDMSModel))
							dmsError = insertIntoDMSModel;
					}
				}
				#endregion
			}
			catch (Exception EEE)
			{
				// On failure the message is written to the console, an open transaction is rolled
				// back and the exception is rethrown to the caller.
				Console.WriteLine(EEE.Message);
				if (rwDc.Transaction != null) rwDc.TransactionRollback();
				throw;
			}
			// A document insert failure surfaces as an exception only after the instance is
			// committed and every document has been tried.
			if (!string.IsNullOrEmpty(dmsError))
				throw new Exception(dmsError);
		}
		#endregion
	}
}
