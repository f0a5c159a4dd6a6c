/*
 * Loads a document header (DOTes) with its most recent stored attachments, and saves header
 * changes together with attachment changes. Load either builds one blank header for a new entry or
 * runs the base load and then fills DOTes[0].Set_DmsDocument with up to six matching DmsDocument
 * rows. SubmitChanges wraps the header work in a transaction bracketed by AspDoBegin and AspDoEnd,
 * and deletes attachments marked for removal inside it. After the commit it inserts new
 * attachments one by one through InsertRecordInDms2, then rebuilds the PDF for each header. An
 * attachment insert error is raised only after all of these steps have run.
 */
using Tornenix.CDM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.ERP.CDM;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.DOTes {
	public class Model : ModelBase {
		/// <summary>
		/// Salva record nella tabella DmsDocument
		/// </summary>
		public static string InsertRecordInDms2(byte[] Content, string FileName, long FileSize, int EntityId, string MasterEntityId, string EntityTable, string MasterEntityTable, string EntityDescription
												   , int Id_DmsClass1, int Id_DmsClass2, string DmsClass3, string Cd_DmsType, string Tipo, Boolean LinkedToFS, Boolean Ciphered, string Descrizione, string ComputerName
												   , DateTime DocumentDate, string Tag, byte ARK_State) {
			// Failures are returned as text, not thrown; an empty string means the row was
			// inserted.
			try {
				using (DC dc = DC.CreateRw(true)) {
					var csb = new SqlConnectionStringBuilder(Configuration.ConfigBase.ConnectionString());

					using (SqlConnection cn = dc.SqlConnection) {
						var sqlCmd = @"INSERT INTO DmsDocument (Content,FileName,FileSize,EntityId,EntityTable,EntityDescription,Id_DmsClass1,Id_DmsClass2,DmsClass3,Cd_DmsType,Tipo,LinkedToFS,Ciphered,Descrizione,ComputerName,DocumentDate,Tag,ARK_State) 
									VALUES (@Content,@FileName,@FileSize,@EntityId,@EntityTable,@EntityDescription,@Id_DmsClass1,@Id_DmsClass2,@DmsClass3,@Cd_DmsType,@Tipo,@LinkedToFS,@Ciphered,@Descrizione,@ComputerName,@DocumentDate,@Tag,@ARK_State) 
									";

						cn.OpenIfClosed();
						using (var cmd = new SqlCommand(sqlCmd, cn)) {
							// Content and EntityDescription are passed unchanged, while the other
							// nullable strings are sent as DBNull when null.
							cmd.Parameters.Add(new SqlParameter("@Content", SqlDbType.VarBinary)).Value = Content;
							cmd.Parameters.Add(new SqlParameter("@FileName", SqlDbType.VarChar)).Value = (object)FileName ?? DBNull.Value;
							cmd.Parameters.Add(new SqlParameter("@FileSize", SqlDbType.BigInt)).Value = FileSize;
							// EntityId is sent as sql_variant holding an int.
							cmd.Parameters.Add(new SqlParameter("@EntityId", SqlDbType.Variant)).Value = EntityId;
							cmd.Parameters.Add(new SqlParameter("@EntityTable", SqlDbType.NVarChar)).Value = (object)EntityTable ?? DBNull.Value;
							cmd.Parameters.Add(new SqlParameter("@EntityDescription", SqlDbType.VarChar)).Value = EntityDescription;
							cmd.Parameters.Add(new SqlParameter("@Id_DmsClass1", SqlDbType.Int)).Value = Id_DmsClass1;
							cmd.Parameters.Add(new SqlParameter("@Id_DmsClass2", SqlDbType.Int)).Value = Id_DmsClass2;
							cmd.Parameters.Add(new SqlParameter("@DmsClass3", SqlDbType.VarChar)).Value = (object)DmsClass3 ?? DBNull.Value;
							cmd.Parameters.Add(new SqlParameter("@Cd_DmsType", SqlDbType.Char)).Value = (object)Cd_DmsType ?? DBNull.Value;
							cmd.Parameters.Add(new SqlParameter("@Tipo", SqlDbType.Char)).Value = (object)Tipo ?? DBNull.Value;
							cmd.Parameters.Add(new SqlParameter("@LinkedToFS", SqlDbType.Int)).Value = LinkedToFS;
							cmd.Parameters.Add(new SqlParameter("@Ciphered", SqlDbType.Bit)).Value = Ciphered;
							cmd.Parameters.Add(new SqlParameter("@Descrizione", SqlDbType.VarChar)).Value = (object)Descrizione ?? DBNull.Value;
							cmd.Parameters.Add(new SqlParameter("@ComputerName", SqlDbType.VarChar)).Value = (object)ComputerName ?? DBNull.Value;
							// SmallDateTime holds only minute precision within a limited range, so
							// a date outside it fails here and comes back as error text.
							cmd.Parameters.Add(new SqlParameter("@DocumentDate", SqlDbType.SmallDateTime)).Value = DocumentDate;
							cmd.Parameters.Add(new SqlParameter("@Tag", SqlDbType.Char)).Value = (object)Tag ?? DBNull.Value;
							cmd.Parameters.Add(new SqlParameter("@ARK_State", SqlDbType.TinyInt)).Value = ARK_State;
							cmd.ExecuteNonQuery();
						}
					}
				}
			} catch (Exception ex) {
				// For a message "X" the result is "Errore durante il caricamento del file: X"; a
				// blank message gives the generic text.
				return ((!string.IsNullOrWhiteSpace(ex.Message) ? "Errore durante il caricamento del file: " + ex.Message : "Errore generico durante il caricamento del file."));
			}
			return "";
		}

		protected override bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters) {
			// A new entry needs no database read: it gets one empty header with its notes loaded.
			if(loadCtx.LoadAsNew) {
				this.DOTes = new List<DOTes> { new DOTes() }; 
				this.DOTes[0].Set_Note.Assign(this.DOTes[0].LoadNote());
				return (true);
			}
			

			// The query below reads DOTes[0], so it depends on the base load having filled the
			// list when it returns true.
			if(!base.Load(dc, loadCtx, filters))
				return (false);
			

			// Keeps attachments whose numeric id matches the header and whose table is DOTES in
			// any case, leaving out Peppol, FEPA, PDF and AFE ones; only the six newest by
			// DocumentDate are taken, and FileExt is mapped to DocType.
			var linqQ = dc.DmsDocumentEx.Where(D => D.EntityIdNum != null && this.DOTes[0].Id_DOTes == D.EntityIdNum && D.EntityTable.ToUpper() == "DOTES" && D.Use4Peppol == false && D.Use4Fepa == false && D.Tag != "PDF" && D.Tag != "AFE")
				.Select(d => new DmsDocument {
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
				}).OrderByDescending(e => e.DocumentDate).Take(6);
			foreach(var d in linqQ) {
				DmsDocument newDoc = new DmsDocument();

				string _entityIdStr = "";


				// Rows with no EntityId cannot be matched to the header and are skipped.
				if (d.EntityId == null)
					continue;


				// This query is lazy, so it is evaluated again on every pass of the loop.
				var s = this.DOTes[0].Set_DmsDocument.Where(x => x.Id_DmsDocument == 0);
				//se aprendo in inserimento può capitare di rileggere i documenti, quinti ora controllo che vi sia un solo elemento
				int indexOfVirugla = d.EntityId.ToString().IndexOf(",");
				// Only the part before the first comma is compared; for example "123,4" gives
				// "123". A comma at position 0 leaves the whole string in use.
				if (indexOfVirugla > 0)
					_entityIdStr = d.EntityId.ToString().Substring(0, indexOfVirugla);



				// The clear runs only while an entry with Id_DmsDocument 0 is present, so
				// documents added in earlier passes, which carry their stored id, stay in the
				// list.
				if (s.Count() > 0) {
					this.DOTes[0].Set_DmsDocument.Clear();
				}
				// The comparison is made on strings, so EntityId "123,4" matches header Id_DOTes
				// 123.
				if ((indexOfVirugla > 0 ? _entityIdStr : d.EntityId.ToString()) == this.DOTes[0].Id_DOTes.ToString()) {
					// Content is not copied, so loaded entries carry metadata only.
					newDoc.FileName = d.FileName;
					newDoc.FileSize = d.FileSize;
					newDoc.EntityId = d.EntityId;
					newDoc.MasterEntityId = d.MasterEntityId;
					newDoc.EntityTable = d.EntityTable;
					newDoc.MasterEntityTable = d.MasterEntityTable;
					newDoc.EntityDescription = d.EntityDescription;
					newDoc.Id_DmsClass1 = d.Id_DmsClass1;
					newDoc.Id_DmsClass2 = d.Id_DmsClass2;
					newDoc.DmsClass3 = d.DmsClass3;
					newDoc.Cd_DmsType = d.Cd_DmsType;
					newDoc.DocType = d.DocType;
					newDoc.LinkedToFS = d.LinkedToFS;
					newDoc.Descrizione = d.Descrizione;
					newDoc.ComputerName = d.ComputerName;
					newDoc.DocumentDate = d.DocumentDate;
					newDoc.Tag = d.Tag;
					newDoc.ARK_State = d.ARK_State;
					newDoc.Id_DmsDocument = d.Id_DmsDocument;

					this.DOTes[0].Set_DmsDocument.Add(newDoc);
				}
			}

			return (!Empty);
		}

		protected override void SubmitChanges(DC rwDc, SaveCtx saveCtx) {
			string dmsError = "";
			try {
				// Everything up to the commit shares this one transaction.
				rwDc.TransactionBegin();

				foreach(DOTes doTes in DOTes)
					rwDc.AspDoBegin(rwDc.SqlTransaction, doTes.Id_DOTes, 0);

				bool AddDmsDocument = true;
				List<Tornenix.ERP.DBM.DmsDocument> OtherDmsDocument = new List<Tornenix.ERP.DBM.DmsDocument>();

				// Both attachment passes handle only the first header's set.
				var Set_DmsDocument = DOTes[0].Set_DmsDocument;

				DOTes dTes = DOTes[0];

				foreach (var DMSElem in Set_DmsDocument) {
					if (DMSElem.ChangeTracker.ChangeAction == ChangeAction.Delete) {
						// The stored row is looked up by id; if it no longer exists, nothing is
						// deleted.
						Tornenix.ERP.DBM.DmsDocument delRec = rwDc.DmsDocument.Where(x => x.Id_DmsDocument == DMSElem.Id_DmsDocument).SingleOrDefault();
						if (delRec != null) {
							rwDc.DeleteOnSubmit(delRec);
						}
					}
				}

				// Writes the pending deletions and the header changes inside the transaction,
				// before AspDoEnd runs.
				rwDc.SubmitChanges();


				foreach(DOTes dotes in DOTes) {
					short mode;

					// Mode is 1 for insert, 2 for delete and 3 for any other change.
					if(dotes.ChangeTracker.ChangeAction == ChangeAction.Insert)
						mode = 1;
					else if(dotes.ChangeTracker.ChangeAction == ChangeAction.Delete)
						mode = 2;
					else
						mode = 3;

					// The customer and the setting are read through DC.Current, not through rwDc.
					var CF = DC.Current.CF.Where(c => c.Cd_CF == dotes.Cd_CF).Select(cf => new { SpeseBolli = cf.SpeseBolli, Intra = cf.Intra }).FirstOrDefault();
					bool ModifyImportiDO = DC.Current.Impostazione.Any(w => w.Cd_Impostazione == "SPESE_BOLLI_ESENTE" && w.Cd_CGConto_2 != null && w.Cd_Aliquota_2 != null);
					// A non-VAT-inclusive F, A or N document for a customer with SpeseBolli, when
					// the SPESE_BOLLI_ESENTE setting is complete and the firm flag is on, adds 2.
					// A newly inserted document for an Intra customer adds 126; with both the flag
					// is 128.
					int flagSkipProc = (((!dotes.ImportiIvati) && CF?.SpeseBolli == true) && ModifyImportiDO == true && GS.Firm.Imp_DOEsente_ApplicaNC == true && (dotes.TipoDocumento == "F" || dotes.TipoDocumento == "A" || dotes.TipoDocumento == "N") ? 2 : 0)
										+
									   (mode == 1 && CF?.Intra == true ? 126 : 0);

					rwDc.AspDoEnd(rwDc.SqlTransaction, dotes.Id_DOTes, flagSkipProc);
				}

				// Attachment inserts and PDF rebuilding run after this commit, outside the
				// transaction.
				rwDc.TransactionCommit();


				if (Set_DmsDocument != null) {
					if (Set_DmsDocument.Count() > 0) {

						foreach (var DMSElem in Set_DmsDocument) {
							if (DMSElem.ChangeTracker.ChangeAction == ChangeAction.Insert) {
								// For example, Cd_DO "FT" and NumeroDoc 15 give "FT 15 del "
								// followed by the date in dd-MM-yy form.
								string entityDesc = $"{dTes.Cd_DO} {dTes.NumeroDoc} del {dTes.DataDoc.ToString("dd-MM-yy")}";

								Tornenix.ERP.DBM.DmsDocument ODMS1 = new Tornenix.ERP.DBM.DmsDocument();


								ODMS1.ChangeTracker = DMSElem.ChangeTracker;
								ODMS1.Content = DMSElem.Content;
								ODMS1.FileName = DMSElem.FileName;
								ODMS1.FileSize = DMSElem.FileSize;
								// Whatever the entry held, the copy is tied to this header, has no
								// master id and is stored as not ciphered.
								ODMS1.EntityId = dTes.Id_DOTes;
								ODMS1.MasterEntityId = null;
								ODMS1.EntityTable = DMSElem.EntityTable;
								ODMS1.MasterEntityTable = DMSElem.MasterEntityTable;
								ODMS1.EntityDescription = entityDesc;
								ODMS1.Id_DmsClass1 = DMSElem.Id_DmsClass1;
								ODMS1.Id_DmsClass2 = DMSElem.Id_DmsClass2;
								ODMS1.DmsClass3 = DMSElem.DmsClass3;
								ODMS1.Cd_DmsType = DMSElem.Cd_DmsType;
								ODMS1.Tipo = DMSElem.Tipo;
								ODMS1.LinkedToFS = DMSElem.LinkedToFS;
								ODMS1.Ciphered = false;
								ODMS1.Descrizione = DMSElem.Descrizione;
								ODMS1.ComputerName = DMSElem.ComputerName;
								ODMS1.DocumentDate = DMSElem.DocumentDate;
								ODMS1.Tag = DMSElem.Tag;
								ODMS1.ARK_State = DMSElem.ARK_State;

								if (AddDmsDocument) {
									OtherDmsDocument.Add(ODMS1);
								}
							}

						}


					}
				}
				if (AddDmsDocument && OtherDmsDocument.Count() > 0) {
					foreach (var DMSElem in OtherDmsDocument) {
						// The returned error text is kept and reported once the save ends; a failed
						// attachment insert does not roll back, as the transaction is already
						// committed at this point.
						string dmsErr = InsertRecordInDms2(DMSElem.Content.ToArray(), DMSElem.FileName, DMSElem.FileSize, (int) DMSElem.EntityId, (string) DMSElem.MasterEntityId ?? "",
										   DMSElem.EntityTable, DMSElem.MasterEntityTable ?? "", DMSElem.EntityDescription, DMSElem.Id_DmsClass1, DMSElem.Id_DmsClass2,
										   DMSElem.DmsClass3, DMSElem.Cd_DmsType, DMSElem.Tipo, DMSElem.LinkedToFS, DMSElem.Ciphered, DMSElem.Descrizione,
										   DMSElem.ComputerName, DMSElem.DocumentDate, DMSElem.Tag, DMSElem.ARK_State);
						// Only the first error is kept; later failures are dropped.
						if (dmsError == "" && !string.IsNullOrEmpty(dmsErr))
							dmsError = dmsErr;
					}

				}


				foreach(var dotes in DOTes) {
					// The old PDF is removed only when the header has ModificabilePDF = 1, and
					// then a new one is created on the DMS.
					DC.Current.SqlConnection.ExecNonQuery	(@"
						delete d from DmsDocument d 
							inner join DOTes dt on d.EntityId = dt.Id_DoTes 
						Where EntityTable = 'DOTES' and EntityId = @Id_DOTes And Tag = 'PDF' And dt.ModificabilePDF = 1", new SqlParameter("@Id_DOTes", dotes.Id_DOTes));
					DC.Current.AspDOCreatePdfOnDms(dotes.Id_DOTes);
				}
			} catch(Exception ex) {
				rwDc.TransactionRollback();

				// The exception is passed through ProcessSubmitChangesException before being
				// rethrown.
				throw (rwDc.ProcessSubmitChangesException(ex));
			}
			// Raised only after every header has been committed and its PDF handled, so the caller
			// sees the failure even though the save itself has completed.
			if (!string.IsNullOrEmpty(dmsError))
				throw new Exception(dmsError);
			
		}
	}
}
