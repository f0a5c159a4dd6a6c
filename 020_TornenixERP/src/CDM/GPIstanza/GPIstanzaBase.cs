/*
 * Maps a GPIstanza database row onto an entity whose properties read and write the wrapped row
 * directly, and exposes its GPIstanzaAttivita children as a set built over the row's own child
 * collection. Loading works top-down: LoadChildren queries the child rows whose Id_GPIstanza
 * matches this instance, lets each child load its own children, then refreshes their computed
 * properties. Saving walks the same tree: ValidateChecks collects messages from every child, and
 * AttachToContext attaches this row before its children. A static helper gathers lookup rows for
 * the area and model foreign keys of a list of instances.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;

using Tornenix.CDM;
using DBM = Tornenix.ERP.DBM;
using Tornenix.DBM;
using Tornenix.Extensions;


namespace Tornenix.ERP.CDM.GPIstanza
{    
    #region mapping classes. Subclass properties originate from relationships.
    public abstract class GPIstanzaBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.GPIstanza>
    {
        #region Entity properties
        public System.DateTime DataApertura { get { return Entity.DataApertura; } set { Entity.DataApertura = value; } }
        public String Descrizione { get { return Entity.Descrizione; } set { Entity.Descrizione = value; } }
        public Int32 Id_GPArea { get { return Entity.Id_GPArea; } set { Entity.Id_GPArea = value; } }
        public Int32 Id_GPIstanza { get { return Entity.Id_GPIstanza; } set { Entity.Id_GPIstanza = value; } }
        public Nullable<Int32> Id_GPModello { get { return Entity.Id_GPModello; } set { Entity.Id_GPModello = value; } }
        public Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }
        #endregion
        #region Entity children properties

        public Tornenix.CDM.CdmEntitySet<GPIstanzaAttivita, DBM.GPIstanzaAttivita> Set_GPIstanzaAttivita { get; private set; }

        #endregion
        #region Json deserialized
        [System.Runtime.Serialization.OnDeserialized]
        internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
        {
            // Descrizione and Id_GPModello are passed through AdjustValue before the virtual hook
            // runs, so an override of OnJsonDeserialized already sees the adjusted values.
            this.Descrizione = this.AdjustValue(this.Descrizione);
            this.Id_GPModello = this.AdjustValue(this.Id_GPModello);

            OnJsonDeserialized(context);
        }

        /// <summary>
        /// Empty extension point for subclasses, called last in OnJsonDeserializedInternal.
        /// </summary>
        public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        { }
        #endregion

        #region Original entity and member access
        public Tornenix.ERP.CDM.GPIstanza.GPIstanza GetOriginalEntity()
        {
            return GetOriginalEntity<Tornenix.ERP.CDM.GPIstanza.GPIstanza>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<GPIstanzaBase, T>> lamdba)
        {
            return GetMemberOriginalValue<GPIstanzaBase, T>(lamdba);
        }

        public Boolean IsMemberModified<T>(Expression<Func<GPIstanzaBase, T>> lamdba)
        {
            return IsMemberModified<GPIstanzaBase, T>(lamdba);
        }

        #endregion Original entity and member access

        public GPIstanzaBase()
        {
            // A new instance starts with a fresh empty row; initialize must run after Entity is
            // set because it reads Entity.Set_GPIstanzaAttivita.
            Entity = new Tornenix.ERP.DBM.GPIstanza();
            initialize();
        }

        public GPIstanzaBase(Tornenix.ERP.DBM.GPIstanza dbmEntity)
        {
            Entity = dbmEntity;
            initialize();
        }

        private void initialize()
        {
            // The child set is built once, from whichever row Entity holds at construction.
            Set_GPIstanzaAttivita = new Tornenix.CDM.CdmEntitySet<GPIstanzaAttivita, DBM.GPIstanzaAttivita>(Entity.Set_GPIstanzaAttivita);
        }

        #region Load children
        public virtual void LoadChildren(DBM.DC dc, LoadCtx loadCtx)
        {
            // Children come back fully loaded, grandchildren included, before being assigned to
            // the set.
            Set_GPIstanzaAttivita.Assign(loadGPIstanzaAttivita(dc, loadCtx));
        }

        private List<GPIstanzaAttivita> loadGPIstanzaAttivita(DBM.DC dc, LoadCtx loadCtx)
        {
            // The filter matches child rows whose foreign key equals this instance's Id_GPIstanza.
            var entities = this.LoadGPIstanzaAttivitaEntities(dc, loadCtx, c => c.Id_GPIstanza == this.Id_GPIstanza);
            // Grandchildren are loaded before RefreshComputedProperties runs on each child, so a
            // refresh can use them.
            loadGPIstanzaAttivitaChildren(dc, loadCtx, entities);
            foreach (var child in entities)
                child.Entity.RefreshComputedProperties();
            return entities;
        }

        /// <summary>
        /// Overridable so a subclass can change how the filtered children are queried or projected.
        /// </summary>
        protected virtual List<GPIstanzaAttivita> LoadGPIstanzaAttivitaEntities(DBM.DC dc, LoadCtx loadCtx, Expression<Func<DBM.GPIstanzaAttivita, Boolean>> where)
        {
            return dc.Project<DBM.GPIstanzaAttivita, GPIstanzaAttivita>(where).ToList();
        }

        private void loadGPIstanzaAttivitaChildren(DBM.DC dc, LoadCtx loadCtx, List<GPIstanzaAttivita> entities)
        {
            foreach (var entity in entities)
            {
                entity.LoadChildren(dc, loadCtx);
            }
        }
        #endregion

        #region Load validation entities
        /// <summary>
        /// Loads validation entities for the CdmEntities. 
        /// </summary>
        public static Object LoadValidationEntities(List<Tornenix.ERP.CDM.GPIstanza.GPIstanza> entities)
        {
            // One dynamic property is added per foreign key, named after it.
            dynamic validation_entities = new System.Dynamic.ExpandoObject();
            // Each lookup opens its own read-only context, disposed as soon as that lookup ends.
            using (var dc = DBM.DC.CreateRo())
            {
                // Arguments are the foreign key property on the instances and a comma-separated
                // list of columns to fetch from GPArea.
                validation_entities.Id_GPArea = dc.GetValidationEntities
                    <Tornenix.ERP.CDM.GPIstanza.GPIstanza, Tornenix.ERP.DBM.GPArea>
                    (entities, "Id_GPArea", "Id_GPArea,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo())
            {
                validation_entities.Id_GPModello = dc.GetValidationEntities
                    <Tornenix.ERP.CDM.GPIstanza.GPIstanza, Tornenix.ERP.DBM.GPModello>
                    (entities, "Id_GPModello", "Id_GPModello,Descrizione,Id_GPArea,Obsoleto");
            }
            return validation_entities;
        }

        #endregion

        #region Save

        public virtual List<String> ValidateChecks(List<String> messages, SaveCtx saveCtx)
        {
            // A null list is replaced by a new one; the same list is then passed to every child so
            // all messages accumulate in it and are returned together.
            messages = messages ?? new List<string>();

            foreach (var entitySet_GPIstanzaAttivita in Set_GPIstanzaAttivita)
                entitySet_GPIstanzaAttivita.ValidateChecks(messages, saveCtx);
            return messages;
        }

        public virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx)
        {
            // The parent row is attached before any child row.
            Entity.AttachToContext(rwDc, false);

            foreach (var entitySet_GPIstanzaAttivita in Set_GPIstanzaAttivita)
                entitySet_GPIstanzaAttivita.AttachToContext(rwDc, saveCtx);
        }
        #endregion
    }

    #endregion
}
