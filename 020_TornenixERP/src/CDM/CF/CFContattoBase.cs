/*
 * Wraps a database contact row so that every public property reads and writes the wrapped entity
 * held in base.Entity, exposing it as a typed model object. After JSON deserialization, most text,
 * date and byte fields are passed through AdjustValue before the overridable OnJsonDeserialized
 * hook runs. Static and instance helpers then load related lookup rows, run the row-level checks
 * into one message list and attach the entity to a writable data context. Email is the only
 * property that adjusts its value and raises change notifications; the others copy values straight
 * through.
 */
#region using
using Tornenix.ERP.CDM;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Web.Http;
using System.Xml.Linq;
using Newtonsoft.Json;
using DBM = Tornenix.ERP.DBM;
#endregion
// Questo codice è stato generato da un modello.
//
// Le modifiche manuali a questo file potrebbero causare un comportamento imprevisto dell'applicazione.
// Se il codice viene rigenerato, le modifiche manuali al file verranno sovrascritte.
namespace Tornenix.ERP.CDM.CF {
	/// <summary>xxx</summary>
	public abstract class CFContattoBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.CFContatto> {
		#region Custom Fields
		#endregion
		#region Public Properties
		/// <summary>xxx</summary>
		public System.Xml.Linq.XElement Attributi {
			get { return base.Entity.Attributi; }
			set { base.Entity.Attributi = value; }
		}
		/// <summary>xxx</summary>
		public string CAP {
			get { return base.Entity.CAP; }
			set { base.Entity.CAP = value; }
		}
		/// <summary>xxx</summary>
		public string Cd_CF {
			get { return base.Entity.Cd_CF; }
			set { base.Entity.Cd_CF = value; }
		}
		/// <summary>xxx</summary>
		public string Cd_CFDest {
			get { return base.Entity.Cd_CFDest; }
			set { base.Entity.Cd_CFDest = value; }
		}
		/// <summary>xxx</summary>
		public string Cd_Nazione {
			get { return base.Entity.Cd_Nazione; }
			set { base.Entity.Cd_Nazione = value; }
		}
		/// <summary>xxx</summary>
		public string Cd_Provincia {
			get { return base.Entity.Cd_Provincia; }
			set { base.Entity.Cd_Provincia = value; }
		}
		/// <summary>xxx</summary>
		public string Cellulare {
			get { return base.Entity.Cellulare; }
			set { base.Entity.Cellulare = value; }
		}
		/// <summary>xxx</summary>
		public string Cellulare2 {
			get { return base.Entity.Cellulare2; }
			set { base.Entity.Cellulare2 = value; }
		}
		/// <summary>xxx</summary>
		public string CodiceFiscale {
			get { return base.Entity.CodiceFiscale; }
			set { base.Entity.CodiceFiscale = value; }
		}
		/// <summary>xxx</summary>
		public string Cognome {
			get { return base.Entity.Cognome; }
			set { base.Entity.Cognome = value; }
		}
		/// <summary>xxx</summary>
		public DateTime? DataNascita {
			get { return base.Entity.DataNascita; }
			set { base.Entity.DataNascita = value; }
		}
		/// <summary>
		/// Descrizione is read-only and excluded from JSON. It comes from the entity's computed
		/// column, so a client cannot send it back and it changes only when the entity recomputes
		/// it.
		/// </summary>
		[JsonIgnore]
		/// <summary>Descrizione composta comprensiva di tutti i dati principali</summary>
		public string Descrizione {
			get { return base.Entity.Descrizione_Computed; }
		}
		/// <summary>xxx</summary>
		public string Email {
			// The getter adjusts the value again, so callers get the adjusted form even if the entity
			// value was set without going through the setter.
			get { return AdjustValue(base.Entity.Email, true); }
			// The incoming value is adjusted before the comparison, so two inputs that adjust to
			// the same text count as equal and raise no change events.
			set {
				value = AdjustValue(value, true);
				if (base.Entity.Email != value) {
					// The changing event receives both the old and new value and is raised before
					// the entity is overwritten, so handlers still see the old value in the entity.
					SendPropertyChanging("Email", base.Entity.Email, value);
					base.Entity.Email = value;
					// The changed notification fires only after the entity holds the new value, so
					// handlers read the updated Email.
					SendPropertyChanged("Email");
				}
			}
		}
		/// <summary>xxx</summary>
		public string EmailPEC {
			get { return base.Entity.EmailPEC; }
			set { base.Entity.EmailPEC = value; }
		}
		/// <summary>xxx</summary>
		public string Fax {
			get { return base.Entity.Fax; }
			set { base.Entity.Fax = value; }
		}
		/// <summary>xxx</summary>
		public string Fax2 {
			get { return base.Entity.Fax2; }
			set { base.Entity.Fax2 = value; }
		}
		/// <summary>xxx</summary>
		public int Id_CFContatto {
			get { return base.Entity.Id_CFContatto; }
			set { base.Entity.Id_CFContatto = value; }
		}
		/// <summary>xxx</summary>
		public int Id_CFContattoTipo {
			get { return base.Entity.Id_CFContattoTipo; }
			set { base.Entity.Id_CFContattoTipo = value; }
		}
		/// <summary>xxx</summary>
		public string Indirizzo {
			get { return base.Entity.Indirizzo; }
			set { base.Entity.Indirizzo = value; }
		}
		/// <summary>xxx</summary>
		public string Localita {
			get { return base.Entity.Localita; }
			set { base.Entity.Localita = value; }
		}
		/// <summary>xxx</summary>
		public string Nome {
			get { return base.Entity.Nome; }
			set { base.Entity.Nome = value; }
		}
		/// <summary>xxx</summary>
		public System.Xml.Linq.XElement NoteXML {
			get { return base.Entity.NoteXML; }
			set { base.Entity.NoteXML = value; }
		}
		/// <summary>xxx</summary>
		public bool Obsoleto {
			get { return base.Entity.Obsoleto; }
			set { base.Entity.Obsoleto = value; }
		}
		/// <summary>xxx</summary>
		public string PartitaIva {
			get { return base.Entity.PartitaIva; }
			set { base.Entity.PartitaIva = value; }
		}
		/// <summary>xxx</summary>
		public bool Privacy {
			get { return base.Entity.Privacy; }
			set { base.Entity.Privacy = value; }
		}
		/// <summary>xxx</summary>
		public DateTime? PrivacyDate {
			get { return base.Entity.PrivacyDate; }
			set { base.Entity.PrivacyDate = value; }
		}
		/// <summary>xxx</summary>
		public int Sequenza {
			get { return base.Entity.Sequenza; }
			set { base.Entity.Sequenza = value; }
		}
		/// <summary>xxx</summary>
		public byte? Sesso {
			get { return base.Entity.Sesso; }
			set { base.Entity.Sesso = value; }
		}
		/// <summary>xxx</summary>
		public string Telefono {
			get { return base.Entity.Telefono; }
			set { base.Entity.Telefono = value; }
		}
		/// <summary>xxx</summary>
		public string Telefono2 {
			get { return base.Entity.Telefono2; }
			set { base.Entity.Telefono2 = value; }
		}
		/// <summary>xxx</summary>
		public string Titolo {
			get { return base.Entity.Titolo; }
			set { base.Entity.Titolo = value; }
		}
		/// <summary>xxx</summary>
		public System.Data.Linq.Binary Ts {
			get { return base.Entity.Ts; }
			set { base.Entity.Ts = value; }
		}
		/// <summary>xxx</summary>
		public string Url {
			get { return base.Entity.Url; }
			set { base.Entity.Url = value; }
		}
		#endregion
		#region OnJsonDeserialized
/// <summary>xxx</summary>
		public virtual void OnJsonDeserialized(StreamingContext context) {
		}
		/// <summary>Evento generato dopo il caricamento dei campi dall'oggetto Json inviato dal Client</summary>
		[OnDeserialized()]
		internal void OnJsonDeserializedInternal(StreamingContext context) {
			// Runs automatically once a serializer has filled the fields. Every assignment goes
			// through the property setters, so Email is adjusted here and then again inside its
			// setter.
			this.CAP = AdjustValue(this.CAP, true);
			// Only the code fields pass a third numeric argument to AdjustValue: Cd_CF 7,
			// Cd_CFDest 3, Cd_Nazione 2 and Cd_Provincia 3. Cd_CF, Cognome and Nome pass false as
			// the second argument, while the other text fields pass true.
			Cd_CF = AdjustValue(Cd_CF, false, 7);
			Cd_CFDest = AdjustValue(Cd_CFDest, true, 3);
			Cd_Nazione = AdjustValue(Cd_Nazione, true, 2);
			Cd_Provincia = AdjustValue(Cd_Provincia, true, 3);
			Cellulare = AdjustValue(Cellulare, true);
			Cellulare2 = AdjustValue(Cellulare2, true);
			CodiceFiscale = AdjustValue(CodiceFiscale, true);
			Cognome = AdjustValue(Cognome, false);
			// The nullable date and byte fields use the single-argument AdjustValue overload. Ids,
			// flags, Sequenza, Ts and the XML fields are not adjusted.
			DataNascita = AdjustValue(DataNascita);
			Email = AdjustValue(Email, true);
			EmailPEC = AdjustValue(EmailPEC, true);
			Fax = AdjustValue(Fax, true);
			Fax2 = AdjustValue(Fax2, true);
			Indirizzo = AdjustValue(Indirizzo, true);
			Localita = AdjustValue(Localita, true);
			Nome = AdjustValue(Nome, false);
			PartitaIva = AdjustValue(PartitaIva, true);
			PrivacyDate = AdjustValue(PrivacyDate);
			Sesso = AdjustValue(Sesso);
			Telefono = AdjustValue(Telefono, true);
			Telefono2 = AdjustValue(Telefono2, true);
			Titolo = AdjustValue(Titolo, true);
			Url = AdjustValue(Url, true);
			// The virtual hook is called last, so overrides see the already adjusted values and
			// can rely on them.
			OnJsonDeserialized(context);
		}
		#endregion
		#region OriginalValue
/// <summary>Entità prima delle ultime modifiche effettuate</summary>
		public CFContatto GetOriginalEntity() {
			// Forwards to the generic base helper and casts the result to CFContatto, which is not
			// this abstract base type.
			return (CFContatto)GetOriginalEntity<CFContatto>();
		}
		/// <summary>xxx</summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CFContattoBase, T>> lamdba) {
			// The lambda is typed over CFContattoBase, so callers can select a member with a
			// property expression such as x => x.Email instead of passing a name string.
			return base.GetMemberOriginalValue<CFContattoBase, T>(lamdba);
		}
		/// <summary>xxx</summary>
		public bool IsMemberModified<T>(Expression<Func<CFContattoBase, T>> lamdba) {
			// Uses the same lambda form as GetMemberOriginalValue and forwards to the base check
			// for the selected member.
			return base.IsMemberModified<CFContattoBase, T>(lamdba);
		}
		#endregion
		#region Constructors
/// <summary>xxx</summary>
		public CFContattoBase() {
			// A new empty database row is created, so a contact built this way is not yet tied to
			// any stored record.
			base.Entity = new DBM.CFContatto();
			initialize();
		}
		/// <summary>xxx</summary>
		public CFContattoBase(DBM.CFContatto dbmEntity) {
			// The caller's row is wrapped as-is, so property writes change that same entity
			// object.
			base.Entity = dbmEntity;
			initialize();
		}
		private void initialize() {
		}
		#endregion
		#region ValidationEntities
/// <summary>xxx</summary>
		static public dynamic LoadValidationEntities(List<CFContatto> entities) {
			// The result is built as a dynamic object with one member per related lookup:
			// Cd_CFDest, Cd_Nazione, Cd_Provincia and Id_CFContattoTipo.
			dynamic result = new ExpandoObject();
			// Each lookup opens its own read-only context inside a using block, so each connection
			// is disposed before the next one opens.
			using (var dc = DBM.DC.CreateRo(false)) {
				///* Cd_CFDest */
				result.Cd_CFDest = Tornenix.CDM.Cdm_Extensions.GetValidationEntities<CFContatto, DBM.CFDest>(dc, entities, "Cd_CF,Cd_CFDest", "Cd_CF,Cd_CFDest");
			}
			using (var dc = DBM.DC.CreateRo(false)) {
				///* Cd_Nazione */
				result.Cd_Nazione = Tornenix.CDM.Cdm_Extensions.GetValidationEntities<CFContatto, DBM.Nazione>(dc, entities, "Cd_Nazione", "Cd_Nazione,Descrizione");
			}
			// Provinces are looked up by the pair Cd_Nazione and Cd_Provincia, not by the province
			// code alone, matching how destinations pair Cd_CF with Cd_CFDest.
			using (var dc = DBM.DC.CreateRo(false)) {
				///* Cd_Provincia */
				result.Cd_Provincia = Tornenix.CDM.Cdm_Extensions.GetValidationEntities<CFContatto, DBM.Provincia>(dc, entities, "Cd_Nazione,Cd_Provincia", "Cd_Nazione,Cd_Provincia,Descrizione");
			}
			using (var dc = DBM.DC.CreateRo(false)) {
				///* Id_CFContattoTipo */
				result.Id_CFContattoTipo = Tornenix.CDM.Cdm_Extensions.GetValidationEntities<CFContatto, DBM.CFContattoTipo>(dc, entities, "Id_CFContattoTipo", "Id_CFContattoTipo,Descrizione");
			}
			// Callers read the results by member name, for example result.Cd_Nazione. No member
			// exists for any other field.
			return result;
		}
		#endregion
		#region ValidateChecks
/// <summary>xxx</summary>
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx) {
			// Passing null is allowed: a fresh list is created. Otherwise the checks append to the
			// caller's list, so earlier messages are kept.
			messages = messages ?? new List<string>();
			/* CK_CFContatto_Cd_Nazione */
			base.Entity.ValidateCheck_CK_CFContatto_Cd_Nazione(messages);
			/* CK_CFContatto_Cd_Nazione_Cd_Provincia */
			base.Entity.ValidateCheck_CK_CFContatto_Cd_Nazione_Cd_Provincia(messages);
			/* CK_CFContatto_Cd_Provincia */
			base.Entity.ValidateCheck_CK_CFContatto_Cd_Provincia(messages);
			/* CK_CFContatto_CFDest_Id_CFContattoTipo */
			base.Entity.ValidateCheck_CK_CFContatto_CFDest_Id_CFContattoTipo(messages);
			/* CK_CFContatto_Obsoleto */
			base.Entity.ValidateCheck_CK_CFContatto_Obsoleto(messages);
			/* CK_CFContatto_Privacy */
			base.Entity.ValidateCheck_CK_CFContatto_Privacy(messages);
			/* CK_CFContatto_Sesso */
			base.Entity.ValidateCheck_CK_CFContatto_Sesso(messages);
			/* CK_CFContatto_Tipo_DatiAnagrafici */
			base.Entity.ValidateCheck_CK_CFContatto_Tipo_DatiAnagrafici(messages);
			/* CK_CFContatto_Tipo_EmailPec */
			base.Entity.ValidateCheck_CK_CFContatto_Tipo_EmailPec(messages);
			// The list returned is the same one the checks appended to, so every failing check has
			// added its message before the caller sees it.
			return messages;
		}
		#endregion
		#region ApplyChangeSet
/// <summary>xxx</summary>
		public virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx) {
			// Only the wrapped entity is attached to the given read-write context, and false is
			// always passed. saveCtx is accepted so that overrides can use it.
			base.Entity.AttachToContext(rwDc, false);
		}
		#endregion
	}
}
