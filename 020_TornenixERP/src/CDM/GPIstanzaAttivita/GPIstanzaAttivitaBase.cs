/*
 * Wraps a database row of type Tornenix.ERP.DBM.GPIstanzaAttivita, held in Entity, and exposes
 * most of its columns as pass-through properties. It also adds four boolean flags that live only
 * on the wrapper and raise change notifications. After JSON deserialization, a hook runs nullable
 * and string fields through AdjustValue and then calls an overridable hook. Child notes are loaded
 * through an abstract method that subclasses supply. Validation and attaching to a write context
 * both handle the row first and then walk the Note set. A static helper fetches related lookup
 * rows for a batch of entities, opening a separate read-only context per lookup.
 */
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.GPIstanzaAttivita
{
	public abstract class GPIstanzaAttivitaBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.GPIstanzaAttivita>
	{
		/// <summary>
		/// Pass-through properties like this one read and write Entity directly and raise no
		/// notifications of their own, so any change tracking depends on the wrapped row.
		/// </summary>
		public int AlertMinutes
		{
			get { return Entity.AlertMinutes; }
			set { Entity.AlertMinutes = value; }
		}
		public System.Nullable<System.DateTime> AlertNotShowBefore
		{
			get { return Entity.AlertNotShowBefore; }
			set { Entity.AlertNotShowBefore = value; }
		}
		public System.Xml.Linq.XElement Attributi
		{
			get { return Entity.Attributi; }
			set { Entity.Attributi = value; }
		}
		public string Cd_CF
		{
			get { return Entity.Cd_CF; }
			set { Entity.Cd_CF = value; }
		}
		public string Cd_CFDest
		{
			get { return Entity.Cd_CFDest; }
			set { Entity.Cd_CFDest = value; }
		}
		public string Cd_DOSottoCommessa
		{
			get { return Entity.Cd_DOSottoCommessa; }
			set { Entity.Cd_DOSottoCommessa = value; }
		}
		/// <summary>
		/// Backing field kept on the wrapper, not on Entity; the setter raises SendPropertyChanging
		/// and SendPropertyChanged only when the value differs, so assigning the current value does
		/// nothing.
		/// </summary>
		private bool _ChiudiOrigine;
		public bool ChiudiOrigine
		{
			get { return _ChiudiOrigine; }
			set
			{
				if (_ChiudiOrigine != value)
				{
					SendPropertyChanging("ChiudiOrigine", _ChiudiOrigine, value);
					_ChiudiOrigine = value;
					SendPropertyChanged("ChiudiOrigine");
				}
			}
		}
		public bool Chiuso
		{
			get { return Entity.Chiuso; }
			set { Entity.Chiuso = value; }
		}
		/// <summary>
		/// Same wrapper-only pattern as ChiudiOrigine, used again by Obbligatorio and
		/// SelGPIstanzaAttivita; none of these four flags is copied into Entity anywhere in this
		/// class.
		/// </summary>
		private bool _CopiaDMS;
		public bool CopiaDMS
		{
			get { return _CopiaDMS; }
			set
			{
				if (_CopiaDMS != value)
				{
					SendPropertyChanging("CopiaDMS", _CopiaDMS, value);
					_CopiaDMS = value;
					SendPropertyChanged("CopiaDMS");
				}
			}
		}
		public System.Nullable<System.DateTime> DataFine
		{
			get { return Entity.DataFine; }
			set { Entity.DataFine = value; }
		}
		public System.DateTime DataInizio
		{
			get { return Entity.DataInizio; }
			set { Entity.DataInizio = value; }
		}
		public System.Xml.Linq.XElement ExtraInfo
		{
			get { return Entity.ExtraInfo; }
			set { Entity.ExtraInfo = value; }
		}
		public int Id_CFContatto
		{
			get { return Entity.Id_CFContatto; }
			set { Entity.Id_CFContatto = value; }
		}
		public System.Nullable<int> Id_CGMovT
		{
			get { return Entity.Id_CGMovT; }
			set { Entity.Id_CGMovT = value; }
		}
		public System.Nullable<int> Id_DOTes
		{
			get { return Entity.Id_DOTes; }
			set { Entity.Id_DOTes = value; }
		}
		public int Id_GPAttivita
		{
			get { return Entity.Id_GPAttivita; }
			set { Entity.Id_GPAttivita = value; }
		}
		public int Id_GPIstanza
		{
			get { return Entity.Id_GPIstanza; }
			set { Entity.Id_GPIstanza = value; }
		}
		public System.Nullable<int> Id_GPIstanza_Parent_IP
		{
			get { return Entity.Id_GPIstanza_Parent_IP; }
			set { Entity.Id_GPIstanza_Parent_IP = value; }
		}
		public int Id_GPIstanzaAttivita
		{
			get { return Entity.Id_GPIstanzaAttivita; }
			set { Entity.Id_GPIstanzaAttivita = value; }
		}
		public System.Nullable<int> Id_GPIstanzaAttivita_Parent
		{
			get { return Entity.Id_GPIstanzaAttivita_Parent; }
			set { Entity.Id_GPIstanzaAttivita_Parent = value; }
		}
		public System.Nullable<int> Id_GPIstanzaAttivita_Parent_IP
		{
			get { return Entity.Id_GPIstanzaAttivita_Parent_IP; }
			set { Entity.Id_GPIstanzaAttivita_Parent_IP = value; }
		}
		public int Id_Operatore
		{
			get { return Entity.Id_Operatore; }
			set { Entity.Id_Operatore = value; }
		}
		public int Id_OperatoreIns
		{
			get { return Entity.Id_OperatoreIns; }
			set { Entity.Id_OperatoreIns = value; }
		}
		public System.Xml.Linq.XElement NoteXML
		{
			get { return Entity.NoteXML; }
			set { Entity.NoteXML = value; }
		}
		private bool _Obbligatorio;
		public bool Obbligatorio
		{
			get { return _Obbligatorio; }
			set
			{
				if (_Obbligatorio != value)
				{
					SendPropertyChanging("Obbligatorio", _Obbligatorio, value);
					_Obbligatorio = value;
					SendPropertyChanged("Obbligatorio");
				}
			}
		}
		private bool _SelGPIstanzaAttivita;
		public bool SelGPIstanzaAttivita
		{
			get { return _SelGPIstanzaAttivita; }
			set
			{
				if (_SelGPIstanzaAttivita != value)
				{
					SendPropertyChanging("SelGPIstanzaAttivita", _SelGPIstanzaAttivita, value);
					_SelGPIstanzaAttivita = value;
					SendPropertyChanged("SelGPIstanzaAttivita");
				}
			}
		}
		public int Sequenza
		{
			get { return Entity.Sequenza; }
			set { Entity.Sequenza = value; }
		}
		public System.Data.Linq.Binary Ts
		{
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
		}
		
		/// <summary>
		/// Created empty by initialize in both constructors, so it is never null; LoadChildren
		/// fills it.
		/// </summary>
		public Tornenix.CDM.CdmEntitySet<Note> Set_Note { get; private set; }
		
		/// <summary>
		/// Override point that runs last, after every field has been adjusted, so overrides see the
		/// adjusted values.
		/// </summary>
		public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) { }

        /// <summary>
        /// Each nullable or string column goes through AdjustValue and is written back through its
        /// property, so the result lands on Entity. Non-nullable fields such as DataInizio or
        /// Sequenza are left as deserialized. Cd_CF, Cd_CFDest and Cd_DOSottoCommessa pass the
        /// extra arguments shown.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized()]
        internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
		{
			AlertNotShowBefore = AdjustValue(AlertNotShowBefore);
			Cd_CF = AdjustValue(Cd_CF, false, 7);
			Cd_CFDest = AdjustValue(Cd_CFDest, true, 3);
			Cd_DOSottoCommessa = AdjustValue(Cd_DOSottoCommessa, true);
			DataFine = AdjustValue(DataFine);
			Id_CGMovT = AdjustValue(Id_CGMovT);
			Id_DOTes = AdjustValue(Id_DOTes);
			Id_GPIstanza_Parent_IP = AdjustValue(Id_GPIstanza_Parent_IP);
			Id_GPIstanzaAttivita_Parent = AdjustValue(Id_GPIstanzaAttivita_Parent);
			Id_GPIstanzaAttivita_Parent_IP = AdjustValue(Id_GPIstanzaAttivita_Parent_IP);
			OnJsonDeserialized(context);
		}
		
		/// <summary>
		/// Fixes the type argument of the base generic method so callers get a GPIstanzaAttivita
		/// without naming it.
		/// </summary>
		public GPIstanzaAttivita GetOriginalEntity()
		{
			return GetOriginalEntity<GPIstanzaAttivita>();
		}
		
		/// <summary>
		/// Both helpers delegate to the base generic versions with this class as the source type,
		/// so a caller passes a lambda such as x =&gt; x.DataFine.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<GPIstanzaAttivitaBase, T>> lamdba)
		{
			return GetMemberOriginalValue<GPIstanzaAttivitaBase, T>(lamdba);
		}
		
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<GPIstanzaAttivitaBase, T>> lamdba)
		{
			return IsMemberModified<GPIstanzaAttivitaBase, T>(lamdba);
		}
		
		/// <summary>
		/// Starts from a fresh row object; the second constructor wraps an existing one instead,
		/// and both must call initialize so Set_Note exists.
		/// </summary>
		public GPIstanzaAttivitaBase()
		{
			Entity = new Tornenix.ERP.DBM.GPIstanzaAttivita();
			initialize();
		}
		
		public GPIstanzaAttivitaBase(Tornenix.ERP.DBM.GPIstanzaAttivita dbmEntity)
		{
			Entity = dbmEntity;
			initialize();
		}
		
		private void initialize()
		{
			Set_Note = new Tornenix.CDM.CdmEntitySet<Note>();
		}
		
		/// <summary>
		/// Passes the list built by the subclass's LoadNoteEntities to Set_Note.Assign, using the
		/// caller's data context and load context.
		/// </summary>
		public virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx)
		{
			Set_Note.Assign(loadNote(dc, loadCtx));
		}
		
		private System.Collections.Generic.List<Note> loadNote(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx)
		{
			return LoadNoteEntities(dc, loadCtx);
		}
		
		protected abstract System.Collections.Generic.List<Note> LoadNoteEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx);
		
		/// <summary>
		/// Each lookup opens its own read-only context and passes the whole entity list, the key
		/// column(s) on this row, and the columns to fetch from the target table. Each result is
		/// stored on the ExpandoObject under the name of the source property.
		/// </summary>
		public static dynamic LoadValidationEntities(System.Collections.Generic.List<GPIstanzaAttivita> entities)
		{
			dynamic dynamicVars = new System.Dynamic.ExpandoObject();
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				dynamicVars.Cd_CF = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.CF>(entities, "Cd_CF", "Cd_CF,CAP,Cd_Nazione,Cd_Provincia,Descrizione,Indirizzo,Localita");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				// Composite key: a destination is looked up by Cd_CF together with Cd_CFDest, and
				// Id_CFContatto below is keyed the same way, so rows with the same code under a
				// different Cd_CF do not match.
				dynamicVars.Cd_CFDest = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.CFDest>(entities, "Cd_CF,Cd_CFDest", "Cd_CF,Cd_CFDest,CAP,Cd_Nazione,Cd_Provincia,Descrizione,Indirizzo,Localita,Obsoleto");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				dynamicVars.Cd_DOSottoCommessa = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.DOSottoCommessa>(entities, "Cd_DOSottoCommessa", "Cd_DOSottoCommessa,Descrizione");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				dynamicVars.Id_CFContatto = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.CFContatto>(entities, "Cd_CF,Id_CFContatto", "Cd_CF,Id_CFContatto,Cd_CFDest,Cellulare,Cellulare2,Cognome,Descrizione,Email,Nome,Telefono,Telefono2,Titolo");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				dynamicVars.Id_CGMovT = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.CGMovT>(entities, "Id_CGMovT", "Id_CGMovT,Descrizione,DtReg");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				dynamicVars.Id_DOTes = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.DOTes>(entities, "Id_DOTes", "Id_DOTes,Cd_DO,DataDoc,NumeroDoc");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				dynamicVars.Id_GPAttivita = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.GPAttivita>(entities, "Id_GPAttivita", "Id_GPAttivita,Act_Cd_CGCausale,Act_Cd_DO,Act_CF_AssegnaAgente1,Act_CF_AssegnaAttributi,Act_CFContatto_AssegnaAttributi,Act_CFPotenzialeToCF,Act_CG_Crea,Act_DO_Crea,AlertMinutes,Chiusura,Descrizione,Id_GPArea,Obsoleto,SendMailToOperatore");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				dynamicVars.Id_GPIstanza = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.GPIstanza>(entities, "Id_GPIstanza", "Id_GPIstanza,Descrizione");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				// Self-lookup into the same table: the parent activity is identified by
				// Id_GPIstanza plus Id_GPIstanzaAttivita_Parent, compared against the target's
				// Id_GPIstanza and Id_GPIstanzaAttivita.
				dynamicVars.Id_GPIstanzaAttivita_Parent = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.GPIstanzaAttivita>(entities, "Id_GPIstanza,Id_GPIstanzaAttivita_Parent", "Id_GPIstanza,Id_GPIstanzaAttivita");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				// Same self-lookup, but keyed by the _Parent_IP pair, whose names differ from the
				// target columns Id_GPIstanza and Id_GPIstanzaAttivita.
				dynamicVars.Id_GPIstanzaAttivita_Parent_IP = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.GPIstanzaAttivita>(entities, "Id_GPIstanza_Parent_IP,Id_GPIstanzaAttivita_Parent_IP", "Id_GPIstanza,Id_GPIstanzaAttivita");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				dynamicVars.Id_Operatore = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.Operatore>(entities, "Id_Operatore", "Id_Operatore,Cd_Operatore");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				// Same Operatore table as Id_Operatore, but keyed by Id_OperatoreIns and stored
				// under that name.
				dynamicVars.Id_OperatoreIns = dc.GetValidationEntities<GPIstanzaAttivita, Tornenix.ERP.DBM.Operatore>(entities, "Id_OperatoreIns", "Id_Operatore,Cd_Operatore");
			}
			
			return dynamicVars;
		}
		
		public virtual System.Collections.Generic.List<string> ValidateChecks(System.Collections.Generic.List<string> messages, SaveCtx saveCtx)
		{
			// A null list is replaced with a new one, and the list is always returned, so callers
			// can pass null and use the result.
			messages = messages ?? new System.Collections.Generic.List<string>();
			// The two row-level checks run first and only append messages; nothing stops the loop,
			// so note messages follow the row's own.
			Entity.ValidateCheck_CK_GPIstanzaAttivita_Chiuso_DataFine(messages);
			Entity.ValidateCheck_CK_GPIstanzaAttivita_IstanzaPrecedente(messages);
			foreach (var item in (System.Collections.Generic.List<Note>)Set_Note)
			{
				item.ValidateChecks(messages, saveCtx);
			}
			return messages;
		}
		
		/// <summary>
		/// Entity is attached before the notes, each with the same write context and save context.
		/// The wrapper-only flags are not passed here.
		/// </summary>
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
			//Save children
			foreach (var item in (System.Collections.Generic.List<Note>)Set_Note)
			{
				item.AttachToContext(rwDc, saveCtx);
			}
		}
	}
}
