/*
 * Wraps one DBM.CFDest row as a CDM entity. Most properties read and write Entity directly. The
 * contact properties, Indirizzo and Localita instead pass values through AdjustValue and raise
 * change events only when the adjusted value differs. After deserialization, every string property
 * is reassigned through AdjustValue with per-field arguments, and then the overridable
 * OnJsonDeserialized hook runs. LoadValidationEntities gathers the lookup rows referenced by a
 * list of entities into one dynamic object. ValidateChecks and AttachToContext delegate to Entity.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using Tornenix.Data.Linq;
using System.Dynamic;
using Tornenix;
using Tornenix.DBM;

namespace Tornenix.ERP.CDM.CFDest
{
	/// <summary>
	/// Contact details (phone, mobile, fax, email, reference person) are kept in this object, as the
	/// wrapped DBM.CFDest has no columns for them; every other property reads and writes straight
	/// through to Entity.
	/// </summary>
	public abstract class CFDestBase : CdmEntity<DBM.CFDest>
	{
		/// <summary>
		/// This private field is assigned only in the Cellulare setter, so it holds a value that
		/// has already gone through AdjustValue. The other contact fields below follow the same
		/// pattern.
		/// </summary>
		private string _Cellulare;

		private string _Email;

		private string _Fax;

		private string _PersonaRiferimento;

		private string _Telefono;

		/// <summary>
		/// Plain pass-through properties like this one write Entity with no AdjustValue call, and
		/// this class raises no change events for them.
		/// </summary>
		public string CAP
		{
			get
			{
				return Entity.CAP;
			}
			set
			{
				Entity.CAP = value;
			}
		}

		public string Cd_Agente
		{
			get
			{
				return Entity.Cd_Agente;
			}
			set
			{
				Entity.Cd_Agente = value;
			}
		}

		public string Cd_Aliquota
		{
			get
			{
				return Entity.Cd_Aliquota;
			}
			set
			{
				Entity.Cd_Aliquota = value;
			}
		}

		public string Cd_CACda
		{
			get
			{
				return Entity.Cd_CACda;
			}
			set
			{
				Entity.Cd_CACda = value;
			}
		}

		public string Cd_CF
		{
			get
			{
				return Entity.Cd_CF;
			}
			set
			{
				Entity.Cd_CF = value;
			}
		}

		public string Cd_CFDest
		{
			get
			{
				return Entity.Cd_CFDest;
			}
			set
			{
				Entity.Cd_CFDest = value;
			}
		}

		public string Cd_CFZona
		{
			get
			{
				return Entity.Cd_CFZona;
			}
			set
			{
				Entity.Cd_CFZona = value;
			}
		}

		public string Cd_DOVettore
		{
			get
			{
				return Entity.Cd_DOVettore;
			}
			set
			{
				Entity.Cd_DOVettore = value;
			}
		}

		public string Cd_Nazione
		{
			get
			{
				return Entity.Cd_Nazione;
			}
			set
			{
				Entity.Cd_Nazione = value;
			}
		}

		public string Cd_Provincia
		{
			get
			{
				return Entity.Cd_Provincia;
			}
			set
			{
				Entity.Cd_Provincia = value;
			}
		}

		public string Cellulare
		{
			get
			{
				return AdjustValue(_Cellulare);
			}
			set
			{
				value = AdjustValue(value);
				// The comparison uses the adjusted value. Assigning something that AdjustValue
				// maps to the current value therefore leaves the field untouched and fires no
				// events.
				if (_Cellulare != value)
				{
					// Changing carries the old and new values and is sent before the write, so
					// handlers still see the prior state. Changed is sent after the write.
					SendPropertyChanging("Cellulare", _Cellulare, value);
					_Cellulare = value;
					SendPropertyChanged("Cellulare");
				}
			}
		}

		public string CodiceIPA
		{
			get
			{
				return Entity.CodiceIPA;
			}
			set
			{
				Entity.CodiceIPA = value;
			}
		}

		public bool DefaultDestinazione
		{
			get
			{
				return Entity.DefaultDestinazione;
			}
			set
			{
				Entity.DefaultDestinazione = value;
			}
		}

		public string Descrizione
		{
			get
			{
				return Entity.Descrizione;
			}
			set
			{
				Entity.Descrizione = value;
			}
		}

		public string Email
		{
			get
			{
				return AdjustValue(_Email);
			}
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

		public string Fax
		{
			get
			{
				return AdjustValue(_Fax);
			}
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

		public string Indirizzo
		{
			get
			{
				return AdjustValue(Entity.Indirizzo);
			}
			set
			{
				value = AdjustValue(value);
				// Unlike the plain pass-throughs, this property compares against the stored
				// column. It writes Entity and raises events only when the adjusted value differs,
				// and Localita behaves the same way.
				if (Entity.Indirizzo != value)
				{
					SendPropertyChanging("Indirizzo", Entity.Indirizzo, value);
					Entity.Indirizzo = value;
					SendPropertyChanged("Indirizzo");
				}
			}
		}

		public string Localita
		{
			get
			{
				return AdjustValue(Entity.Localita);
			}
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

		public string Note_CFDest
		{
			get
			{
				return Entity.Note_CFDest;
			}
			set
			{
				Entity.Note_CFDest = value;
			}
		}

		public bool Obsoleto
		{
			get
			{
				return Entity.Obsoleto;
			}
			set
			{
				Entity.Obsoleto = value;
			}
		}

		public string PersonaRiferimento
		{
			get
			{
				return AdjustValue(_PersonaRiferimento);
			}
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

		public string Telefono
		{
			get
			{
				return AdjustValue(_Telefono);
			}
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

		public System.Data.Linq.Binary Ts
		{
			get
			{
				return Entity.Ts;
			}
			set
			{
				Entity.Ts = value;
			}
		}

		/// <summary>
		/// This hook runs last in OnJsonDeserializedInternal, after every string property has been
		/// reassigned, so an override sees the adjusted values.
		/// </summary>
		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}

		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// Each property is read back and reassigned through AdjustValue with a flag and, for
			// code fields, a length such as 7 for Cd_CF. The flag is false only for Cd_CF,
			// Cd_CFDest and Descrizione. Ts, DefaultDestinazione and Obsoleto are not touched.
			CAP                            = AdjustValue(CAP, true);
			this.Cd_Agente                 = AdjustValue(Cd_Agente, true, 3);
			this.Cd_Aliquota               = AdjustValue(Cd_Aliquota, true, 3);
			this.Cd_CACda                  = AdjustValue(Cd_CACda, true);
			this.Cd_CF                     = AdjustValue(Cd_CF, false, 7);
			this.Cd_CFDest                 = AdjustValue(Cd_CFDest, false, 3);
			this.Cd_CFZona                 = AdjustValue(Cd_CFZona, true, 3);
			this.Cd_DOVettore              = AdjustValue(Cd_DOVettore, true, 2);
			this.Cd_Nazione                = AdjustValue(Cd_Nazione, true, 2);
			this.Cd_Provincia              = AdjustValue(Cd_Provincia, true, 3);
			// These contact fields have setters of their own, so going
			// through the property setter here also raises the PropertyChanging and
			// PropertyChanged events.
			this.Cellulare                 = AdjustValue(Cellulare, true);
			this.CodiceIPA                 = AdjustValue(CodiceIPA, true, 6);
			this.Descrizione               = AdjustValue(Descrizione, false);
			this.Email                     = AdjustValue(Email, true);
			this.Fax                       = AdjustValue(Fax, true);
			this.Indirizzo                 = AdjustValue(Indirizzo, true);
			this.Localita                  = AdjustValue(Localita, true);
			this.Note_CFDest               = AdjustValue(Note_CFDest, true);
			this.PersonaRiferimento        = AdjustValue(PersonaRiferimento, true);
			this.Telefono                  = AdjustValue(Telefono, true);

			OnJsonDeserialized(context);
		}
		
		/// <summary>
		/// This fetches the entity's original state from the base-class helper, typed as CFDest.
		/// </summary>
		public CFDest GetOriginalEntity()
		{
			return GetOriginalEntity<CFDest>();
		}
		
		/// <summary>
		/// This takes a member lambda over CFDestBase, for example x =&gt; x.Cd_CF, and forwards it
		/// to the generic base helper with CFDestBase as the source type. IsMemberModified below
		/// works the same way.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CFDestBase, T>> lamdba)
		{
			return GetMemberOriginalValue<CFDestBase, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CFDestBase, T>> lamdba)
		{
			return IsMemberModified<CFDestBase, T>(lamdba);
		}

		/// <summary>
		/// This creates a new DBM.CFDest to wrap. The contact fields start null because they live
		/// in this object rather than in the row.
		/// </summary>
		public CFDestBase()
		{
			Entity = new DBM.CFDest();
			initialize();
		}

		/// <summary>
		/// This wraps an existing row. The contact fields are not filled from dbmEntity and stay
		/// null until they are set.
		/// </summary>
		public CFDestBase(DBM.CFDest dbmEntity)
		{
			Entity = dbmEntity;
			initialize();
		}
		
		/// <summary>
		/// This method is empty. Both constructors call it right after Entity is assigned, as their
		/// single post-construction step.
		/// </summary>
		private void initialize()
		{
		}

		/// <summary>
		/// Each lookup opens and disposes its own read-only DC. The arguments are the entity list,
		/// the key field name on CFDest, and a comma-separated column list for the lookup type.
		/// Each result is stored under the field's name, for example valEnt.Cd_Agente.
		/// </summary>
		public static dynamic LoadValidationEntities(List<CFDest> entities)
		{
		    dynamic valEnt = new ExpandoObject();

			using (var dc = DBM.DC.CreateRo())
			{
				valEnt.Cd_Agente = dc.GetValidationEntities<CFDest, DBM.Agente>(entities, nameof(Cd_Agente), nameof(DBM.Agente.Cd_Agente) + "," + nameof(DBM.Agente.Descrizione));
			}

			using (var dc = DBM.DC.CreateRo())
			{
				valEnt.Cd_Aliquota = dc.GetValidationEntities<CFDest, DBM.Aliquota>(entities, nameof(Cd_Aliquota), nameof(DBM.Aliquota.Cd_Aliquota) + "," + nameof(DBM.Aliquota.Descrizione));
			}

			using (var dc = DBM.DC.CreateRo())
			{
				valEnt.Cd_CACda = dc.GetValidationEntities<CFDest, DBM.CACda>(entities, nameof(Cd_CACda), nameof(DBM.CACda.Cd_CACda) + "," + nameof(DBM.CACda.Descrizione));
			}

			using (var dc = DBM.DC.CreateRo())
			{
				// For CF, the column list carries CodiceIPA as well as the key and Descrizione.
				valEnt.Cd_CF = dc.GetValidationEntities<CFDest, DBM.CF>(entities, nameof(Cd_CF), nameof(DBM.CF.Cd_CF) + "," + nameof(DBM.CF.CodiceIPA) + "," + nameof(DBM.CF.Descrizione));
			}

			using (var dc = DBM.DC.CreateRo())
			{
				valEnt.Cd_CFZona = dc.GetValidationEntities<CFDest, DBM.CFZona>(entities, nameof(Cd_CFZona), nameof(DBM.CFZona.Cd_CFZona) + "," + nameof(DBM.CFZona.Descrizione));
			}

			using (var dc = DBM.DC.CreateRo())
			{
				valEnt.Cd_DOVettore = dc.GetValidationEntities<CFDest, DBM.DOVettore>(entities, nameof(Cd_DOVettore), nameof(DBM.DOVettore.Cd_DOVettore) + "," + nameof(DBM.DOVettore.Descrizione));
			}

			using (var dc = DBM.DC.CreateRo())
			{
				valEnt.Cd_Nazione = dc.GetValidationEntities<CFDest, DBM.Nazione>(entities, nameof(Cd_Nazione), nameof(DBM.Nazione.Cd_Nazione) + "," + nameof(DBM.Nazione.Descrizione));
			}

			using (var dc = DBM.DC.CreateRo())
			{
				// Provincia is keyed by two fields, so both names are passed, Cd_Nazione first and
				// then Cd_Provincia. The column list keeps the same order.
				valEnt.Cd_Provincia = dc.GetValidationEntities<CFDest, DBM.Provincia>(entities, nameof(Cd_Nazione) + "," + nameof(Cd_Provincia), nameof(DBM.Provincia.Cd_Nazione) + "," + nameof(DBM.Provincia.Cd_Provincia) + "," + nameof(DBM.Provincia.Descrizione));
			}

			return valEnt;
		}

		/// <summary>
		/// A null messages list is replaced with a new one, so callers may pass null. Every check
		/// appends to the same list, and that list is returned. saveCtx is unused here but is
		/// available to overrides.
		/// </summary>
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			messages = messages ?? new List<string>();
			Entity.ValidateCheck_CK_CFDest_Cd_CFDest(messages);
			Entity.ValidateCheck_CK_CFDest_Cd_Nazione(messages);
			Entity.ValidateCheck_CK_CFDest_Cd_Nazione_Cd_Provincia(messages);
			Entity.ValidateCheck_CK_CFDest_Cd_Provincia(messages);
			Entity.ValidateCheck_CK_CFDest_CodiceIPA(messages);
			Entity.ValidateCheck_CK_CFDest_Obsoleto(messages);
			return messages;
		}
		
		/// <summary>
		/// Only Entity is attached, with false as the second argument. saveCtx is ignored in this
		/// implementation.
		/// </summary>
		public virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}
	}
}
