/*
 * Wraps one DBM CFSede row as a CDM entity whose public properties read and write that row
 * directly. After JSON deserialization each string field is passed through AdjustValue before the
 * overridable hook runs. The class forwards original-value and modification queries to the base
 * entity, runs the row's check constraints into a shared message list, and attaches the row to a
 * read-write context for saving. A static helper loads the lookup rows that the Cd_CF, Cd_Nazione
 * and Cd_Provincia codes refer to, for use in validation.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.CDM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.CFSede
{
    /// <summary>
    /// Concrete entity types derive from this class. The only derived type shown is CFSede in
    /// ModelGen.
    /// </summary>
    public abstract class CFSedeBase : CdmEntity<DBM.CFSede>
    {
        /// <summary>
        /// No property keeps a local field, so a set lands at once on the wrapped DBM row that
        /// change tracking and saving work on.
        /// </summary>
        public string CAP
        {
              get { return this.Entity.CAP; }
              set { this.Entity.CAP = value; }
        }
        
        public string Cd_CF
        {
              get { return this.Entity.Cd_CF; }
              set { this.Entity.Cd_CF = value; }
        }
        
        public string Cd_CFSede
        {
              get { return this.Entity.Cd_CFSede; }
              set { this.Entity.Cd_CFSede = value; }
        }
        
        public string Cd_Nazione
        {
              get { return this.Entity.Cd_Nazione; }
              set { this.Entity.Cd_Nazione = value; }
        }
        
        public string Cd_Provincia
        {
              get { return this.Entity.Cd_Provincia; }
              set { this.Entity.Cd_Provincia = value; }
        }
        
        public string Cellulare
        {
              get { return this.Entity.Cellulare; }
              set { this.Entity.Cellulare = value; }
        }
        
        public bool DefaultSede
        {
              get { return this.Entity.DefaultSede; }
              set { this.Entity.DefaultSede = value; }
        }
        
        public string Descrizione
        {
              get { return this.Entity.Descrizione; }
              set { this.Entity.Descrizione = value; }
        }
        
        public string Email
        {
              get { return this.Entity.Email; }
              set { this.Entity.Email = value; }
        }
        
        public string Fax
        {
              get { return this.Entity.Fax; }
              set { this.Entity.Fax = value; }
        }
        
        public string Indirizzo
        {
              get { return this.Entity.Indirizzo; }
              set { this.Entity.Indirizzo = value; }
        }
        
        public string Localita
        {
              get { return this.Entity.Localita; }
              set { this.Entity.Localita = value; }
        }
        
        public string Note_CFSede
        {
              get { return this.Entity.Note_CFSede; }
              set { this.Entity.Note_CFSede = value; }
        }
        
        public string PersonaRiferimento
        {
              get { return this.Entity.PersonaRiferimento; }
              set { this.Entity.PersonaRiferimento = value; }
        }
        
        public string Telefono
        {
              get { return this.Entity.Telefono; }
              set { this.Entity.Telefono = value; }
        }
        
        /// <summary>
        /// Ts and DefaultSede are the only properties left out of the AdjustValue pass in
        /// OnJsonDeserializedInternal.
        /// </summary>
        public System.Data.Linq.Binary Ts
        {
              get { return this.Entity.Ts; }
              set { this.Entity.Ts = value; }
        }
        
        /// <summary>
        /// Extension point for derived classes. It runs only after every string field has been
        /// adjusted, so overrides see the normalized values.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }
        
        /// <summary>
        /// The serializer calls this after it has populated the object. Any post-load fix-ups
        /// therefore go in the hook below and not here.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            // Fields get different extra arguments. The code fields pass a number (Cd_CF 7,
            // Cd_CFSede 3, Cd_Nazione 2, Cd_Provincia 3), and Descrizione uses AdjustValue's
            // defaults.
            this.CAP = AdjustValue(this.CAP, true);
            this.Cd_CF = AdjustValue(this.Cd_CF, false, 7);
            this.Cd_CFSede = AdjustValue(this.Cd_CFSede, false, 3);
            this.Cd_Nazione = AdjustValue(this.Cd_Nazione, true, 2);
            this.Cd_Provincia = AdjustValue(this.Cd_Provincia, true, 3);
            this.Cellulare = AdjustValue(this.Cellulare, true);
            this.Descrizione = AdjustValue(this.Descrizione);
            this.Email = AdjustValue(this.Email, true);
            this.Fax = AdjustValue(this.Fax, true);
            this.Indirizzo = AdjustValue(this.Indirizzo, true);
            this.Localita = AdjustValue(this.Localita, true);
            this.Note_CFSede = AdjustValue(this.Note_CFSede, true);
            this.PersonaRiferimento = AdjustValue(this.PersonaRiferimento, true);
            this.Telefono = AdjustValue(this.Telefono, true);

            // The hook runs last, after all adjustments.
            this.OnJsonDeserialized(context);
        }

        public CFSede GetOriginalEntity()
        {
            return base.GetOriginalEntity<CFSede>();
        }
        
        /// <summary>
        /// The lambda picks the member, as in x =&gt; x.CAP, and the lookup is left to the base
        /// class.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CFSedeBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<CFSedeBase, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        /// <summary>
        /// Creates a fresh, empty DBM row, so a new entity always has an Entity to forward to.
        /// </summary>
        public CFSedeBase()
            : base()
        {
            this.Entity = new Tornenix.ERP.DBM.CFSede();
            initialize();
        }

        /// <summary>
        /// Wraps a row that already exists. The argument is stored as given, with no null check, so
        /// a null here makes every property access fail.
        /// </summary>
        public CFSedeBase(Tornenix.ERP.DBM.CFSede dbmEntity)
            : base()
        {
            this.Entity = dbmEntity;
            initialize();
        }

        private void initialize()
        {
        }

        /// <summary>
        /// Each lookup opens its own read-only DC and disposes it before the next one. The results
        /// sit on an ExpandoObject under the name of the foreign-key field. Cd_Provincia is keyed
        /// on the pair Cd_Nazione,Cd_Provincia, while the other two use a single field.
        /// </summary>
        public static dynamic LoadValidationEntities(List<CFSede> entities)
        {
            dynamic validate = new ExpandoObject();

            using (var dc = DBM.DC.CreateRo())
                validate.Cd_CF = dc.GetValidationEntities<CFSede, Tornenix.ERP.DBM.CF>(entities, "Cd_CF", "Cd_CF,Descrizione");

            using (var dc = DBM.DC.CreateRo())
                validate.Cd_Nazione = dc.GetValidationEntities<CFSede, Tornenix.ERP.DBM.Nazione>(entities, "Cd_Nazione", "Cd_Nazione,Descrizione");

            using (var dc = DBM.DC.CreateRo())
                validate.Cd_Provincia = dc.GetValidationEntities<CFSede, Tornenix.ERP.DBM.Provincia>(entities, "Cd_Nazione,Cd_Provincia", "Cd_Nazione,Cd_Provincia,Descrizione");

            return validate;
        }

        /// <summary>
        /// A null list is replaced, and the checks append to the list and return it. This lets a
        /// caller collect messages across many entities, as Model.Validate does.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();

            this.Entity.ValidateCheck_CK_CFSede_Cd_CFSede(messages);
            this.Entity.ValidateCheck_CK_CFSede_Cd_Nazione(messages);
            this.Entity.ValidateCheck_CK_CFSede_Cd_Provincia(messages);

            return messages;
        }

        /// <summary>
        /// saveCtx is not used here; it is passed so that overrides can use it.
        /// </summary>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            this.Entity.AttachToContext(rwDc);
        }
    }
}
