/*
 * Wraps a DBM.CFDest record for the CDM layer, exposing its columns as properties and adding five
 * contact values that exist only on the wrapper. Most properties read and write Entity directly.
 * The contact values and the two address fields pass through AdjustValue and raise change events
 * themselves. After JSON deserialization every string property is reassigned through AdjustValue,
 * and only then does the overridable OnJsonDeserialized hook run. LoadValidationEntities fetches
 * the lookup rows referenced by a batch of records, ValidateChecks runs the record's check rules
 * into one message list, and AttachToContext hands Entity to a context.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Runtime.Serialization;

namespace Tornenix.ERP.CDM.CF
{
    // Abstract base class with data members
    public abstract class CFDestBase : CdmEntity<DBM.CFDest>
    {
/// <summary>
/// These contact fields live in the wrapper, not on Entity, as the CFDest record has no columns for
/// them, so they are not written to it and are not covered by Entity's change tracking.
/// </summary>
String _Cellulare;
String _Email;
String _Fax;
String _PersonaRiferimento;
String _Telefono;
        /// <summary>
        /// Plain pass-through: the value lives on Entity, so whatever Entity does on assignment
        /// applies, and the wrapper adds no adjustment or events of its own.
        /// </summary>
        public String CAP
        {
            get { return Entity.CAP; }
            set { Entity.CAP = value; }
        }

        public String Cd_Agente
        {
            get { return Entity.Cd_Agente; }
            set { Entity.Cd_Agente = value; }
        }

        public String Cd_Aliquota
        {
            get { return Entity.Cd_Aliquota; }
            set { Entity.Cd_Aliquota = value; }
        }

        public String Cd_CACda
        {
            get { return Entity.Cd_CACda; }
            set { Entity.Cd_CACda = value; }
        }

        public String Cd_CF
        {
            get { return Entity.Cd_CF; }
            set { Entity.Cd_CF = value; }
        }

        public String Cd_CFDest
        {
            get { return Entity.Cd_CFDest; }
            set { Entity.Cd_CFDest = value; }
        }

        public String Cd_CFZona
        {
            get { return Entity.Cd_CFZona; }
            set { Entity.Cd_CFZona = value; }
        }

        public String Cd_DOVettore
        {
            get { return Entity.Cd_DOVettore; }
            set { Entity.Cd_DOVettore = value; }
        }

        public String Cd_Nazione
        {
            get { return Entity.Cd_Nazione; }
            set { Entity.Cd_Nazione = value; }
        }

        public String Cd_Provincia
        {
            get { return Entity.Cd_Provincia; }
            set { Entity.Cd_Provincia = value; }
        }

        public String Cellulare
        {
            // Both the getter and the setter apply AdjustValue, so reads and writes see the same
            // adjusted form of the stored value.
            get { return AdjustValue(_Cellulare); }
            set
            {
                value = AdjustValue(value);
                // The comparison is made after adjusting, so assigning a value that adjusts to the
                // current one raises no events. SendPropertyChanging receives the old and new
                // values before the field changes, and SendPropertyChanged follows the assignment.
                // The other wrapper-held contact properties repeat this sequence.
                if (_Cellulare != value)
                {
                    SendPropertyChanging("Cellulare", _Cellulare, value);
                    _Cellulare = value;
                    SendPropertyChanged("Cellulare");
                }
            }
        }

        public Boolean DefaultDestinazione
        {
            get { return Entity.DefaultDestinazione; }
            set { Entity.DefaultDestinazione = value; }
        }

        public String Descrizione
        {
            get { return Entity.Descrizione; }
            set { Entity.Descrizione = value; }
        }

        public String Email
        {
            get { return AdjustValue(_Email); }
            set
            {
                value = AdjustValue(value);
                if (_Email != value)
                {
                    SendPropertyChanging("Email", _Email, value);
                    _Email = value;
                    SendPropertyChanged("Email");
                }
            }
        }

        public String Fax
        {
            get { return AdjustValue(_Fax); }
            set
            {
                value = AdjustValue(value);
                if (_Fax != value)
                {
                    SendPropertyChanging("Fax", _Fax, value);
                    _Fax = value;
                    SendPropertyChanged("Fax");
                }
            }
        }

        public String Indirizzo
        {
            get { return AdjustValue(Entity.Indirizzo); }
            set
            {
                value = AdjustValue(value);
                // Unlike the contact values, Indirizzo and Localita are stored on Entity, yet the
                // setter still adjusts, compares and raises both events itself instead of being a
                // plain pass-through. The comparison is between the raw Entity value and the
                // adjusted new one.
                if (Entity.Indirizzo != value)
                {
                    SendPropertyChanging("Indirizzo", Entity.Indirizzo, value);
                    Entity.Indirizzo = value;
                    SendPropertyChanged("Indirizzo");
                }
            }
        }

        public String Localita
        {
            get { return AdjustValue(Entity.Localita); }
            set
            {
                value = AdjustValue(value);
                if (Entity.Localita != value)
                {
                    SendPropertyChanging("Localita", Entity.Localita, value);
                    Entity.Localita = value;
                    SendPropertyChanged("Localita");
                }
            }
        }

        public String Note_CFDest
        {
            get { return Entity.Note_CFDest; }
            set { Entity.Note_CFDest = value; }
        }

        public String PersonaRiferimento
        {
            get { return AdjustValue(_PersonaRiferimento); }
            set
            {
                value = AdjustValue(value);
                if (_PersonaRiferimento != value)
                {
                    SendPropertyChanging("PersonaRiferimento", _PersonaRiferimento, value);
                    _PersonaRiferimento = value;
                    SendPropertyChanged("PersonaRiferimento");
                }
            }
        }

        public String Telefono
        {
            get { return AdjustValue(_Telefono); }
            set
            {
                value = AdjustValue(value);
                if (_Telefono != value)
                {
                    SendPropertyChanging("Telefono", _Telefono, value);
                    _Telefono = value;
                    SendPropertyChanged("Telefono");
                }
            }
        }

        public Binary Ts
        {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
        }

        #region On Deserialized Methods

        /// <summary>
        /// Empty extension point for derived classes. OnJsonDeserializedInternal calls it last, so
        /// an override sees properties that are already adjusted.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context) { }
        #pragma warning disable CDM006
        /// <summary>
        /// OnDeserialized makes the serializer call this method once an instance is deserialized,
        /// which is when every property value is first available for adjustment.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        #pragma warning restore CDM006
        {
// Each property is reassigned through its own setter, so pass-through columns end up adjusted on
// Entity. The contact properties also raise change events when the adjusted value differs. The
// extra arguments vary per column and are passed as they stand.
CAP = AdjustValue(CAP);
Cd_Agente = AdjustValue(Cd_Agente, true, 3);
Cd_Aliquota = AdjustValue(Cd_Aliquota, true, 3);
Cd_CACda = AdjustValue(Cd_CACda);
Cd_CF = AdjustValue(Cd_CF, false, 7);
Cd_CFDest = AdjustValue(Cd_CFDest, false, 3);
Cd_CFZona = AdjustValue(Cd_CFZona, true, 3);
Cd_DOVettore = AdjustValue(Cd_DOVettore, true, 2);
Cd_Nazione = AdjustValue(Cd_Nazione, true, 2);
Cd_Provincia = AdjustValue(Cd_Provincia, true, 3);
// Reassigning these contact properties goes through their own setters, so AdjustValue is
// applied twice; the second pass must leave an already adjusted value unchanged.
Cellulare = AdjustValue(Cellulare);
Descrizione = AdjustValue(Descrizione, false);
Email = AdjustValue(Email);
Fax = AdjustValue(Fax);
Indirizzo = AdjustValue(Indirizzo);
Localita = AdjustValue(Localita);
Note_CFDest = AdjustValue(Note_CFDest);
PersonaRiferimento = AdjustValue(PersonaRiferimento);
Telefono = AdjustValue(Telefono);

            OnJsonDeserialized(context);
        }

        #endregion

        #region Shortcut Methods

        /// <summary>
        /// Typed shortcut that delegates to the generic base method with CFDest fixed as the entity
        /// type.
        /// </summary>
        public CFDest GetOriginalEntity()
        {
            return base.GetOriginalEntity<CFDest>();
        }

        /// <summary>
        /// Lets callers pick the member with a lambda over CFDestBase, for example x =&gt;
        /// x.Cd_Nazione, and forwards it with the type arguments filled in. IsMemberModified below
        /// follows the same pattern.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CFDestBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<CFDestBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CFDestBase, T>> lamdba)
        {
            return base.IsMemberModified<CFDestBase, T>(lamdba);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a fresh DBM.CFDest so Entity is set on a new wrapper. The other constructor
        /// wraps a record supplied by the caller instead.
        /// </summary>
        public CFDestBase() : base()
        {
            Entity = new DBM.CFDest();
            initialize();
        }

        public CFDestBase(DBM.CFDest dbmEntity) : base()
        {
            Entity = dbmEntity;
            initialize();
        }

        #endregion

        #region Methods

        private void initialize()
        {
        }

        /// <summary>
        /// For a batch of CFDest records, collects the lookup rows their code columns refer to,
        /// with one ExpandoObject property per key column. The result is returned as Object, so
        /// callers read it dynamically, for example results.Cd_Nazione.
        /// </summary>
        public static Object LoadValidationEntities(List<CFDest> entities)
        {
            var results = new ExpandoObject();
            // Each lookup opens its own context from DC.CreateRo and disposes it through using
            // before the next one opens, so no two of these contexts are open at once.
            using (var db = DC.CreateRo())
            {
                ((dynamic)results).Cd_Agente =
                    db.GetValidationEntities<CFDest, DBM.Agente>(entities, "Cd_Agente", "Cd_Agente,Descrizione");
            }
            using (var db = DC.CreateRo())
            {
                ((dynamic)results).Cd_Aliquota =
                    db.GetValidationEntities<CFDest, Aliquota>(entities, "Cd_Aliquota", "Cd_Aliquota,Descrizione");
            }
            using (var db = DC.CreateRo())
            {
                ((dynamic)results).Cd_CACda =
                    db.GetValidationEntities<CFDest, DBM.CACda>(entities, "Cd_CACda", "Cd_CACda,Descrizione");
            }
            using (var db = DC.CreateRo())
            {
                ((dynamic)results).Cd_CFZona =
                    db.GetValidationEntities<CFDest, DBM.CFZona>(entities, "Cd_CFZona", "Cd_CFZona,Descrizione");
            }
            using (var db = DC.CreateRo())
            {
                ((dynamic)results).Cd_DOVettore =
                    db.GetValidationEntities<CFDest, DBM.DOVettore>(entities, "Cd_DOVettore", "Cd_DOVettore,Descrizione");
            }
            using (var db = DC.CreateRo())
            {
                ((dynamic)results).Cd_Nazione =
                    db.GetValidationEntities<CFDest, DBM.Nazione>(entities, "Cd_Nazione", "Cd_Nazione,Descrizione");
            }
            // The key passed for provinces is the pair Cd_Nazione and Cd_Provincia rather than the
            // province code alone. The second string lists the columns loaded: the key columns
            // plus Descrizione.
            using (var db = DC.CreateRo())
            {
                ((dynamic)results).Cd_Provincia =
                    db.GetValidationEntities<CFDest, DBM.Provincia>(entities, "Cd_Nazione,Cd_Provincia", "Cd_Nazione,Cd_Provincia,Descrizione");
            }
            return results;
        }

        /// <summary>
        /// A null messages argument is replaced with a new list. Each check receives that same list
        /// in the order called, and the list is returned so callers can keep accumulating messages.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<String>();
            Entity.ValidateCheck_CK_CFDest_Cd_CFDest(messages);
            Entity.ValidateCheck_CK_CFDest_Cd_Nazione(messages);
            Entity.ValidateCheck_CK_CFDest_Cd_Nazione_Cd_Provincia(messages);
            Entity.ValidateCheck_CK_CFDest_Cd_Provincia(messages);
            return messages;
        }

        /// <summary>
        /// Attaches only Entity to rwDc, using the record's own AttachToContext.
        /// </summary>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            Entity.AttachToContext(rwDc);
        }

        #endregion
    }
}
