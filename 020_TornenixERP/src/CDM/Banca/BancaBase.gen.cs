/*
 * Wraps a database Banca row as a CDM entity, where every property reads and writes straight
 * through to the wrapped Entity. Three computed codes are exposed read-only and kept out of JSON.
 * After JSON deserialization, string, date and amount fields are passed through AdjustValue, and
 * only then does the overridable hook run. Further helpers gather lookup rows for the foreign-key
 * codes, run the row's check rules and attach the row to a writable data context so it can be
 * saved.
 */
using Tornenix.DBM;
using Newtonsoft.Json;
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Tornenix.CDM;
using Tornenix.Extensions;

using Tornenix.ERP.DBM;
namespace Tornenix.ERP.CDM.Banca {
    public abstract class BancaBase : CdmEntity<Tornenix.ERP.DBM.Banca> {

        public string Azienda {

            get {
                return Entity.Azienda;
            }
            set {
                Entity.Azienda = value;
            }
        }

        public string BicCode {

            get {
                return Entity.BicCode;
            }
            set {
                Entity.BicCode = value;
            }
        }

        public string CAP {

            get {
                return Entity.CAP;
            }
            set {
                Entity.CAP = value;
            }
        }

        /// <summary>
        /// Read-only view of a computed column on the row, so it is neither serialized nor settable
        /// from a client.
        /// </summary>
        [JsonIgnore]
        public string Cd_AbiCab {

            get {
                return Entity.Cd_AbiCab_Computed;
            }
        }

        public string Cd_CGConto {

            get {
                return Entity.Cd_CGConto;
            }
            set {
                Entity.Cd_CGConto = value;
            }
        }

        public string Cd_CGConto_Portafoglio {

            get {
                return Entity.Cd_CGConto_Portafoglio;
            }
            set {
                Entity.Cd_CGConto_Portafoglio = value;
            }
        }

        public string Cd_CGConto_Sbf {

            get {
                return Entity.Cd_CGConto_Sbf;
            }
            set {
                Entity.Cd_CGConto_Sbf = value;
            }
        }

        public string Cd_Nazione {

            get {
                return Entity.Cd_Nazione;
            }
            set {
                Entity.Cd_Nazione = value;
            }
        }

        public string Cd_Provincia {

            get {
                return Entity.Cd_Provincia;
            }
            set {
                Entity.Cd_Provincia = value;
            }
        }

        /// <summary>
        /// Another computed column, exposed read-only and excluded from JSON like Cd_AbiCab.
        /// </summary>
        [JsonIgnore]
        public string Cin_It {

            get {
                return Entity.Cin_It_Computed;
            }
        }

        public string Codice_CIC {

            get {
                return Entity.Codice_CIC;
            }
            set {
                Entity.Codice_CIC = value;
            }
        }

        public string Codice_CUC {

            get {
                return Entity.Codice_CUC;
            }
            set {
                Entity.Codice_CUC = value;
            }
        }

        /// <summary>
        /// Non-nullable amount, so it is left out of the post-deserialization adjustment below.
        /// </summary>
        public decimal CommissioneInsolutiE {

            get {
                return Entity.CommissioneInsolutiE;
            }
            set {
                Entity.CommissioneInsolutiE = value;
            }
        }

        /// <summary>
        /// Computed column; it has no setter, so its value comes only from the database row.
        /// </summary>
        [JsonIgnore]
        public string ContoCorr {

            get {
                return Entity.ContoCorr_Computed;
            }
        }

        public System.DateTime? DataAut {

            get {
                return Entity.DataAut;
            }
            set {
                Entity.DataAut = value;
            }
        }

        public string Descrizione {

            get {
                return Entity.Descrizione;
            }
            set {
                Entity.Descrizione = value;
            }
        }

        public decimal? FidoSbf {

            get {
                return Entity.FidoSbf;
            }
            set {
                Entity.FidoSbf = value;
            }
        }

        public string Firma {

            get {
                return Entity.Firma;
            }
            set {
                Entity.Firma = value;
            }
        }

        /// <summary>
        /// Byte range caps it at 0–255; the CK_Banca_GgValuta check in ValidateChecks applies
        /// further rules on save.
        /// </summary>
        public byte GgValuta {

            get {
                return Entity.GgValuta;
            }
            set {
                Entity.GgValuta = value;
            }
        }

        public string Iban {

            get {
                return Entity.Iban;
            }
            set {
                Entity.Iban = value;
            }
        }

        public string Indirizzo {

            get {
                return Entity.Indirizzo;
            }
            set {
                Entity.Indirizzo = value;
            }
        }

        public string Intendenza {

            get {
                return Entity.Intendenza;
            }
            set {
                Entity.Intendenza = value;
            }
        }

        public string Localita {

            get {
                return Entity.Localita;
            }
            set {
                Entity.Localita = value;
            }
        }

        public string Note_Banca {

            get {
                return Entity.Note_Banca;
            }
            set {
                Entity.Note_Banca = value;
            }
        }

        public string NumeroAut {

            get {
                return Entity.NumeroAut;
            }
            set {
                Entity.NumeroAut = value;
            }
        }

        /// <summary>
        /// Row version value; the delete-by-key endpoint sets it from the request so the delete can
        /// be matched against the stored row.
        /// </summary>
        public Binary Ts {

            get {
                return Entity.Ts;
            }
            set {
                Entity.Ts = value;
            }
        }

        /// <summary>
        /// Override point for subclasses; it is called only after every field has been adjusted.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context) { }

