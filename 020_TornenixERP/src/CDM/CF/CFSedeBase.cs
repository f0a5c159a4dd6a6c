//<T4TemplateHeader GenVer="9" FileTS="638611734753090055" TableName="CFSede" />
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Security;
using System.Xml.Linq;
using Tornenix.ERP.DBM;
using Tornenix.ERP.CDM.CF;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.CDM;

namespace Tornenix.ERP.CDM.CF
{
	/// <summary>CFSede entity base class</summary>
	public abstract class CFSedeBase : CdmEntity<Tornenix.ERP.DBM.CFSede>
	{
        #region Generated properties

        /// <summary>Forwards value to entity</summary>
        public string CAP {
			get { return Entity.CAP; }
			set { Entity.CAP = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Cd_CF {
			get { return Entity.Cd_CF; }
			set { Entity.Cd_CF = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Cd_CFSede {
			get { return Entity.Cd_CFSede; }
			set { Entity.Cd_CFSede = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Cd_Nazione {
			get { return Entity.Cd_Nazione; }
			set { Entity.Cd_Nazione = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Cd_Provincia {
			get { return Entity.Cd_Provincia; }
			set { Entity.Cd_Provincia = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Cellulare {
			get { return Entity.Cellulare; }
			set { Entity.Cellulare = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public bool DefaultSede {
			get { return Entity.DefaultSede; }
			set { Entity.DefaultSede = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Descrizione {
			get { return Entity.Descrizione; }
			set { Entity.Descrizione = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Email {
			get { return Entity.Email; }
			set { Entity.Email = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Fax {
			get { return Entity.Fax; }
			set { Entity.Fax = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public XElement HistoryData {
			get { return Entity.HistoryData; }
			set { Entity.HistoryData = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Indirizzo {
			get { return Entity.Indirizzo; }
			set { Entity.Indirizzo = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Localita {
			get { return Entity.Localita; }
			set { Entity.Localita = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Note_CFSede {
			get { return Entity.Note_CFSede; }
			set { Entity.Note_CFSede = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string PersonaRiferimento {
			get { return Entity.PersonaRiferimento; }
			set { Entity.PersonaRiferimento = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string Telefono {
			get { return Entity.Telefono; }
			set { Entity.Telefono = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public Binary Ts {
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
        }

        #endregion

		#region Json deserialization hooks support

		/// <summary>Scaffolded - adjust values and call overriden method here</summary>
		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}

		/// <summary>Internal use only</summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{ 
			// Fields passed true differ in handling from those passed false; the third number,
			// where given, matches each code's fixed width, such as 7 for Cd_CF and 2 for
			// Cd_Nazione.
			this.CAP = AdjustValue(this.CAP, true);
			this.Cd_CF = AdjustValue(this.Cd_CF, false, 7);
			this.Cd_CFSede = AdjustValue(this.Cd_CFSede, false, 3);
			this.Cd_Nazione = AdjustValue(this.Cd_Nazione, true, 2);
			this.Cd_Provincia = AdjustValue(this.Cd_Provincia, true, 3);
			this.Cellulare = AdjustValue(this.Cellulare, true);
			this.Descrizione = AdjustValue(this.Descrizione, false);
			this.Email = AdjustValue(this.Email, true);
			this.Fax = AdjustValue(this.Fax, true);
			this.Indirizzo = AdjustValue(this.Indirizzo, true);
			this.Localita = AdjustValue(this.Localita, true);
			this.Note_CFSede = AdjustValue(this.Note_CFSede, true);
			this.PersonaRiferimento = AdjustValue(this.PersonaRiferimento, true);
			this.Telefono = AdjustValue(this.Telefono, true);
            // Runs after all adjustments so overrides see normalised codes.
            OnJsonDeserialized(context);
        }

        #endregion

        #region Change tracking

        public new CFSede GetOriginalEntity()
		{
			return base.GetOriginalEntity<CFSede>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<CFSedeBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<CFSedeBase, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        #endregion

        #region Initialization

        public CFSedeBase()
		{
            Entity = new Tornenix.ERP.DBM.CFSede();
			Initialize();
		}

        public CFSedeBase(Tornenix.ERP.DBM.CFSede dbmEntity)
        {
            Entity = dbmEntity;
			Initialize();
		}	

		/// <summary>Scaffolded - implement custom logic here</summary> 
		private void Initialize()
		{
        }

        #endregion

        /// <summary>
        /// Invoked before saving. Return "null" to block save. Return exiting object to
        /// continue. Can return whole infostructure from: save Property.GetRelatedEntities(), 
        /// validatable saveCtx.BagOfObjects, ..
        /// </summary>
        public static new dynamic LoadValidationEntities(List<CFSede> entities)
        {
            dynamic validationEntitiesCtx = new ExpandoObject();

            // Each lookup opens and disposes its own read-only context, so one failed query leaves
            // no open connection behind.
            using (var ro = DC.CreateRo(false))
                validationEntitiesCtx.Cd_Nazione = ro.GetValidationEntities<CFSede, Tornenix.ERP.DBM.Nazione>(entities, nameof(Tornenix.ERP.DBM.CFSede.Cd_Nazione), "Cd_Nazione,Descrizione");
            // Provinces are matched on both Cd_Nazione and Cd_Provincia, so the same province code
            // under two countries is kept apart.
            using (var ro = DC.CreateRo(false))
                validationEntitiesCtx.Cd_Provincia = ro.GetValidationEntities<CFSede, Tornenix.ERP.DBM.Provincia>(entities, $"{nameof(Tornenix.ERP.DBM.CFSede.Cd_Nazione)},{nameof(Tornenix.ERP.DBM.CFSede.Cd_Provincia)}", $"{nameof(Tornenix.ERP.DBM.Provincia.Cd_Nazione)},{nameof(Tornenix.ERP.DBM.Provincia.Cd_Provincia)},Descrizione");

            // The lookups are returned under the names of the fields they serve, for the later
            // checks to read from.
            return validationEntitiesCtx;
        }

        /// <summary>Executes all check validations</summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced, so callers may pass null.
            messages = messages ?? new List<string>();
            // These three checks run in order and all append to the same list.
            Entity.ValidateCheck_CK_CFSede_Cd_CFSede(messages);
            Entity.ValidateCheck_CK_CFSede_Cd_Nazione(messages);
            Entity.ValidateCheck_CK_CFSede_Cd_Provincia(messages);

            return messages;
        }

        /// <summary>
        /// Code templates expects AttachToContext to handle all attachments to context. 
        /// Relation enumeration included. Can't do custom property manipulation here.
        /// </summary>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Only the single record is attached; related rows are not walked here.
            Entity.AttachToContext(rwDc, false);
        }
    }
}
