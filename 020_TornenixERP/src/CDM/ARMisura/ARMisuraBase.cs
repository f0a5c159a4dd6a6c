/*
 * Base ARMisura entity wrapper over the ERP.DBM.ARMisura row held in Entity. Each property reads
 * and writes straight through to Entity, so the wrapper keeps no field values of its own. After
 * JSON deserialization the code and description are adjusted and a virtual hook runs. Validation
 * and attaching are delegated to the DBM entity, for the model to call during Save.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Tornenix.ERP.DBM;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.ARMisura
{
    public abstract class ARMisuraBase : CdmEntity<Tornenix.ERP.DBM.ARMisura>
    {
        #region Tornenix prolog

        #endregion Tornenix prolog

        #region Properties

        #region Cd_ARMisura

        /// <summary>
        /// Key value; BuildRootEntityWhere reads the key through Entity.PKAsObjectArray rather than
        /// through this property.
        /// </summary>
        public string Cd_ARMisura
        {
            get => Entity.Cd_ARMisura;
            set { Entity.Cd_ARMisura = value; }
        }

        #region Cd_ARMisura - Tornenix definitions

        #endregion Cd_ARMisura - Tornenix definitions

        #endregion Cd_ARMisura

        #region DefaultARMisura

        public bool DefaultARMisura
        {
            get => Entity.DefaultARMisura;
            set { Entity.DefaultARMisura = value; }
        }

        #region DefaultARMisura - Tornenix definitions

        #endregion DefaultARMisura - Tornenix definitions

        #endregion DefaultARMisura

        #region Descrizione

        public string Descrizione
        {
            get => Entity.Descrizione;
            set { Entity.Descrizione = value; }
        }

        #region Descrizione - Tornenix definitions

        #endregion Descrizione - Tornenix definitions

        #endregion Descrizione

        #region Ts

        /// <summary>
        /// Binary value that the key-based Delete action fills from its ts argument.
        /// </summary>
        public Binary Ts
        {
            get => Entity.Ts;
            set { Entity.Ts = value; }
        }

        #region Ts - Tornenix definitions

        #endregion Ts - Tornenix definitions

        #endregion Ts

        #endregion Properties

        #region Deserialization

        /// <summary>
        /// Empty hook for subclasses, called last in OnJsonDeserializedInternal after the values
        /// have been adjusted.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context) { }

        /// <summary>
        /// Runs after deserialization through the OnDeserialized attribute. Cd_ARMisura is adjusted
        /// with the extra argument 2 and Descrizione without it; the subclass hook runs afterwards.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            Cd_ARMisura = AdjustValue(Cd_ARMisura, false, 2);
            Descrizione = AdjustValue(Descrizione, false);
            OnJsonDeserialized(context);
        }

        #endregion Deserialization

        #region Support methods

        /// <summary>
        /// Typed form of the base lookup of the original entity, returned as ARMisura.
        /// </summary>
        public ARMisura GetOriginalEntity()
        {
            return base.GetOriginalEntity<ARMisura>();
        }

        /// <summary>
        /// Pass a lambda such as x =&gt; x.Descrizione to read that member's original value through
        /// the base class.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<ARMisuraBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<ARMisuraBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<ARMisuraBase, T>> lamdba)
        {
            return base.IsMemberModified<ARMisuraBase, T>(lamdba);
        }

        #endregion Support methods

        #region Constructors

        /// <summary>
        /// Starts from a new DBM entity so every property has a backing object before initialize
        /// runs.
        /// </summary>
        public ARMisuraBase() : base()
        {
            Entity = new Tornenix.ERP.DBM.ARMisura();
            initialize();
        }

        /// <summary>
        /// Wraps the given dbmEntity; the property setters then write into that same instance.
        /// </summary>
        public ARMisuraBase(Tornenix.ERP.DBM.ARMisura dbmEntity)
        {
            Entity = dbmEntity;
            initialize();
        }

        #endregion Constructors

        #region Entities collection
        /// <summary>
        /// Empty; both constructors call it after Entity is set.
        /// </summary>
        private void initialize()
        {
        }

        /// <summary>
        /// Ignores entities and always returns an empty ExpandoObject.
        /// </summary>
        public static dynamic LoadValidationEntities(List<ARMisura> entities)
        {
            return new ExpandoObject();
        }
        #endregion Entities collection

        #region Validate and save

        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced, so callers may pass null and use the returned list;
            // otherwise messages are appended to the caller's list.
            messages = messages ?? new List<string>();

            // The check appends to messages instead of throwing; the model's Validate turns the
            // collected messages into one exception.
            Entity.ValidateCheck_CK_ARMisura_Cd_ARMisura(messages);

            return messages;
        }

        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Delegates to the DBM entity with the same rwDc that the model later uses for
            // SubmitChanges.
            Entity.AttachToContext(rwDc);
        }

        #endregion Validate and save
    }
}
