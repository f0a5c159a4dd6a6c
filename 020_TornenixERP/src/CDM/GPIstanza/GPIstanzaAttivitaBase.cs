/*
 * Wraps a GPIstanzaAttivita database row as a CDM entity whose column properties read and write
 * straight through to the wrapped Entity, with no copy kept here. Either constructor creates two
 * empty child sets, DmsDocument and Note, and they are filled only when LoadChildren runs the
 * abstract loaders a subclass supplies. Validation and attaching to a read-write context handle
 * this row first and then cascade to every child in both sets, sharing the caller's message list
 * or context. A static helper gathers related lookup rows for a batch of entities, and a
 * deserialization callback normalizes selected fields before an overridable hook runs.
 */
using System.Collections.Generic;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.GPIstanza
{
    /// <summary>
    /// Abstract: a concrete subclass must provide the two child loaders below, which LoadChildren
    /// calls through private wrappers.
    /// </summary>
    public abstract class GPIstanzaAttivitaBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.GPIstanzaAttivita>
    {
        /// <summary>
        /// The returned list is handed to the matching set's Assign, so loaders only build the list
        /// and never touch the sets directly.
        /// </summary>
        protected abstract List<DmsDocument> LoadDmsDocumentEntities(DBM.DC dc, LoadCtx loadCtx);
        protected abstract List<Note> LoadNoteEntities(DBM.DC dc, LoadCtx loadCtx);

        #region CAMPI TABELLA

        /// <summary>
        /// Every column property reads and writes Entity itself, so Entity must be set before any
        /// of them is used; both constructors set it before anything else.
        /// </summary>
        public int AlertMinutes { get { return Entity.AlertMinutes; } set { Entity.AlertMinutes = value; } }
        public System.DateTime? AlertNotShowBefore { get { return Entity.AlertNotShowBefore; } set { Entity.AlertNotShowBefore = value; } }
        public System.Xml.Linq.XElement Attributi { get { return Entity.Attributi; } set { Entity.Attributi = value; } }
        public string Cd_CF { get { return Entity.Cd_CF; } set { Entity.Cd_CF = value; } }
        public string Cd_CFDest { get { return Entity.Cd_CFDest; } set { Entity.Cd_CFDest = value; } }
        public string Cd_DOSottoCommessa { get { return Entity.Cd_DOSottoCommessa; } set { Entity.Cd_DOSottoCommessa = value; } }
        public bool Chiuso { get { return Entity.Chiuso; } set { Entity.Chiuso = value; } }
        public System.DateTime? DataFine { get { return Entity.DataFine; } set { Entity.DataFine = value; } }
        public System.DateTime DataInizio { get { return Entity.DataInizio; } set { Entity.DataInizio = value; } }
        public System.Xml.Linq.XElement ExtraInfo { get { return Entity.ExtraInfo; } set { Entity.ExtraInfo = value; } }
        public int Id_CFContatto { get { return Entity.Id_CFContatto; } set { Entity.Id_CFContatto = value; } }
        public int? Id_CGMovT { get { return Entity.Id_CGMovT; } set { Entity.Id_CGMovT = value; } }
        public int? Id_DOTes { get { return Entity.Id_DOTes; } set { Entity.Id_DOTes = value; } }
        public int Id_GPAttivita { get { return Entity.Id_GPAttivita; } set { Entity.Id_GPAttivita = value; } }
        public int Id_GPIstanza { get { return Entity.Id_GPIstanza; } set { Entity.Id_GPIstanza = value; } }
        public int? Id_GPIstanza_Parent_IP { get { return Entity.Id_GPIstanza_Parent_IP; } set { Entity.Id_GPIstanza_Parent_IP = value; } }
        public int Id_GPIstanzaAttivita { get { return Entity.Id_GPIstanzaAttivita; } set { Entity.Id_GPIstanzaAttivita = value; } }
        public int? Id_GPIstanzaAttivita_Parent { get { return Entity.Id_GPIstanzaAttivita_Parent; } set { Entity.Id_GPIstanzaAttivita_Parent = value; } }
        public int? Id_GPIstanzaAttivita_Parent_IP { get { return Entity.Id_GPIstanzaAttivita_Parent_IP; } set { Entity.Id_GPIstanzaAttivita_Parent_IP = value; } }
        public int Id_Operatore { get { return Entity.Id_Operatore; } set { Entity.Id_Operatore = value; } }
        public int Id_OperatoreIns { get { return Entity.Id_OperatoreIns; } set { Entity.Id_OperatoreIns = value; } }
        public System.Xml.Linq.XElement NoteXML { get { return Entity.NoteXML; } set { Entity.NoteXML = value; } }
        public int Sequenza { get { return Entity.Sequenza; } set { Entity.Sequenza = value; } }
        public System.Data.Linq.Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }

        #region CHILD
        /// <summary>
        /// The setter is private and the only assignment is in initialize, so after construction
        /// the set is never null; its contents change only through Assign or the set's own API.
        /// </summary>
        public Tornenix.CDM.CdmEntitySet<DmsDocument> Set_DmsDocument { get; private set; }
        public Tornenix.CDM.CdmEntitySet<Note> Set_Note { get; private set; }

        #endregion CHILD
        #endregion CAMPI TABELLA

        #region METODI AUTOGENERATI
        /// <summary>
        /// Empty extension point, invoked as the last step of OnJsonDeserializedInternal, so an
        /// override sees field values already passed through AdjustValue.
        /// </summary>
        public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
        }

        /// <summary>
        /// The OnDeserialized attribute makes the serializer call this after populating the object;
        /// only nullable fields and string code fields are passed through AdjustValue, while
        /// non-nullable ints, DataInizio, Chiuso and the XML fields are left as deserialized.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized()]
        internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
        {
            this.AlertNotShowBefore = AdjustValue(this.AlertNotShowBefore);
            // The string overloads get different extra arguments per field (false and 7 here, true
            // and 3 for Cd_CFDest, true alone for Cd_DOSottoCommessa); these values are passed
            // through exactly as written.
            this.Cd_CF = AdjustValue(this.Cd_CF, false, 7);
            this.Cd_CFDest = AdjustValue(this.Cd_CFDest, true, 3);
            this.Cd_DOSottoCommessa = AdjustValue(this.Cd_DOSottoCommessa, true);
            this.DataFine = AdjustValue(this.DataFine);
            this.Id_CGMovT = AdjustValue(this.Id_CGMovT);
            this.Id_DOTes = AdjustValue(this.Id_DOTes);
            this.Id_GPIstanza_Parent_IP = AdjustValue(this.Id_GPIstanza_Parent_IP);
            this.Id_GPIstanzaAttivita_Parent = AdjustValue(this.Id_GPIstanzaAttivita_Parent);
            this.Id_GPIstanzaAttivita_Parent_IP = AdjustValue(this.Id_GPIstanzaAttivita_Parent_IP);
            // Runs after all adjustments so subclass logic works on normalized values.
            this.OnJsonDeserialized(context);
        }

        /// <summary>
        /// Typed shortcut that fixes the generic argument of the base method to the wrapped row
        /// type.
        /// </summary>
        public Tornenix.ERP.DBM.GPIstanzaAttivita GetOriginalEntity()
        {
            return this.GetOriginalEntity<Tornenix.ERP.DBM.GPIstanzaAttivita>();
        }

        /// <summary>
        /// The lambda selects a member of this class, for example x =&gt; x.Chiuso, and the call
        /// forwards it to the base implementation with the owner type fixed to
        /// GPIstanzaAttivitaBase; IsMemberModified below works the same way.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<GPIstanzaAttivitaBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<GPIstanzaAttivitaBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<GPIstanzaAttivitaBase, T>> lamdba)
        {
            return base.IsMemberModified<GPIstanzaAttivitaBase, T>(lamdba);
        }
        #endregion METODI AUTOGENERATI

        #region COSTRUTTORI
        /// <summary>
        /// Starts from a fresh, unsaved row object rather than one loaded from the database.
        /// </summary>
        public GPIstanzaAttivitaBase()
        {
            Entity = new Tornenix.ERP.DBM.GPIstanzaAttivita();
            initialize();
        }

        /// <summary>
        /// Wraps the given row as is; the argument is not checked for null here, and a null row
        /// would fail on the first property access.
        /// </summary>
        public GPIstanzaAttivitaBase(Tornenix.ERP.DBM.GPIstanzaAttivita dbmEntity)
        {
            Entity = dbmEntity;
            initialize();
        }

        /// <summary>
        /// Shared by both constructors so the child sets exist whichever one is used.
        /// </summary>
        private void initialize()
        {
            #region CHILD
            Set_DmsDocument = new Tornenix.CDM.CdmEntitySet<DmsDocument>();
            Set_Note = new Tornenix.CDM.CdmEntitySet<Note>();
            #endregion CHILD
        }
        #endregion COSTRUTTORI

        #region LINK ENTITYSET
        /// <summary>
        /// Loads DmsDocument children before Note children, both with the same data context and
        /// load context; overrides that skip the base call leave both sets empty.
        /// </summary>
        public virtual void LoadChildren(DBM.DC dc, LoadCtx loadCtx)
        {
            Set_DmsDocument.Assign(loadDmsDocument(dc, loadCtx));
            Set_Note.Assign(loadNote(dc, loadCtx));
        }

        private List<DmsDocument> loadDmsDocument(DBM.DC dc, LoadCtx loadCtx)
        {
            return LoadDmsDocumentEntities(dc, loadCtx);
        }

        private List<Note> loadNote(DBM.DC dc, LoadCtx loadCtx)
        {
            return LoadNoteEntities(dc, loadCtx);
        }
        #endregion LINK ENTITYSET

        #region LOAD ENTITIES
        /// <summary>
        /// For a batch of entities, returns one ExpandoObject with a property per foreign-key
        /// field, each holding the related rows from dc.GetValidationEntities. Every lookup opens
        /// and disposes its own read-only context, so one lookup's context is not reused by the
        /// next.
        /// </summary>
        public static object LoadValidationEntities(List<GPIstanzaAttivita> entities)
        {
            dynamic retval = new System.Dynamic.ExpandoObject();

            using (var dc = DBM.DC.CreateRo())
            {
                // The first string lists GPIstanzaAttivita fields used as the match key, the
                // second the target table's columns to fetch; here the key is the single field
                // Cd_CF.
                retval.Cd_CF = dc.GetValidationEntities<GPIstanzaAttivita, DBM.CF>(entities, "Cd_CF",
                    "Cd_CF,CAP,Cd_Nazione,Cd_Provincia,Descrizione,Indirizzo,Localita");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                // Composite key: a destination is matched by the pair Cd_CF and Cd_CFDest, so the
                // same Cd_CFDest under a different Cd_CF is a different row.
                retval.Cd_CFDest = dc.GetValidationEntities<GPIstanzaAttivita, DBM.CFDest>(entities, "Cd_CF,Cd_CFDest",
                    "Cd_CF,Cd_CFDest,CAP,Cd_Nazione,Cd_Provincia,Descrizione,Indirizzo,Localita,Obsoleto");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                retval.Cd_DOSottoCommessa = dc.GetValidationEntities<GPIstanzaAttivita, DBM.DOSottoCommessa>(entities, "Cd_DOSottoCommessa",
                    "Cd_DOSottoCommessa,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                // Contacts are matched by Cd_CF together with Id_CFContatto, which ties the
                // contact to the entity's customer.
                retval.Id_CFContatto = dc.GetValidationEntities<GPIstanzaAttivita, DBM.CFContatto>(entities, "Cd_CF,Id_CFContatto",
                    "Cd_CF,Id_CFContatto,Cd_CFDest,Cellulare,Cellulare2,Cognome,Descrizione,Email,Nome,Telefono,Telefono2,Titolo");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                retval.Id_CGMovT = dc.GetValidationEntities<GPIstanzaAttivita, DBM.CGMovT>(entities, "Id_CGMovT",
                    "Id_CGMovT,Descrizione,DtReg");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                retval.Id_DOTes = dc.GetValidationEntities<GPIstanzaAttivita, DBM.DOTes>(entities, "Id_DOTes",
                    "Id_DOTes,Cd_DO,DataDoc,NumeroDoc");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                retval.Id_GPAttivita = dc.GetValidationEntities<GPIstanzaAttivita, DBM.GPAttivita>(entities, "Id_GPAttivita",
                    "Id_GPAttivita,Act_Cd_CGCausale,Act_Cd_DO,Act_CF_AssegnaAgente1,Act_CF_AssegnaAttributi,Act_CFContatto_AssegnaAttributi,Act_CFPotenzialeToCF,Act_CG_Crea,Act_DO_Crea,AlertMinutes,Chiusura,Descrizione,Id_GPArea,Obsoleto,SendMailToOperatore");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                // Self-reference into the same table: the parent activity is found by the entity's
                // Id_GPIstanza plus Id_GPIstanzaAttivita_Parent, matched against
                // Id_GPIstanza,Id_GPIstanzaAttivita.
                retval.Id_GPIstanzaAttivita_Parent = dc.GetValidationEntities<GPIstanzaAttivita, DBM.GPIstanzaAttivita>(entities, "Id_GPIstanza,Id_GPIstanzaAttivita_Parent",
                    "Id_GPIstanza,Id_GPIstanzaAttivita");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                // Same self-lookup for the _IP pair, where the entity's Id_GPIstanza_Parent_IP and
                // Id_GPIstanzaAttivita_Parent_IP map onto Id_GPIstanza and Id_GPIstanzaAttivita.
                retval.Id_GPIstanzaAttivita_Parent_IP = dc.GetValidationEntities<GPIstanzaAttivita, DBM.GPIstanzaAttivita>(entities, "Id_GPIstanza_Parent_IP,Id_GPIstanzaAttivita_Parent_IP",
                    "Id_GPIstanza,Id_GPIstanzaAttivita");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                retval.Id_Operatore = dc.GetValidationEntities<GPIstanzaAttivita, DBM.Operatore>(entities, "Id_Operatore",
                    "Id_Operatore,Cd_Operatore");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                // Id_OperatoreIns resolves against the same Operatore table and columns as
                // Id_Operatore, but under its own property name in the result.
                retval.Id_OperatoreIns = dc.GetValidationEntities<GPIstanzaAttivita, DBM.Operatore>(entities, "Id_OperatoreIns",
                    "Id_Operatore,Cd_Operatore");
            }
            // Returned as object; callers read the dynamic members by the field names set above.
            return retval;
        }
        #endregion LOAD ENTITIES

        #region VALIDAZIONE
        /// <summary>
        /// A null list is replaced by a new one, so the return value, not the argument, must be
        /// used. Row-level checks append their messages first, then each DmsDocument child and then
        /// each Note child adds its own, which fixes the order of messages.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();
            Entity.ValidateCheck_CK_GPIstanzaAttivita_Chiuso_DataFine(messages);
            Entity.ValidateCheck_CK_GPIstanzaAttivita_IstanzaPrecedente(messages);
            foreach (var entity in Set_DmsDocument)
            {
                entity.ValidateChecks(messages, saveCtx);
            }
            foreach (var entity in Set_Note)
            {
                entity.ValidateChecks(messages, saveCtx);
            }
            return messages;
        }
        #endregion VALIDAZIONE

        #region METODI SPECIFICI
        /// <summary>
        /// Attaches this row to the read-write context first, then every DmsDocument and Note child
        /// with the same context and save context, so a later save can include the whole tree.
        /// </summary>
        public virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx)
        {
            this.Entity.AttachToContext(rwDc);
            foreach (var entity in Set_DmsDocument)
            {
                entity.AttachToContext(rwDc, saveCtx);
            }
            foreach (var entity in Set_Note)
            {
                entity.AttachToContext(rwDc, saveCtx);
            }
        }

        #endregion METODI SPECIFICI
    }
}
