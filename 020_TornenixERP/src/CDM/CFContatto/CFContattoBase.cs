/*
 * Wraps one DBM CFContatto record as a CDM entity. Each column is exposed as a property that reads
 * and writes the wrapped Entity directly, so the record is the only state. After Json.Net fills an
 * instance, OnJsonDeserializedInternal passes each string and nullable field through AdjustValue
 * and then calls the overridable OnJsonDeserialized hook. The static LoadValidationEntities
 * fetches the referenced CF, CFDest, Nazione, Provincia and CFContattoTipo records for a list of
 * entities. ValidateChecks runs the record's check methods into one message list, and
 * AttachToContext hands the record to a write context; the Model class calls these during load,
 * validate and save.
 */
namespace Tornenix.ERP.CDM.CFContatto {
    using Tornenix;
	using Tornenix.CDM;
	using Tornenix.DBM;
	using Tornenix.ERP.DBM;
	using Tornenix.Extensions;
	using Tornenix.Serialization;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;
	using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Dynamic;    
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
	using Base = Tornenix.ERP.DBM;

    /// <summary>
    /// CFContatto
    /// </summary>
    public abstract class CFContattoBase : CdmEntity<Base.CFContatto> {
        #region Properties
			// root properties
			public string CAP { get { return Entity.CAP; } set { Entity.CAP = value; } }
			/// <summary>
			/// Every setter writes straight into Entity, so changes appear on the DBM record
			/// immediately.
			/// </summary>
			public string Cd_CF { get { return Entity.Cd_CF; } set { Entity.Cd_CF = value; } }
			public string Cd_CFDest { get { return Entity.Cd_CFDest; } set { Entity.Cd_CFDest = value; } }
			public string Cd_Nazione { get { return Entity.Cd_Nazione; } set { Entity.Cd_Nazione = value; } }
			public string Cd_Provincia { get { return Entity.Cd_Provincia; } set { Entity.Cd_Provincia = value; } }
			public string Cellulare { get { return Entity.Cellulare; } set { Entity.Cellulare = value; } }
			public string Cellulare2 { get { return Entity.Cellulare2; } set { Entity.Cellulare2 = value; } }
			public string CodiceFiscale { get { return Entity.CodiceFiscale; } set { Entity.CodiceFiscale = value; } }
			public string Cognome { get { return Entity.Cognome; } set { Entity.Cognome = value; } }
			public DateTime? DataNascita { get { return Entity.DataNascita; } set { Entity.DataNascita = value; } }
			/// <summary>
			/// Descrizione reads the computed value, has no setter and is left out of JSON, so it
			/// is not adjusted on deserialization.
			/// </summary>
			[JsonIgnore]
			public string Descrizione { get { return Entity.Descrizione_Computed; } }
			public string Email { get { return Entity.Email; } set { Entity.Email = value; } }
			public string EmailPEC { get { return Entity.EmailPEC; } set { Entity.EmailPEC = value; } }
			public string Fax { get { return Entity.Fax; } set { Entity.Fax = value; } }
			public string Fax2 { get { return Entity.Fax2; } set { Entity.Fax2 = value; } }
			/// <summary>
			/// Id_CFContatto, Id_CFContattoTipo, Obsoleto and Ts are never passed to AdjustValue
			/// and keep whatever Json.Net assigned.
			/// </summary>
			public int Id_CFContatto { get { return Entity.Id_CFContatto; } set { Entity.Id_CFContatto = value; } }
			public int Id_CFContattoTipo { get { return Entity.Id_CFContattoTipo; } set { Entity.Id_CFContattoTipo = value; } }
			public string Indirizzo { get { return Entity.Indirizzo; } set { Entity.Indirizzo = value; } }
			public string Localita { get { return Entity.Localita; } set { Entity.Localita = value; } }
			public string Nome { get { return Entity.Nome; } set { Entity.Nome = value; } }
			public bool Obsoleto { get { return Entity.Obsoleto; } set { Entity.Obsoleto = value; } }
			public string PartitaIva { get { return Entity.PartitaIva; } set { Entity.PartitaIva = value; } }
			public byte? Sesso { get { return Entity.Sesso; } set { Entity.Sesso = value; } }
			public string Telefono { get { return Entity.Telefono; } set { Entity.Telefono = value; } }
			public string Telefono2 { get { return Entity.Telefono2; } set { Entity.Telefono2 = value; } }
			public string Titolo { get { return Entity.Titolo; } set { Entity.Titolo = value; } }
			public Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }
			public string Url { get { return Entity.Url; } set { Entity.Url = value; } }
        #endregion
        
        #region Virtual methods to be overridden if necessary (eg reponse.Coll=entity.Coll.Select(x=>new T(x))
            /// <summary>
            /// Adjust deserialization values, since Json.Net will get the default values of $type if not present: need to differentiate between null and default
            /// Called by the code-generated <OnJsonDeserializedInternal>
            /// </summary>
            public virtual void OnJsonDeserialized(StreamingContext context) {}
        #endregion

