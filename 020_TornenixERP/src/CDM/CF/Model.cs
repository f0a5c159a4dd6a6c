/*
 * Loads and saves a CF record along with its document-management attachments and its related
 * destination and contact rows. Load either builds one blank CF whose mode and code follow the
 * requested kind, or runs the base load and then adds the six newest matching DmsDocument rows and
 * copies contact fields from the CFEx table. SubmitChanges works on CF[0]. It applies document
 * deletes in a first transaction and buffers new documents. After that commit it writes each
 * buffered document through InsertRecordInDms2, merges edited destination and contact values into
 * tracked rows and submits them in a second transaction. Document write errors do not stop the
 * save. The first such message is thrown only after the second commit.
 */
namespace Tornenix.ERP.CDM.CF
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using Tornenix.CDM;
    using Tornenix.Configuration;
    using System.Data.SqlClient;
    using Tornenix.ERP.DBM;
    using System.IO.Compression;
    using System.Web.Configuration;
    using Tornenix.DBM;
    using Tornenix.Extensions;

    public partial class Model : ModelBase
    {
        /// <summary>
        /// Writes one DmsDocument row with a parameterized INSERT. It does not throw for failures
        /// inside the try. It returns an empty string on success and a message on any exception,
        /// which SubmitChanges collects.
        /// </summary>
        public static string InsertRecordInDms2(byte[] Content, string FileName, long FileSize, string EntityId, string MasterEntityId, string EntityTable, string MasterEntityTable, string EntityDescription, int Id_DmsClass1, int Id_DmsClass2, string DmsClass3, string Cd_DmsType, string Tipo, bool LinkedToFS, bool Ciphered, string Descrizione, string ComputerName, System.DateTime DocumentDate, string Tag, byte ARK_State)
        {
            try
            {
                using (DC dc = DC.CreateRw(true))
                {
                    SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(ConfigBase.ConnectionString());

                    // The using block disposes the context's own SqlConnection when the insert
                    // finishes, before the enclosing DC is disposed.
                    using (SqlConnection conn = dc.SqlConnection)
                    {
                        String sql = @"INSERT INTO DmsDocument (Content,FileName,FileSize,EntityId,EntityTable,EntityDescription,Id_DmsClass1,Id_DmsClass2,DmsClass3,Cd_DmsType,Tipo,LinkedToFS,Ciphered,Descrizione,ComputerName,DocumentDate,Tag,ARK_State) 
								 VALUES (@Content,@FileName,@FileSize,@EntityId,@EntityTable,@EntityDescription,@Id_DmsClass1,@Id_DmsClass2,@DmsClass3,@Cd_DmsType,@Tipo,@LinkedToFS,@Ciphered,@Descrizione,@ComputerName,@DocumentDate,@Tag,@ARK_State) 
								";

                        // ExecuteNonQuery needs an open connection, so the connection is opened
                        // before the command is built.
                        conn.OpenIfClosed();

                        using (SqlCommand comm = new SqlCommand(sql, conn))
                        {
                            // Null strings go through the (object)x ?? DBNull.Value pattern and
                            // are stored as SQL NULL. Content, EntityDescription and the
                            // value-typed arguments are passed exactly as received.
                            comm.Parameters.Add(new SqlParameter("@Content", System.Data.SqlDbType.VarBinary)).Value = Content;
                            comm.Parameters.Add(new SqlParameter("@FileName", System.Data.SqlDbType.VarChar)).Value = (object)FileName ?? DBNull.Value;
                            comm.Parameters.Add(new SqlParameter("@FileSize", System.Data.SqlDbType.BigInt)).Value = FileSize;
                            // EntityId is sent as sql_variant, so the column holds the string.
                            // Load later matches it back by calling ToString and comparing the
                            // result with Cd_CF.
                            comm.Parameters.Add(new SqlParameter("@EntityId", System.Data.SqlDbType.Variant)).Value = (object)EntityId ?? DBNull.Value;
                            comm.Parameters.Add(new SqlParameter("@EntityTable", System.Data.SqlDbType.NVarChar)).Value = (object)EntityTable ?? DBNull.Value;
                            comm.Parameters.Add(new SqlParameter("@EntityDescription", System.Data.SqlDbType.VarChar)).Value = EntityDescription;
                            comm.Parameters.Add(new SqlParameter("@Id_DmsClass1", System.Data.SqlDbType.Int)).Value = Id_DmsClass1;
                            comm.Parameters.Add(new SqlParameter("@Id_DmsClass2", System.Data.SqlDbType.Int)).Value = Id_DmsClass2;
                            comm.Parameters.Add(new SqlParameter("@DmsClass3", System.Data.SqlDbType.VarChar)).Value = (object)DmsClass3 ?? DBNull.Value;
                            comm.Parameters.Add(new SqlParameter("@Cd_DmsType", System.Data.SqlDbType.Char)).Value = (object)Cd_DmsType ?? DBNull.Value;
                            comm.Parameters.Add(new SqlParameter("@Tipo", System.Data.SqlDbType.Char)).Value = (object)Tipo ?? DBNull.Value;
                            comm.Parameters.Add(new SqlParameter("@LinkedToFS", System.Data.SqlDbType.Int)).Value = LinkedToFS;
                            comm.Parameters.Add(new SqlParameter("@Ciphered", System.Data.SqlDbType.Bit)).Value = Ciphered;
                            comm.Parameters.Add(new SqlParameter("@Descrizione", System.Data.SqlDbType.VarChar)).Value = (object)Descrizione ?? DBNull.Value;
                            comm.Parameters.Add(new SqlParameter("@ComputerName", System.Data.SqlDbType.VarChar)).Value = (object)ComputerName ?? DBNull.Value;
                            // SmallDateTime only covers 1900-01-01 through 2079-06-06 and rounds
                            // to the minute. A DocumentDate outside that range makes the insert
                            // fail, and the failure is returned as a message.
                            comm.Parameters.Add(new SqlParameter("@DocumentDate", System.Data.SqlDbType.SmallDateTime)).Value = DocumentDate;
                            comm.Parameters.Add(new SqlParameter("@Tag", System.Data.SqlDbType.Char)).Value = (object)Tag ?? DBNull.Value;
                            comm.Parameters.Add(new SqlParameter("@ARK_State", System.Data.SqlDbType.TinyInt)).Value = ARK_State;

                            comm.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended to a fixed Italian prefix, so a message "X" comes
                // back as that prefix followed by "X". A blank message produces the generic text
                // instead.
                if (!string.IsNullOrWhiteSpace(ex.Message))
                    return "Errore durante il caricamento del file: " + ex.Message;
                else
                    return "Errore generico durante il caricamento del file.";
            }

            // An empty string means success. SubmitChanges tests the result with IsNullOrEmpty.
            return "";
        }

        /// <summary>
        /// Fills the model for either a new record or an existing one. For an existing record it
        /// returns the base load's failure directly; otherwise the result depends on whether the
        /// model is Empty at the end.
        /// </summary>
        protected override bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // A new record is built in memory only. No query runs and the base load is skipped.
            if (loadCtx.LoadAsNew)
            {
                CF = new System.Collections.Generic.List<CF>()
                    {  new CF() };

                // The kind letter sets both CFMode and Cd_CF. For example, "P" gives CFMode 3 and
                // Cd_CF "P". Any other value leaves the defaults of the new CF unchanged.
                switch (loadCtx.TipoCF)
                {
                    case "C":
                        this.CF[0].CFMode = 1;
                        this.CF[0].Cd_CF = "C";
                        break;

                    case "F":
                        this.CF[0].CFMode = 2;
                        this.CF[0].Cd_CF = "F";
                        break;

                    case "P":
                        this.CF[0].CFMode = 3;
                        this.CF[0].Cd_CF = "P";
                        break;

                    case "S":
                        this.CF[0].CFMode = 4;
                        this.CF[0].Cd_CF = "S";
                        break;
                }

                this.CF[0].Set_Note.Assign(this.CF[0].LoadNote(loadCtx));

                // Returning here skips the attachment and CFEx steps below, since a new record has
                // no stored rows.
                return true;
            }

            // The attachment query below reads CF[0].Cd_CF. It assumes the base load
            // produced at least one CF.
            if (!base.Load(dc, loadCtx, filters))
                return false;

            // Keeps documents whose EntityId text equals Cd_CF and whose table is CF in any letter
            // case. It excludes rows flagged Use4Peppol or Use4Fepa and rows tagged PDF or AFE.
            // The projection leaves Content out, so file bytes are not read. DocType is filled
            // from FileExt. Only the six newest by DocumentDate are returned.
            var tempDocList = dc.DmsDocument
                .Where(D => D.EntityId.ToString() == CF[0].Cd_CF && D.EntityTable.ToUpper() == "CF" && D.Use4Peppol == false && D.Use4Fepa == false && D.Tag != "PDF" && D.Tag != "AFE")
                    .Select(D => new DmsDocument()
                    {
                        FileName = D.FileName,
                        FileSize = D.FileSize,
                        EntityId = D.EntityId,
                        MasterEntityId = D.MasterEntityId,
                        EntityTable = D.EntityTable,
                        MasterEntityTable = D.MasterEntityTable,
                        EntityDescription = D.EntityDescription,
                        Id_DmsClass1 = D.Id_DmsClass1,
                        Id_DmsClass2 = D.Id_DmsClass2,
                        DmsClass3 = D.DmsClass3,
                        Cd_DmsType = D.Cd_DmsType,
                        DocType = D.FileExt,
                        LinkedToFS = D.LinkedToFS,
                        Descrizione = D.Descrizione,
                        ComputerName = D.ComputerName,
                        DocumentDate = D.DocumentDate,
                        Tag = D.Tag,
                        ARK_State = D.ARK_State,
                        Id_DmsDocument = D.Id_DmsDocument
                    })
                    .OrderByDescending(e => e.DocumentDate).Take(6);

            // The query runs against the database when this loop first enumerates it.
            foreach (DmsDocument DMSElem in tempDocList)
            {
                // Rows with a null EntityId are skipped, so they cannot clear or extend the set.
                if (DMSElem.EntityId != null)
                {
                    // Clear removes every entry, including rows added in earlier passes of this
                    // loop. The check is repeated for every row, but it only triggers while some
                    // entry still has Id_DmsDocument 0.
                    if (CF[0].Set_DmsDocument.Where(x => x.Id_DmsDocument == 0).Count() > 0)  // se ci sono dms caricati ma non salvati li cancello
                        CF[0].Set_DmsDocument.Clear();

                    // This repeats the query's EntityId filter on the materialized row, so only
                    // documents of the record's Cd_CF are added.
                    if (DMSElem.EntityId.ToString() == CF[0].Cd_CF)
                    {
                        // A separate entity receives the projected field values. Content is not
                        // copied, so attachments loaded here carry no file bytes.
                        DmsDocument DMS = new DmsDocument();
                        {
                            DMS.FileName = DMSElem.FileName;
                            DMS.FileSize = DMSElem.FileSize;
                            DMS.EntityId = DMSElem.EntityId;
                            DMS.MasterEntityId = DMSElem.MasterEntityId;
                            DMS.EntityTable = DMSElem.EntityTable;
                            DMS.MasterEntityTable = DMSElem.MasterEntityTable;
                            DMS.EntityDescription = DMSElem.EntityDescription;
                            DMS.Id_DmsClass1 = DMSElem.Id_DmsClass1;
                            DMS.Id_DmsClass2 = DMSElem.Id_DmsClass2;
                            DMS.DmsClass3 = DMSElem.DmsClass3;
                            DMS.Cd_DmsType = DMSElem.Cd_DmsType;
                            DMS.DocType = DMSElem.DocType;
                            DMS.LinkedToFS = DMSElem.LinkedToFS;
                            DMS.Descrizione = DMSElem.Descrizione;
                            DMS.ComputerName = DMSElem.ComputerName;
                            DMS.DocumentDate = DMSElem.DocumentDate;
                            DMS.Tag = DMSElem.Tag;
                            DMS.ARK_State = DMSElem.ARK_State;
                            DMS.Id_DmsDocument = DMSElem.Id_DmsDocument;

                            CF[0].Set_DmsDocument.Add(DMS);
                        }
                    }
                }
            }

            // Each CF is enriched from the CFEx row with the same Cd_CF, read through DC.Current
            // rather than the dc argument. SingleOrDefault throws if more than one row matches;
            // with no match the CF keeps its own values.
            foreach (var CFElem in CF)
            {
                var temp = DC.Current.CFEx.Where(s => s.Cd_CF == CFElem.Cd_CF).SingleOrDefault();

                if (temp != null)
                {
                    CFElem.Telefono = temp.Telefono;
                    CFElem.Email = temp.Email;
                    CFElem.Cellulare = temp.Cellulare;
                    CFElem.PersDaContattare = temp.PersDaContattare;
                    CFElem.Fax = temp.Fax;
                    CFElem.Email_Amministrazione = temp.Email_Amministrazione;
                    CFElem.Email_UffAcquisti = temp.Email_UffAcquisti;
                    CFElem.Email_UffVendite = temp.Email_UffVendite;
                    CFElem.EmailPEC = temp.EmailPEC;
                    CFElem.Url = temp.Url;
                    CFElem.PartitaIva = temp.PartitaIva;
                    CFElem.Descrizione = temp.Descrizione;

                    CFElem.Sconto = temp.Sconto;
                    CFElem.Localita = temp.Localita;
                    CFElem.Indirizzo = temp.Indirizzo;
                }

                // CFMode is rebuilt from TipoCF with the same 1 to 4 mapping used for new records.
                // For example, "S" gives 4. Any other TipoCF leaves CFMode as loaded.
                if (CFElem.TipoCF == "C")
                    CFElem.CFMode = 1;
                else if (CFElem.TipoCF == "F")
                    CFElem.CFMode = 2;
                else if (CFElem.TipoCF == "P")
                    CFElem.CFMode = 3;
                else if (CFElem.TipoCF == "S")
                    CFElem.CFMode = 4;
            }

            return !this.Empty;
        }

        /// <summary>
        /// Saves CF[0]'s documents and then the destination and contact edits of the first CFs that
        /// have such sets. Every step runs on rwDc except the document inserts.
        /// </summary>
        protected override void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // Holds the first error message returned by InsertRecordInDms2. It is raised only
            // after everything else has been committed.
            string dmsError = "";
            try
            {
                rwDc.TransactionBegin();
                // While this is true, new documents are collected in DmsCollection and written
                // later by InsertRecordInDms2 instead of being queued with InsertOnSubmit.
                bool tokenForInsert = true;

                List<Tornenix.ERP.DBM.DmsDocument> DmsCollection = new System.Collections.Generic.List<Tornenix.ERP.DBM.DmsDocument>();
                // CF[0] must exist. An empty list throws here, and the catch rolls back and
                // rethrows.
                Tornenix.CDM.CdmEntitySet<Tornenix.ERP.CDM.CF.DmsDocument> DMSElem = CF[0].Set_DmsDocument;
                Tornenix.ERP.CDM.CF.CF CFSelf = CF[0];

                if (DMSElem != null && DMSElem.Count() > 0)
                {
                    foreach (Tornenix.ERP.CDM.CF.DmsDocument DMS in DMSElem)
                    {
                        //Al fine di fallire il meno possibile, si è deciso di usare la INSERT da codice e, nel caso di Delete, usare una normale Delete LinqToSql.

                        if (DMS.ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Delete)
                        {
                            // A delete is matched to the stored row by Id_DmsDocument. If that row
                            // no longer exists, nothing is queued.
                            var toDelete = rwDc.DmsDocument.Where(x => x.Id_DmsDocument == DMS.Id_DmsDocument).SingleOrDefault();

                            if (toDelete != null)
                                rwDc.DeleteOnSubmit(toDelete);
                        }

                        //Insert
                        if (DMS.ChangeTracker.ChangeAction == ChangeAction.Insert)
                        {
                            // The stored row is tied to the record through both EntityId and
                            // EntityDescription, each set to Cd_CF. MasterEntityId is forced to
                            // null and Ciphered to false, whatever the document carried. The
                            // ChangeTracker object is reused from the edited document.
                            Tornenix.ERP.DBM.DmsDocument ed = new Tornenix.ERP.DBM.DmsDocument()
                            {
                                ChangeTracker = DMS.ChangeTracker,
                                Content = DMS.Content,
                                FileName = DMS.FileName,
                                FileSize = DMS.FileSize,
                                EntityId = CFSelf.Cd_CF,
                                MasterEntityId = null,
                                EntityTable = DMS.EntityTable,
                                MasterEntityTable = DMS.MasterEntityTable,
                                EntityDescription = CFSelf.Cd_CF,
                                Id_DmsClass1 = DMS.Id_DmsClass1,
                                Id_DmsClass2 = DMS.Id_DmsClass2,
                                DmsClass3 = DMS.DmsClass3,
                                Cd_DmsType = DMS.Cd_DmsType,
                                Tipo = DMS.Tipo,
                                LinkedToFS = DMS.LinkedToFS,
                                Ciphered = false,
                                Descrizione = DMS.Descrizione,
                                ComputerName = DMS.ComputerName,
                                DocumentDate = DMS.DocumentDate,
                                Tag = DMS.Tag,
                                ARK_State = DMS.ARK_State
                            };

                            if (tokenForInsert)
                                DmsCollection.Add(ed);
                            else
                                rwDc.InsertOnSubmit(ed);
                        }
                    }
                }

                // Submitting and committing here makes the document deletes and all other pending
                // changes durable. A new transaction is then opened for the destination and
                // contact updates.
                rwDc.SubmitChanges();
                rwDc.TransactionCommit();
                rwDc.TransactionBegin();

                //Fine del discorso DmsDocument *******************

                if (tokenForInsert && DmsCollection.Count() > 0)
                {
                    foreach (Tornenix.ERP.DBM.DmsDocument DMSRecord in DmsCollection)
                    {
                        // Each buffered attachment is written by InsertRecordInDms2 on its own
                        // connection and its own read-write DC. It is not part of the transaction
                        // that rwDc began just before. A failure there comes back as a returned
                        // message, which is kept and reported once the save ends.
                        string dmsErr = Model.InsertRecordInDms2(DMSRecord.Content.ToArray(), DMSRecord.FileName, DMSRecord.FileSize, (string)DMSRecord.EntityId, (string)DMSRecord.MasterEntityId, DMSRecord.EntityTable, DMSRecord.MasterEntityTable, DMSRecord.EntityDescription, DMSRecord.Id_DmsClass1, DMSRecord.Id_DmsClass2, DMSRecord.DmsClass3, DMSRecord.Cd_DmsType, DMSRecord.Tipo, DMSRecord.LinkedToFS, DMSRecord.Ciphered, DMSRecord.Descrizione, DMSRecord.ComputerName, DMSRecord.DocumentDate, DMSRecord.Tag, DMSRecord.ARK_State);
                        if (dmsError == "" && !string.IsNullOrEmpty(dmsErr))
                            dmsError = dmsErr;
                    }
                }

                // Both lookups take the first CF with a non-empty set and give null when there is
                // none. Every later block depends on these being non-null.
                Tornenix.ERP.CDM.CF.CF CFDest_ = (this.CF as System.Collections.Generic.List<CF>).Where(s => s.Set_CFDest.Count > 0).FirstOrDefault();

                Tornenix.ERP.CDM.CF.CF CFContatto_ = (this.CF as System.Collections.Generic.List<CF>).Where(s => s.Set_CFContatto.Count > 0).FirstOrDefault();

                if (CFDest_ != null) // inserimento/variazione seconda sede operativa
                {
                    // Stored contacts with Id_CFContattoTipo -5 are paired with an edited
                    // destination that has the same Cd_CF and Cd_CFDest.
                    var sedeOperativa = rwDc.CFContatto.Where(e => e.Id_CFContattoTipo == -5);

                    foreach (var sedeOp in sedeOperativa)
                    {
                        Tornenix.ERP.CDM.CF.CFDest CFDest = CFDest_.Set_CFDest.Where(e => e.Cd_CF == sedeOp.Cd_CF && e.Cd_CFDest == sedeOp.Cd_CFDest).FirstOrDefault();

                        if (CFDest != null)
                        {
                            // Merge rule: the edited value wins unless it is null while the stored
                            // value is not. For example, stored "0123" with edited null keeps
                            // "0123"; stored null with edited "0456" gives "0456".
                            sedeOp.Telefono = (sedeOp.Telefono == null || CFDest.Telefono != null) ? CFDest.Telefono : sedeOp.Telefono;
                            sedeOp.Cellulare = (sedeOp.Cellulare == null || CFDest.Cellulare != null) ? CFDest.Cellulare : sedeOp.Cellulare;
                            sedeOp.Fax = (sedeOp.Fax == null || CFDest.Fax != null) ? CFDest.Fax : sedeOp.Fax;
                            sedeOp.Email = (sedeOp.Email == null || CFDest.Email != null) ? CFDest.Email : sedeOp.Email;
                            sedeOp.ChangeTracker = CFDest.ChangeTracker; //per far andare il change action in update
                            sedeOp.Nome = (sedeOp.Descrizione == null || CFDest.Descrizione != null) ? CFDest.Descrizione : sedeOp.Descrizione;
                        }
                    }
                }

                {
                    if (CFDest_ != null) // variazione seconda sede operativa
                    {
                        //Le 2 sedi vengono gestite dal generico F
                        foreach (var sede in rwDc.CFDest)
                        {
                            // Iterating rwDc.CFDest reads every stored destination row and keeps
                            // only those matched in the edited set. Address and locality follow
                            // the same merge rule as above.
                            Tornenix.ERP.CDM.CF.CFDest CFDest_Second = CFDest_.Set_CFDest.Where(e => e.Cd_CF == sede.Cd_CF && e.Cd_CFDest == sede.Cd_CFDest).FirstOrDefault();

                            if (CFDest_Second != null)
                            {
                                sede.Indirizzo = (sede.Indirizzo == null || CFDest_Second.Indirizzo != null) ? CFDest_Second.Indirizzo : sede.Indirizzo;
                                sede.Localita = (sede.Localita == null || CFDest_Second.Localita != null) ? CFDest_Second.Localita : sede.Localita;
                                sede.ChangeTracker = CFDest_Second.ChangeTracker; //per far andare il change action in update
                            }
                        }
                    }

                    if (CFContatto_ != null) // variazione seconda sede operativa indicata nel tab "generico F"
                    {
                        foreach (var sede in rwDc.CFDest)
                        {
                            Tornenix.ERP.CDM.CF.CFContatto CFContatto_Dest = CFContatto_.Set_CFContatto.Where(e => e.Cd_CF == sede.Cd_CF && e.Cd_CFDest == sede.Cd_CFDest).FirstOrDefault();

                            if (CFContatto_Dest != null)
                            {
                                // The description is overwritten with the contact Nome with no
                                // null check, and the row is forced to Update.
                                sede.Descrizione = CFContatto_Dest.Nome;
                                sede.ChangeTracker.ChangeAction = ChangeAction.Update; //per assicurare che il change action sia in update
                            }
                        }

                        foreach (var sedeOp in rwDc.CFContatto)
                        {
                            // Rows with Id_CFContatto -5 are matched on Cd_CF and Cd_CFDest. All
                            // other rows are matched on Cd_CF, contact type and contact id. In
                            // both cases Email follows the null-aware merge rule.
                            if (sedeOp.Id_CFContatto == -5) // inserimento/variazione seconda sede operativa indicata nel tab "generico F"
                            {
                                //La sede operativa è una sola e viene gestita dal generico F
                                Tornenix.ERP.CDM.CF.CFContatto CFContatto_Operativa = CFContatto_.Set_CFContatto.Where(e => e.Cd_CF == sedeOp.Cd_CF && e.Cd_CFDest == sedeOp.Cd_CFDest).FirstOrDefault();

                                if (CFContatto_Operativa != null)
                                {
                                    sedeOp.Email = (sedeOp.Email == null || CFContatto_Operativa.Email != null) ? CFContatto_Operativa.Email : sedeOp.Email;
                                    sedeOp.ChangeTracker = CFContatto_Operativa.ChangeTracker; //per far andare il change action in update
                                }
                            }
                            else
                            {
                                Tornenix.ERP.CDM.CF.CFContatto CFContatto_Operativa = CFContatto_.Set_CFContatto.Where(e => e.Cd_CF == sedeOp.Cd_CF && e.Id_CFContattoTipo == sedeOp.Id_CFContattoTipo && e.Id_CFContatto == sedeOp.Id_CFContatto).FirstOrDefault();

                                if (CFContatto_Operativa != null)
                                {
                                    sedeOp.Email = (sedeOp.Email == null || CFContatto_Operativa.Email != null) ? CFContatto_Operativa.Email : sedeOp.Email;
                                    sedeOp.ChangeTracker = CFContatto_Operativa.ChangeTracker; //per far andare il change action in update
                                }
                            }
                        }

                    }

                    //Gestiamo il caso di una possibile modifica contemporanea su due tab ("generico" e "generico f")

                    foreach (DbmEntity d in rwDc.GetChangeSet().Updates)
                    {
                        if (rwDc.IsPkChanged(d))
                            rwDc.GetUpdDbCommand(d, true).ExecuteNonQuery();
                    }

                    rwDc.SubmitChanges();

                    //Gestiamo il caso di una possibile modifica contemporanea su due tab ("generico" e "generico f")
                    if (CFDest_ != null || CFContatto_ != null)
                    {
                        if (CFDest_ != null)
                        {
                            var sedeOperativa__ = rwDc.CFContatto.Where(e => e.Id_CFContattoTipo == -5);

                            foreach (var sedeOp in sedeOperativa__)
                            {
                                // FirstOrDefault cannot return null here: CFDest_ was found with
                                // the same predicate on the same list and is non-null in this
                                // branch.
                                Tornenix.ERP.CDM.CF.CFDest CFDest = (this.CF as System.Collections.Generic.List<CF>).Where(s => s.Set_CFDest.Count > 0).FirstOrDefault().Set_CFDest.Where(e => e.Cd_CF == sedeOp.Cd_CF && e.Cd_CFDest == sedeOp.Cd_CFDest && e.ChangeTracker.ChangeAction == ChangeAction.Insert).FirstOrDefault();

                                if (CFDest != null)
                                {
                                    // Because the edited value is taken when the stored one is
                                    // null or different, the result always equals the edited
                                    // value. For example, stored "A" with edited null becomes
                                    // null.
                                    sedeOp.Telefono = (sedeOp.Telefono == null || sedeOp.Telefono != CFDest.Telefono) ? CFDest.Telefono : sedeOp.Telefono;
                                    sedeOp.Cellulare = (sedeOp.Cellulare == null || sedeOp.Cellulare != CFDest.Cellulare) ? CFDest.Cellulare : sedeOp.Cellulare;
                                    sedeOp.Fax = (sedeOp.Fax == null || sedeOp.Fax != CFDest.Fax) ? CFDest.Fax : sedeOp.Fax;
                                    sedeOp.Email = (sedeOp.Email == null || sedeOp.Email != CFDest.Email) ? CFDest.Email : sedeOp.Email;
                                    sedeOp.ChangeTracker.ChangeAction = System.Data.Linq.ChangeAction.Update; //per far andare il change action in update
                                    sedeOp.Nome = (sedeOp.Descrizione == null || CFDest.Descrizione != null) ? CFDest.Descrizione : sedeOp.Descrizione;
                                }
                            }

                            {
                                if (CFDest_ != null)
                                {
                                    //Le 2 sedi vengono gestite dal generico F
                                    foreach (var sede in rwDc.CFDest)
                                    {
                                        // This lookup repeats the one on the CF list under the
                                        // same non-null guarantee, but only accepts destinations
                                        // marked Insert.
                                        Tornenix.ERP.CDM.CF.CFDest CFDest_Second = this.CF.Where(s => s.Set_CFDest.Count > 0).FirstOrDefault().Set_CFDest.Where(e => e.Cd_CF == sede.Cd_CF && e.Cd_CFDest == sede.Cd_CFDest && e.ChangeTracker.ChangeAction == ChangeAction.Insert).FirstOrDefault();

                                        if (CFDest_Second != null)
                                        {
                                            sede.Indirizzo = (sede.Indirizzo == null || CFDest_Second.Indirizzo != null) ? CFDest_Second.Indirizzo : sede.Indirizzo;
                                            sede.Localita = (sede.Localita == null || CFDest_Second.Localita != null) ? CFDest_Second.Localita : sede.Localita;
                                            sede.ChangeTracker = CFDest_Second.ChangeTracker; //per far andare il change action in update
                                        }
                                    }
                                }
                            }
                        }

                        if (CFContatto_ != null) // variazione seconda sede operativa indicata nel tab "generico F"
                        {
                            foreach (var sedeOp in rwDc.CFContatto)
                            {
                                if (sedeOp.Id_CFContatto == -5) // variazione seconda sede operativa indicata nel tab "generico F"
                                {
                                    // Uses the same Insert-only filter and Email merge rule as the
                                    // first contact pass.
                                    Tornenix.ERP.CDM.CF.CFContatto CFContatto_Operativa = (this.CF as System.Collections.Generic.List<CF>).Where(s => s.Set_CFContatto.Count > 0).FirstOrDefault().Set_CFContatto.Where(e => e.Cd_CF == sedeOp.Cd_CF && e.Cd_CFDest == sedeOp.Cd_CFDest && e.ChangeTracker.ChangeAction == ChangeAction.Insert).FirstOrDefault();

                                    if (CFContatto_Operativa != null)
                                    {
                                        sedeOp.Email = (sedeOp.Email == null || CFContatto_Operativa.Email != null) ? CFContatto_Operativa.Email : sedeOp.Email;
                                        sedeOp.ChangeTracker = CFContatto_Operativa.ChangeTracker; //per far andare il change action in update
                                    }
                                }
                                else
                                {
                                    Tornenix.ERP.CDM.CF.CFContatto CFContatto_Operativa = (this.CF as System.Collections.Generic.List<CF>).Where(s => s.Set_CFContatto.Count > 0).FirstOrDefault().Set_CFContatto.Where(e => e.Cd_CF == sedeOp.Cd_CF && e.Id_CFContattoTipo == sedeOp.Id_CFContattoTipo && e.Id_CFContatto == sedeOp.Id_CFContatto && e.ChangeTracker.ChangeAction == ChangeAction.Insert).FirstOrDefault();

                                    if (CFContatto_Operativa != null)
                                    {
                                        sedeOp.Email = (sedeOp.Email == null || CFContatto_Operativa.Email != null) ? CFContatto_Operativa.Email : sedeOp.Email;
                                        sedeOp.ChangeTracker = CFContatto_Operativa.ChangeTracker; //per far andare il change action in update
                                    }
                                }
                            }
                        }

                        //Gestiamo il caso di una possibile modifica contemporanea su due tab ("generico" e "generico f")

                        foreach (DbmEntity d in rwDc.GetChangeSet().Updates)
                        {
                            if (rwDc.IsPkChanged(d))
                                rwDc.GetUpdDbCommand(d, true).ExecuteNonQuery();
                        }

                        rwDc.SubmitChanges();
                    }
                }

                // Commits the site and contact updates. Any exception is written to the
                // console, the open transaction is rolled back and the exception is passed on to
                // the caller.
                rwDc.TransactionCommit();
            }
            catch (Exception ex)
            {
                // Rollback is attempted only while a transaction is open on rwDc.
                Console.WriteLine(ex.Message);
                if (rwDc.Transaction != null) rwDc.TransactionRollback();
                throw;
            }
            // The document error is raised after the commit, so destination and contact changes
            // stay saved even when an attachment insert failed. Only the first message is
            // reported.
            if (!string.IsNullOrEmpty(dmsError))
                throw new Exception(dmsError);
        }
    }
}