        /// <summary>
        /// Runs automatically once JSON populates the object, and re-assigns each field through
        /// AdjustValue with a flag and, for some, a length such as 5 for Azienda or 12 for the
        /// account codes. GgValuta and CommissioneInsolutiE are not passed through; the nullable
        /// DataAut and FidoSbf are.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context) {
            Azienda = AdjustValue(Azienda, true, 5);
            BicCode = AdjustValue(BicCode, true, 11);
            CAP = AdjustValue(CAP, true);
            Cd_CGConto = AdjustValue(Cd_CGConto, false, 12);
            Cd_CGConto_Portafoglio = AdjustValue(Cd_CGConto_Portafoglio, true, 12);
            Cd_CGConto_Sbf = AdjustValue(Cd_CGConto_Sbf, true, 12);
            Cd_Nazione = AdjustValue(Cd_Nazione, true, 2);
            Cd_Provincia = AdjustValue(Cd_Provincia, true, 3);
            Codice_CIC = AdjustValue(Codice_CIC, true);
            Codice_CUC = AdjustValue(Codice_CUC, true);
            DataAut = AdjustValue(DataAut);
            Descrizione = AdjustValue(Descrizione, false);
            FidoSbf = AdjustValue(FidoSbf);
            Firma = AdjustValue(Firma, true);
            Iban = AdjustValue(Iban, true);
            Indirizzo = AdjustValue(Indirizzo, true);
            Intendenza = AdjustValue(Intendenza, true);
            Localita = AdjustValue(Localita, true);
            Note_Banca = AdjustValue(Note_Banca, true);
            NumeroAut = AdjustValue(NumeroAut, true);
            // Called last so that overrides observe the already adjusted values rather than the
            // raw JSON ones.
            OnJsonDeserialized(context);
        }
        /// <summary>
        /// Typed shortcut over the generic base lookup, fixing the result type to the concrete
        /// Banca class.
        /// </summary>
        public Tornenix.ERP.CDM.Banca.Banca GetOriginalEntity() {
            return GetOriginalEntity<Tornenix.ERP.CDM.Banca.Banca>();
        }

        /// <summary>
        /// Fixes the source type to BancaBase so callers can write b =&gt; b.Iban without generic
        /// arguments.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<BancaBase, T>> lamdba) {
            return GetMemberOriginalValue<BancaBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<BancaBase, T>> lamdba) {
            return IsMemberModified<BancaBase, T>(lamdba);
        }

        /// <summary>
        /// New, empty database row; the entity is unsaved until attached and saved.
        /// </summary>
        public BancaBase() {
            Entity = new Tornenix.ERP.DBM.Banca();
            initialize();
        }

        /// <summary>
        /// Wraps an existing row; edits through the properties change that same object.
        /// </summary>
        public BancaBase(Tornenix.ERP.DBM.Banca dbmEntity) {
            Entity = dbmEntity;
            initialize();
        }

        void initialize() {

        }

        /// <summary>
        /// Builds one dynamic object with a property per foreign-key field, each holding the
        /// matching lookup rows with their key and Descrizione. Each lookup opens its own read-only
        /// context and disposes it before the next one.
        /// </summary>
        public static object LoadValidationEntities(List<Tornenix.ERP.CDM.Banca.Banca> entities) {
            dynamic vEs = new System.Dynamic.ExpandoObject();
            using (var dc = Tornenix.ERP.DBM.DC.CreateRo()) {
                vEs.Cd_CGConto = dc.GetValidationEntities<ERP.CDM.Banca.Banca, Tornenix.ERP.DBM.CGConto>(entities, "Cd_CGConto", "Cd_CGConto,Descrizione");
            }
            using (var dc = Tornenix.ERP.DBM.DC.CreateRo()) {
                vEs.Cd_CGConto_Portafoglio = dc.GetValidationEntities<ERP.CDM.Banca.Banca, Tornenix.ERP.DBM.CGConto>(entities, "Cd_CGConto_Portafoglio", "Cd_CGConto,Descrizione");
            }
            using (var dc = Tornenix.ERP.DBM.DC.CreateRo()) {
                vEs.Cd_CGConto_Sbf = dc.GetValidationEntities<ERP.CDM.Banca.Banca, Tornenix.ERP.DBM.CGConto>(entities, "Cd_CGConto_Sbf", "Cd_CGConto,Descrizione");
            }
            using (var dc = Tornenix.ERP.DBM.DC.CreateRo()) {
                vEs.Cd_Nazione = dc.GetValidationEntities<ERP.CDM.Banca.Banca, Tornenix.ERP.DBM.Nazione>(entities, "Cd_Nazione", "Cd_Nazione,Descrizione");
            }
            using (var dc = Tornenix.ERP.DBM.DC.CreateRo()) {
                // Provinces are looked up by the pair Cd_Nazione and Cd_Provincia, not by province
                // code alone.
                vEs.Cd_Provincia = dc.GetValidationEntities<ERP.CDM.Banca.Banca, Tornenix.ERP.DBM.Provincia>(entities, "Cd_Nazione,Cd_Provincia", "Cd_Nazione,Cd_Provincia,Descrizione");
            }
            return vEs;
        }

        /// <summary>
        /// A null list is replaced by a new one. Every check appends its messages to the same list,
        /// which is then returned, so callers can chain validations and treat an empty result as
        /// passing.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx) {
            messages = messages ?? new List<string>();
            Entity.ValidateCheck_CK_Banca_Cd_Nazione(messages);
            Entity.ValidateCheck_CK_Banca_Cd_Nazione_Cd_Provincia(messages);
            Entity.ValidateCheck_CK_Banca_Cd_Provincia(messages);
            Entity.ValidateCheck_CK_Banca_FidoSbf(messages);
            Entity.ValidateCheck_CK_Banca_GgValuta(messages);
            return messages;
        }

        /// <summary>
        /// Attaches the wrapped row to the given writable context so the pending change is
        /// submitted with it.
        /// </summary>
        public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
            Entity.AttachToContext(rwDc, false);
        }

    }

}