        #region Json.Net
            /// <summary>
            /// Json.net not calling constructor # https://github.com/JamesNK/Newtonsoft.Json/pull/712
            /// </summary>
            [OnDeserialized]
            internal void OnJsonDeserializedInternal(StreamingContext context){
                // adjust strings
				CAP = AdjustValue(CAP,true);
				// Cd_CF, Cognome and Nome are the only strings passed false; the code fields also
				// pass a number (7, 3, 2, 3), which the other strings omit.
				Cd_CF = AdjustValue(Cd_CF,false,7);
				Cd_CFDest = AdjustValue(Cd_CFDest,true,3);
				Cd_Nazione = AdjustValue(Cd_Nazione,true,2);
				Cd_Provincia = AdjustValue(Cd_Provincia,true,3);
				Cellulare = AdjustValue(Cellulare,true);
				Cellulare2 = AdjustValue(Cellulare2,true);
				CodiceFiscale = AdjustValue(CodiceFiscale,true);
				Cognome = AdjustValue(Cognome,false);
				// DataNascita and Sesso use the overload for nullable values, with no flags.
				DataNascita = AdjustValue(DataNascita);
				Email = AdjustValue(Email,true);
				EmailPEC = AdjustValue(EmailPEC,true);
				Fax = AdjustValue(Fax,true);
				Fax2 = AdjustValue(Fax2,true);
				Indirizzo = AdjustValue(Indirizzo,true);
				Localita = AdjustValue(Localita,true);
				Nome = AdjustValue(Nome,false);
				PartitaIva = AdjustValue(PartitaIva,true);
				Sesso = AdjustValue(Sesso);
				Telefono = AdjustValue(Telefono,true);
				Telefono2 = AdjustValue(Telefono2,true);
				Titolo = AdjustValue(Titolo,true);
				Url = AdjustValue(Url,true);
                
                // other manual deserialization (eg. complex types)
                OnJsonDeserialized(context);
            }
		#endregion
		
		#region Entity Utility
			public CFContatto GetOriginalEntity() {
				// A typed shortcut to the base generic method, fixed to CFContatto.
				return GetOriginalEntity<CFContatto>();
			}
			
			/// <summary>
			/// The lambda picks a member, for example x =&gt; x.Email, and the original value of
			/// that member is returned.
			/// </summary>
			public T GetMemberOriginalValue<T>(Expression<Func<CFContattoBase, T>> lamdba){
				return GetMemberOriginalValue<CFContattoBase,T>(lamdba);
			}
			
			/// <summary>
			/// The same member selection as above, telling whether that member has changed since
			/// tracking began.
			/// </summary>
			public bool IsMemberModified<T>(Expression<Func<CFContattoBase, T>> lamdba){
				return IsMemberModified<CFContattoBase, T>(lamdba);
			}
		#endregion

		#region Constructors
            // new Entity
            public CFContattoBase() {
				// A new record starts from an empty DBM entity.
				Entity = new Base.CFContatto();
                initialize();
            }

            // from db
            public CFContattoBase(Base.CFContatto dbmEntity) {
				// The given DBM record is wrapped as it is, not copied.
				Entity = dbmEntity;
                initialize();
            }

            /// <summary>
            /// Empty; both constructors call it after setting Entity.
            /// </summary>
            private void initialize() {
			}
		#endregion

		#region LoadValidationEntities
            public static dynamic LoadValidationEntities(List<CFContatto> entities) {
                dynamic ves = new ExpandoObject();
                // Each lookup opens and disposes its own read-only DC. The first string lists the
                // key columns taken from the contacts, and the second lists the columns fetched
                // from the related table.
                using (DC dc = DC.CreateRo(false)){
                    ves.Cd_CF = dc.GetValidationEntities<CFContatto, Base.CF>(entities, "Cd_CF", "Cd_CF,CAP,Descrizione");
                }
                using (DC dc = DC.CreateRo(false)){
                    // CFDest and Provincia are matched on a key of two columns (Cd_CF with
                    // Cd_CFDest, and Cd_Nazione with Cd_Provincia), not on one column.
                    ves.Cd_CFDest = dc.GetValidationEntities<CFContatto, Base.CFDest>(entities, "Cd_CF,Cd_CFDest", "Cd_CF,Cd_CFDest");
                }
                using (DC dc = DC.CreateRo(false)){
                    ves.Cd_Nazione = dc.GetValidationEntities<CFContatto, Base.Nazione>(entities, "Cd_Nazione", "Cd_Nazione");
                }
                using (DC dc = DC.CreateRo(false)){
                    ves.Cd_Provincia = dc.GetValidationEntities<CFContatto, Base.Provincia>(entities, "Cd_Nazione,Cd_Provincia", "Cd_Nazione,Cd_Provincia");
                }
                using (DC dc = DC.CreateRo(false)){
                    ves.Id_CFContattoTipo = dc.GetValidationEntities<CFContatto, Base.CFContattoTipo>(entities, "Id_CFContattoTipo", "Id_CFContattoTipo,Descrizione");
                }
                return ves;
            }
		#endregion
		
		#region ValidateChecks
            public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx) {
                // A null list is replaced with a new one, so callers may pass null and use the
                // returned list; the Model passes its own list and ignores the return value.
                messages = messages ?? new List<string>();
                
                // All eight checks run even after earlier ones fail, each adding to the same list.
                Entity.ValidateCheck_CK_CFContatto_Cd_Nazione(messages);
                Entity.ValidateCheck_CK_CFContatto_Cd_Nazione_Cd_Provincia(messages);
                Entity.ValidateCheck_CK_CFContatto_Cd_Provincia(messages);
                Entity.ValidateCheck_CK_CFContatto_CFDest_Id_CFContattoTipo(messages);
                Entity.ValidateCheck_CK_CFContatto_Obsoleto(messages);
                Entity.ValidateCheck_CK_CFContatto_Sesso(messages);
                Entity.ValidateCheck_CK_CFContatto_Tipo_DatiAnagrafici(messages);
                Entity.ValidateCheck_CK_CFContatto_Tipo_EmailPec(messages);
                
                return messages;
            }
        #endregion

		#region AttachToContext
            public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx) {
				// Hands the record to the given context; saveCtx is not used here but is available
				// to overrides.
				Entity.AttachToContext(rwDc);
			}
		#endregion
    }
}
