/*
 * Wraps one DBM.ARGruppo3 database row in a CDM entity whose properties read and write straight
 * through to the wrapped Entity. After deserialization, the string fields are passed through
 * AdjustValue with per-field settings, and then the virtual OnJsonDeserialized hook runs.
 * LoadValidationEntities takes a list of entities and, for each foreign-key code column, loads the
 * referenced rows with their descriptions into one dynamic object. ValidateChecks adds the
 * messages from the DBM check rules to a list, and AttachToContext hands the row to a writable
 * context so it can be saved.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using System;
using Tornenix.ERP;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;

namespace Tornenix.ERP.CDM.ARGruppo3
{
    /// <summary>
    /// Abstract base bound to DBM.ARGruppo3 through CdmEntity; both constructors set Entity before
    /// anything else, so every property below depends on it being assigned.
    /// </summary>
    public abstract class ARGruppo3Base : CdmEntity<DBM.ARGruppo3>
    {
        #region CdmBase (non modificare)

        /// <summary>
        /// Each property in this region only forwards to Entity and keeps no field of its own, so a
        /// value set here is at once the value on the wrapped DBM row.
        /// </summary>
        public bool ARGruppo3_Def
        {
            get { return Entity.ARGruppo3_Def; }
            set { Entity.ARGruppo3_Def = value; }
        }

        public string Cd_Aliquota_A
        {
            get { return Entity.Cd_Aliquota_A; }
            set { Entity.Cd_Aliquota_A = value; }
        }

        public string Cd_Aliquota_V
        {
            get { return Entity.Cd_Aliquota_V; }
            set { Entity.Cd_Aliquota_V = value; }
        }

        public string Cd_ARGruppo1
        {
            get { return Entity.Cd_ARGruppo1; }
            set { Entity.Cd_ARGruppo1 = value; }
        }

        public string Cd_ARGruppo2
        {
            get { return Entity.Cd_ARGruppo2; }
            set { Entity.Cd_ARGruppo2 = value; }
        }

        public string Cd_ARGruppo3
        {
            get { return Entity.Cd_ARGruppo3; }
            set { Entity.Cd_ARGruppo3 = value; }
        }

        public string Cd_CAVda_AE
        {
            get { return Entity.Cd_CAVda_AE; }
            set { Entity.Cd_CAVda_AE = value; }
        }

        public string Cd_CAVda_AI
        {
            get { return Entity.Cd_CAVda_AI; }
            set { Entity.Cd_CAVda_AI = value; }
        }

        public string Cd_CAVda_VE
        {
            get { return Entity.Cd_CAVda_VE; }
            set { Entity.Cd_CAVda_VE = value; }
        }

        public string Cd_CAVda_VI
        {
            get { return Entity.Cd_CAVda_VI; }
            set { Entity.Cd_CAVda_VI = value; }
        }

        public string Cd_CGConto_AE
        {
            get { return Entity.Cd_CGConto_AE; }
            set { Entity.Cd_CGConto_AE = value; }
        }

        public string Cd_CGConto_AI
        {
            get { return Entity.Cd_CGConto_AI; }
            set { Entity.Cd_CGConto_AI = value; }
        }

        public string Cd_CGConto_VE
        {
            get { return Entity.Cd_CGConto_VE; }
            set { Entity.Cd_CGConto_VE = value; }
        }

        public string Cd_CGConto_VI
        {
            get { return Entity.Cd_CGConto_VI; }
            set { Entity.Cd_CGConto_VI = value; }
        }

        public string Cd_VBReparto
        {
            get { return Entity.Cd_VBReparto; }
            set { Entity.Cd_VBReparto = value; }
        }

        public string Descrizione
        {
            get { return Entity.Descrizione; }
            set { Entity.Descrizione = value; }
        }

        /// <summary>
        /// Provvigione, Ricarica and Sconto are plain strings here; of these, only Provvigione and
        /// Sconto have DBM check rules run in ValidateChecks.
        /// </summary>
        public string Provvigione
        {
            get { return Entity.Provvigione; }
            set { Entity.Provvigione = value; }
        }

        public string Ricarica
        {
            get { return Entity.Ricarica; }
            set { Entity.Ricarica = value; }
        }

        public string Sconto
        {
            get { return Entity.Sconto; }
            set { Entity.Sconto = value; }
        }

        public System.Data.Linq.Binary Ts
        {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
        }

        #endregion

        #region Json da abilitare se non in PartialCdmClasses.tt

        /// <summary>
        /// Empty hook for subclasses; it runs last in OnJsonDeserializedInternal, so an override
        /// sees the values after AdjustValue has processed them.
        /// </summary>
        public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {

        }

        /// <summary>
        /// The OnDeserialized attribute makes the serializer call this method once the object's
        /// members are filled; being internal and non-virtual, the adjustment order below cannot be
        /// overridden, only followed by the hook.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
        {
            // The flag and length vary by field: Aliquota codes use true with 3, the three group
            // codes use false with 3, CAVda and CGConto codes use true with 12, VBReparto uses
            // true with 2, and the four text fields use false with no length; AdjustValue decides
            // what each setting does, and the result is written back through the setter to Entity.
            Cd_Aliquota_A = AdjustValue(Cd_Aliquota_A, true, 3);
            Cd_Aliquota_V = AdjustValue(Cd_Aliquota_V, true, 3);
            Cd_ARGruppo1 = AdjustValue(Cd_ARGruppo1, false, 3);
            Cd_ARGruppo2 = AdjustValue(Cd_ARGruppo2, false, 3);
            Cd_ARGruppo3 = AdjustValue(Cd_ARGruppo3, false, 3);
            Cd_CAVda_AE = AdjustValue(Cd_CAVda_AE, true, 12);
            Cd_CAVda_AI = AdjustValue(Cd_CAVda_AI, true, 12);
            Cd_CAVda_VE = AdjustValue(Cd_CAVda_VE, true, 12);
            Cd_CAVda_VI = AdjustValue(Cd_CAVda_VI, true, 12);
            Cd_CGConto_AE = AdjustValue(Cd_CGConto_AE, true, 12);
            Cd_CGConto_AI = AdjustValue(Cd_CGConto_AI, true, 12);
            Cd_CGConto_VE = AdjustValue(Cd_CGConto_VE, true, 12);
            Cd_CGConto_VI = AdjustValue(Cd_CGConto_VI, true, 12);
            Cd_VBReparto = AdjustValue(Cd_VBReparto, true, 2);
            Descrizione = AdjustValue(Descrizione, false);
            Provvigione = AdjustValue(Provvigione, false);
            Ricarica = AdjustValue(Ricarica, false);
            Sconto = AdjustValue(Sconto, false);

            // Called after all adjustments, so subclass logic never sees the raw deserialized
            // strings.
            OnJsonDeserialized(context);
        }
        #endregion

        #region CdmBase Methods (non modificare)
        /// <summary>
        /// Restitusce un'istanza di tipo CDM dell'oggetto originale (cioè come è attualmente memorizzato nel database).
        /// </summary>
        public ARGruppo3 GetOriginalEntity()
        {
            // Delegates to the generic base method with this CDM type, so the stored values come
            // back wrapped as an ARGruppo3 rather than as a DBM row.
            return base.GetOriginalEntity<ARGruppo3>();
        }

        /// <summary>
        /// Restituice il valore originale (cioè come è attualmente memorizzato nel database) della proprietà identificata dalla lambda expression passata in ingresso.
        /// </summary>
        /// <typeparam name="T">Tipo della proprietà</typeparam>
        /// <param name="lamdba">Lambda Expression che specifica la proprietà per la quale deve essere restituito il valore.</param>
        public T GetMemberOriginalValue<T>(Expression<Func<ARGruppo3Base, T>> lamdba)
        {
            // The lambda names a property of this class, for example x => x.Descrizione, and the
            // base method resolves that member to read its stored value.
            return GetMemberOriginalValue<ARGruppo3Base, T>(lamdba);
        }

        /// <summary>
        /// Restitusce true se la proprietà identificata dalla lambda expression passata in ingresso è stata modificata.
        /// </summary>
        /// <typeparam name="T">Tipo della proprietà</typeparam>
        /// <param name="lamdba">Lambda Expression che specifica la proprietà per la quale effettuare il controllo.</param>
        public bool IsMemberModified<T>(Expression<Func<ARGruppo3Base, T>> lamdba)
        {
            // Uses the same lambda form as GetMemberOriginalValue, so the member names match the
            // properties above.
            return IsMemberModified<ARGruppo3Base, T>(lamdba);
        }
        #endregion

        #region Constructor (non modificare)

        public ARGruppo3Base()
        {
            // A new instance starts with an empty DBM row.
            Entity = new DBM.ARGruppo3();
            initialize();
        }

        public ARGruppo3Base(DBM.ARGruppo3 dbmEntity)
        {
            // The given row object itself becomes Entity, so later property changes act on the
            // caller's row.
            Entity = dbmEntity;
            initialize();
        }

        /// <summary>
        /// Empty; both constructors call it after Entity is set.
        /// </summary>
        private void initialize()
        {
        }

        #endregion

        #region Static Methods (non modificare)
        /// <summary>
        /// Carica in una lista tutte le entità relative ai "dati da visualizzare" delle validazioni sulle chiavi esterne (magazzini, gruppi categorici, ...) dell'elenco passatato in ingresso e restituice le stesse sotto forma di classe expando.
        /// </summary>
        /// <param name="entities">Elenco delle entità del CDM per le quali caricare le entità su cui effettuare le validazioni delle chiavi escone.</param>
        public static dynamic LoadValidationEntities(List<ARGruppo3> entities)
        {
            // ExpandoObject lets each lookup be added as a member named after the ARGruppo3
            // property, so callers read, for example, result.Cd_CGConto_VE.
            dynamic retValue = new ExpandoObject();
            // Each lookup opens its own read-only context, and the using block disposes it before
            // the next lookup starts.
            using (var dc = DBM.DC.CreateRo(false))
            {
                // The third argument names the column on the list's entities, and the fourth
                // names, comma-separated, the columns to load from the referenced table, here
                // "Cd_Aliquota,Descrizione".
                retValue.Cd_Aliquota_A = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.Aliquota>(dc, entities, nameof(ARGruppo3.Cd_Aliquota_A), nameof(DBM.Aliquota.Cd_Aliquota) + "," + nameof(DBM.Aliquota.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                retValue.Cd_Aliquota_V = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.Aliquota>(dc, entities, nameof(ARGruppo3.Cd_Aliquota_V), nameof(DBM.Aliquota.Cd_Aliquota) + "," + nameof(DBM.Aliquota.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                retValue.Cd_ARGruppo1 = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.ARGruppo1>(dc, entities, nameof(ARGruppo3.Cd_ARGruppo1), nameof(DBM.ARGruppo1.Cd_ARGruppo1) + "," + nameof(DBM.ARGruppo1.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // Group 2 is matched on two columns, "Cd_ARGruppo1,Cd_ARGruppo2" against the
                // target's "Cd_ARGruppo1,Cd_ARGruppo2,Descrizione", pairing the key columns in
                // order, so the same group 2 code under a different group 1 is a different match.
                retValue.Cd_ARGruppo2 = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.ARGruppo2>(dc, entities, nameof(ARGruppo3.Cd_ARGruppo1) + "," + nameof(ARGruppo3.Cd_ARGruppo2), nameof(DBM.ARGruppo2.Cd_ARGruppo1) + "," + nameof(DBM.ARGruppo2.Cd_ARGruppo2) + "," + nameof(DBM.ARGruppo2.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // The four CAVda lookups differ only in the source column (AE, AI, VE, VI) and all
                // read the same table.
                retValue.Cd_CAVda_AE = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.CAVda>(dc, entities, nameof(ARGruppo3.Cd_CAVda_AE), nameof(DBM.CAVda.Cd_CAVda) + "," + nameof(DBM.CAVda.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                retValue.Cd_CAVda_AI = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.CAVda>(dc, entities, nameof(ARGruppo3.Cd_CAVda_AI), nameof(DBM.CAVda.Cd_CAVda) + "," + nameof(DBM.CAVda.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                retValue.Cd_CAVda_VE = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.CAVda>(dc, entities, nameof(ARGruppo3.Cd_CAVda_VE), nameof(DBM.CAVda.Cd_CAVda) + "," + nameof(DBM.CAVda.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                retValue.Cd_CAVda_VI = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.CAVda>(dc, entities, nameof(ARGruppo3.Cd_CAVda_VI), nameof(DBM.CAVda.Cd_CAVda) + "," + nameof(DBM.CAVda.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // Like the CAVda lookups, the four CGConto lookups all read CGConto, each keyed by
                // its own source column.
                retValue.Cd_CGConto_AE = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.CGConto>(dc, entities, nameof(ARGruppo3.Cd_CGConto_AE), nameof(DBM.CGConto.Cd_CGConto) + "," + nameof(DBM.CGConto.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                retValue.Cd_CGConto_AI = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.CGConto>(dc, entities, nameof(ARGruppo3.Cd_CGConto_AI), nameof(DBM.CGConto.Cd_CGConto) + "," + nameof(DBM.CGConto.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                retValue.Cd_CGConto_VE = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.CGConto>(dc, entities, nameof(ARGruppo3.Cd_CGConto_VE), nameof(DBM.CGConto.Cd_CGConto) + "," + nameof(DBM.CGConto.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                retValue.Cd_CGConto_VI = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.CGConto>(dc, entities, nameof(ARGruppo3.Cd_CGConto_VI), nameof(DBM.CGConto.Cd_CGConto) + "," + nameof(DBM.CGConto.Descrizione));
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                retValue.Cd_VBReparto = Cdm_Extensions.GetValidationEntities<ARGruppo3, DBM.VBReparto>(dc, entities, nameof(ARGruppo3.Cd_VBReparto), nameof(DBM.VBReparto.Cd_VBReparto) + "," + nameof(DBM.VBReparto.Descrizione));
            }

            // Cd_ARGruppo3 has no entry, so reading that member on the returned expando throws a
            // runtime binder exception instead of returning null.
            return retValue;

        }
        #endregion

        #region CdmCheckValidations dai "check" del DBM (da riscrivere le uniche)
        /// <summary>
        /// Effettua una "validazione" dell'entità CDM per i check del DBM.
        /// </summary>
        /// <param name="messages">Elenco di messaggi nel quale accodare quelli relativi agli errori riscontrati.</param>
        /// <returns>Elenco degli errori riscontrati.</returns>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced with a new one; otherwise the caller's list is filled in
            // place and returned, so a caller may ignore the return value.
            messages = messages ?? new List<string>();

            // Each check appends its own messages, in this order: the group 3 code, then
            // Provvigione, then Sconto.
            Entity.ValidateCheck_CK_ARGruppo3_Cd_ARGruppo3(messages);
            Entity.ValidateCheck_CK_ARGruppo3_Provvigione(messages);
            Entity.ValidateCheck_CK_ARGruppo3_Sconto(messages);

            return messages;
        }
        #endregion

        #region Save functions
        /// <summary>
        /// Prepara l'entità per il save
        /// </summary>
        /// <param name="rwDc">DB Context nel quale eseguire l'update.</param>
        public virtual void AttachToContext(ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            // Only the wrapped row is attached to rwDc; an override can attach more before or
            // after calling this.
            Entity.AttachToContext(rwDc, false);
        }
        #endregion
    }
}
