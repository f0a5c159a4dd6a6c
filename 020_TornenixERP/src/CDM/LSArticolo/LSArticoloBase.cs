/*
 * Wraps a DBM.LSArticolo row as a CDM entity. Each column property reads and writes straight
 * through to Entity, and Set_LSScaglione is a child set built over the row's own Set_LSScaglione.
 * LoadChildren fills that set with the scaglioni whose Id_LSArticolo matches this row.
 * ValidateChecks and AttachToContext act on this row first and then on every child in the set. The
 * static LoadValidationEntities fetches the rows referenced by Cd_AR and Id_LSRevisione for a list
 * of articles.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.LSArticolo
{
#pragma warning disable 1591

    public abstract class LSArticoloBase : CdmEntity<DBM.LSArticolo>
    {
        public bool AScaglioni
        {
            get => Entity.AScaglioni;
            set => Entity.AScaglioni = value;
        }
        public string Cd_AR
        {
            get => Entity.Cd_AR;
            set => Entity.Cd_AR = value;
        }
        public int Id_LSArticolo
        {
            get => Entity.Id_LSArticolo;
            set => Entity.Id_LSArticolo = value;
        }
        public int Id_LSRevisione
        {
            get => Entity.Id_LSRevisione;
            set => Entity.Id_LSRevisione = value;
        }
        public decimal Prezzo
        {
            get => Entity.Prezzo;
            set => Entity.Prezzo = value;
        }
        public string Provvigione
        {
            get => Entity.Provvigione;
            set => Entity.Provvigione = value;
        }
        public string Sconto
        {
            get => Entity.Sconto;
            set => Entity.Sconto = value;
        }
        public System.Data.Linq.Binary Ts
        {
            get => Entity.Ts;
            set => Entity.Ts = value;
        }

        /// <summary>
        /// Created once in initialize and later refilled through Assign, never replaced from
        /// outside.
        /// </summary>
        public CdmEntitySet<LSScaglione, DBM.LSScaglione> Set_LSScaglione { get; private set; }

        /// <summary>
        /// Override point called after the string columns have been adjusted, so overrides see
        /// adjusted values.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context) { }

        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            // Runs after JSON has set the properties; only the three string columns go through
            // AdjustValue.
            this.Cd_AR = this.AdjustValue(this.Cd_AR, false);
            this.Provvigione = this.AdjustValue(this.Provvigione, false);
            this.Sconto = this.AdjustValue(this.Sconto, false);
            OnJsonDeserialized(context);
        }

        public LSArticolo GetOriginalEntity() => GetOriginalEntity<LSArticolo>();

        /// <summary>
        /// The lambda picks the member, e.g. x =&gt; x.Prezzo returns the loaded Prezzo rather than
        /// the current one.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<LSArticoloBase, T>> lamdba) => GetMemberOriginalValue<LSArticoloBase, T>(lamdba);

        public bool IsMemberModified<T>(Expression<Func<LSArticoloBase, T>> lamdba) => IsMemberModified<LSArticoloBase, T>(lamdba);


        public LSArticoloBase()
        {
            // Entity must be set before initialize, which reads Entity.Set_LSScaglione to build
            // the child set.
            Entity = new DBM.LSArticolo();
            initialize();
        }

        public LSArticoloBase(DBM.LSArticolo dbmEntity)
        {
            Entity = dbmEntity;
            initialize();
        }

        private void initialize()
        {
            Set_LSScaglione = new CdmEntitySet<LSScaglione, DBM.LSScaglione>(Entity.Set_LSScaglione);
        }

        public virtual void LoadChildren(DC dc, LoadCtx loadCtx)
        {
            // Assign refills the existing set instead of swapping in a new one.
            Set_LSScaglione.Assign(loadLSScaglione(dc, loadCtx));
        }

        private List<LSScaglione> loadLSScaglione(DC dc, LoadCtx loadCtx)
        {
            // Filters on the current Id_LSArticolo, so the id must already be set when
            // LoadChildren runs.
            var cdmEntities = LoadLSScaglioneEntities(dc, loadCtx, c => c.Id_LSArticolo == this.Id_LSArticolo);
            foreach(var cdmEntity in cdmEntities)
               cdmEntity.Entity.RefreshComputedProperties();
            return cdmEntities;
        }

        /// <summary>
        /// Subclasses can override this to change the query; by default it projects matching DBM
        /// rows into CDM entities.
        /// </summary>
        protected virtual List<LSScaglione> LoadLSScaglioneEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.LSScaglione, bool>> where)
        {
            return dc.Project<DBM.LSScaglione, LSScaglione>(where).ToList();
        }

        public static dynamic LoadValidationEntities(List<LSArticolo> entities)
        {
            dynamic result = new ExpandoObject();

            // Each lookup opens its own read-only DC and disposes it; the last argument lists the
            // columns fetched, and each lookup becomes a member named after the key column.
            using (var dc = DC.CreateRo(false))
                result.Cd_AR = dc.GetValidationEntities<LSArticolo, DBM.AR>(entities, "Cd_AR", "Cd_AR,Descrizione");
            using (var dc = DC.CreateRo(false))
                result.Id_LSRevisione = dc.GetValidationEntities<LSArticolo, LSRevisione>(entities, "Id_LSRevisione", "Id_LSRevisione,Cd_LS,DaData,Descrizione,Provvigione,Sconto,TipoRevisione");

            return result;
        }

        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list starts a new one; the same list is handed to every child, so all
            // messages gather in one list.
            messages = messages ?? new List<string>();

            Entity.ValidateCheck_CK_LSArticolo_Cd_AR(messages);
            Entity.ValidateCheck_CK_LSArticolo_Prezzo(messages);
            Entity.ValidateCheck_CK_LSArticolo_Provvigione(messages);
            Entity.ValidateCheck_CK_LSArticolo_Sconto(messages);

            foreach(var cdmEntity in Set_LSScaglione)
                cdmEntity.ValidateChecks(messages, saveCtx);

            return messages;
        }

        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // The parent row is attached before its children.
            Entity.AttachToContext(rwDc, false);

            foreach(var cdmEntity in Set_LSScaglione)
                cdmEntity.AttachToContext(rwDc, saveCtx);
        }
    }

#pragma warning restore 1591
}
