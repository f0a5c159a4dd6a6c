using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Tornenix;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Tornenix.ERP.CDM.INTRATransazione
{
	/// <summary>
	/// Abstract wrapper over the DBM IntraTransazione row. Every property reads and writes straight
	/// through Entity, so this class keeps no field values of its own.
	/// </summary>
	public abstract class IntraTransazioneBase : CdmEntity<Tornenix.ERP.DBM.IntraTransazione>
	{
		#region Properties

		/// <summary>CD_INTRATRANSAZIONE.</summary>
		public String Cd_IntraTransazione { get { return Entity.Cd_IntraTransazione; } set { Entity.Cd_IntraTransazione = value; } }

		/// <summary>DESCRIZIONE.</summary>
		public String Descrizione { get { return Entity.Descrizione; } set { Entity.Descrizione = value; } }

		/// <summary>TS.</summary>
		public Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }
		#endregion

		#region Serialization
		/// <param name="context">parameter.</param>
		public virtual void OnJsonDeserialized(StreamingContext context) { }

		/// <summary>
		/// Runs after deserialization. The fields are adjusted first, so an override of
		/// OnJsonDeserialized always sees the adjusted values.
		/// </summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			Cd_IntraTransazione = AdjustValue(Cd_IntraTransazione, false, 2);
			Descrizione = AdjustValue(Descrizione, false);
			OnJsonDeserialized(context);
		}
		#endregion

		#region GetOriginalEntity
        /// <summary>
        /// Return the original entity .
        /// </summary>
		public IntraTransazione GetOriginalEntity()
		{
			// Asks the base for the concrete IntraTransazione type rather than this abstract one.
			return GetOriginalEntity<IntraTransazione>(); 
		}
		#endregion
		#region Original and modified values

        /// <summary>
        /// Returns the original value for a given member.
        /// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<IntraTransazioneBase, T>> lamdba)
        {
            // The lambda is typed on IntraTransazioneBase, so only members declared here or
            // inherited can be selected.
            return GetMemberOriginalValue<IntraTransazioneBase, T>(lamdba);
        }

        /// <summary>
        /// Returns true if a given member is NOT set to its original value.
        /// </summary>
		public bool IsMemberModified<T>(Expression<Func<IntraTransazioneBase, T>> lamdba)
        {
            return IsMemberModified<IntraTransazioneBase, T>(lamdba);
        }
        #endregion

        /// <summary>Construct CDM from the related DBM entity</summary>
        public IntraTransazioneBase()
		{
			// Entity must be assigned before initialize runs, because every property forwards to
			// it.
			Entity = new Tornenix.ERP.DBM.IntraTransazione();
			initialize();
		}

        /// <summary>Construct CDM from a DBM entity</summary>
        /// <param name="dbmEntity">DBM entity</param>
		public IntraTransazioneBase(Tornenix.ERP.DBM.IntraTransazione dbmEntity)
        {
			// Wraps the given DBM entity. A null here makes every later property access fail.
			Entity = dbmEntity;
			initialize();
		}

		private void initialize()
		{
		}

        /// <summary>Load validation entities</summary>
        /// <param name="entities">parameter.</param>
        public static object LoadValidationEntities(List<IntraTransazione> entities)
        {
            // This type has no validation entities: the list is ignored and an empty object is
            // returned.
            return new ExpandoObject();
        }

        // definition for base
        /// <summary>Validate</summary>
        /// <param name="messages">parameter.</param>
        /// <param name="saveCtx">CdmLoadSaveCtx.</param>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // Callers may pass null. The same list gets the messages appended and is returned, so
            // several rows can share one list.
            messages = messages ?? new List<string>();
            Entity.ValidateCheck_CK_INTRATransazione_Cd_INTRATransazione(messages);
            return messages;
        }

        /// <param name="rwDc">parameter.</param>
        /// <param name="saveCtx">CdmLoadSaveCtx.</param>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        { Entity.AttachToContext(rwDc, false); }
	}
}
