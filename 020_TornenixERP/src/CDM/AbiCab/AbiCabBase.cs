/*
 * Wraps a Tornenix.ERP.DBM.AbiCab row as a CDM entity. Its public properties read and write the
 * wrapped Entity directly, so this class keeps no field values of its own. After JSON
 * deserialization each string field is passed through AdjustValue, and then the overridable
 * OnJsonDeserialized hook runs. The static LoadValidationEntities gathers Nazione and Provincia
 * lookup rows for a list of entities. ValidateChecks runs the entity's check methods into one
 * message list, and AttachToContext hands the wrapped entity to a read-write DC during a save.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.CDM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Tornenix.Serialization;

//DONTTOUCH

using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.AbiCab
{
   #region Entity
   
   public abstract class AbiCabBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.AbiCab>
   {
      #region Fields binding

      /// <summary>
      /// Every property below forwards to the member of Entity with the same name, so setting one
      /// changes the row that AttachToContext later attaches.
      /// </summary>
      public string BicCode
      {
				get => Entity.BicCode;
				set => Entity.BicCode = value;
      }

      public string BicKey
      {
				get => Entity.BicKey;
				set => Entity.BicKey = value;
      }

      public string CAP
      {
				get => Entity.CAP;
				set => Entity.CAP = value;
      }

      public string Cd_AbiCab
      {
				get => Entity.Cd_AbiCab;
				set => Entity.Cd_AbiCab = value;
      }

      public string Cd_Nazione
      {
				get => Entity.Cd_Nazione;
				set => Entity.Cd_Nazione = value;
      }

      public string Cd_Provincia
      {
				get => Entity.Cd_Provincia;
				set => Entity.Cd_Provincia = value;
      }

      public string Descrizione
      {
				get => Entity.Descrizione;
				set => Entity.Descrizione = value;
      }

      public string Filiale
      {
				get => Entity.Filiale;
				set => Entity.Filiale = value;
      }

      public int Id_AbiCab
      {
				get => Entity.Id_AbiCab;
				set => Entity.Id_AbiCab = value;
      }

      public string Indirizzo
      {
				get => Entity.Indirizzo;
				set => Entity.Indirizzo = value;
      }

      public string Localita
      {
				get => Entity.Localita;
				set => Entity.Localita = value;
      }

      public bool Obsoleto
      {
				get => Entity.Obsoleto;
				set => Entity.Obsoleto = value;
      }

      public System.Data.Linq.Binary Ts
      {
				get => Entity.Ts;
				set => Entity.Ts = value;
      }


      #endregion

      #region Extensibility
   /// <summary>
   /// Override point called last by OnJsonDeserializedInternal, so overrides see values that have
   /// already passed through AdjustValue.
   /// </summary>
   public virtual void OnJsonDeserialized(StreamingContext context) { }
   #endregion

      /// <summary>
      /// Runs as a serialization callback after deserialization fills the properties; Id_AbiCab,
      /// Obsoleto and Ts are not passed to AdjustValue.
      /// </summary>
      [OnDeserialized]
      internal void OnJsonDeserializedInternal(StreamingContext context)
      {

            BicCode = AdjustValue(BicCode, true, 11);
				BicKey = AdjustValue(BicKey, true, 8);
				CAP = AdjustValue(CAP, false);
				Cd_AbiCab = AdjustValue(Cd_AbiCab, true, 10);
				Cd_Nazione = AdjustValue(Cd_Nazione, true, 2);
				Cd_Provincia = AdjustValue(Cd_Provincia, true, 3);
				Descrizione = AdjustValue(Descrizione, false);
				Filiale = AdjustValue(Filiale, false);
				Indirizzo = AdjustValue(Indirizzo, false);
				Localita = AdjustValue(Localita, false);

      OnJsonDeserialized(context);
      }

      public AbiCab GetOriginalEntity() => GetOriginalEntity<AbiCab>();


      public T GetMemberOriginalValue<T>(Expression<Func<AbiCabBase, T>> lamdba) => GetMemberOriginalValue<AbiCabBase, T>(lamdba);
      public bool IsMemberModified<T>(Expression<Func<AbiCabBase, T>> lamdba) => IsMemberModified<AbiCabBase, T>(lamdba);

      /// <summary>
      /// Both constructors set Entity before initialize runs; this one starts from a new, empty DBM
      /// row, while the other wraps a row supplied by the caller.
      /// </summary>
      public AbiCabBase()
      {
         Entity = new Tornenix.ERP.DBM.AbiCab();	
      
         initialize();
      }
   
      public AbiCabBase(Tornenix.ERP.DBM.AbiCab dbmEntity)
      {
         Entity = dbmEntity;
   	
         initialize();
      }
   
      private void initialize()
      {
      
      }


   /// <summary>
   /// Returns an ExpandoObject with Cd_Nazione and Cd_Provincia members; each lookup opens its own
   /// read-only DC and disposes it before the next one starts.
   /// </summary>
   public static dynamic LoadValidationEntities(List<AbiCab> entities)
   {
   dynamic validationEntities = new System.Dynamic.ExpandoObject();

	using (var dc = Tornenix.ERP.DBM.DC.CreateRo(false))
	{
      validationEntities.Cd_Nazione = Cdm_Extensions.GetValidationEntities<AbiCab, Tornenix.ERP.DBM.Nazione>(dc, entities, "Cd_Nazione", "Cd_Nazione,Descrizione");
	}

	using (var dc = Tornenix.ERP.DBM.DC.CreateRo(false))
	{
      // The key list here is the pair Cd_Nazione,Cd_Provincia, unlike the single Cd_Nazione key
      // used for the Nazione lookup above.
      validationEntities.Cd_Provincia = Cdm_Extensions.GetValidationEntities<AbiCab, Tornenix.ERP.DBM.Provincia>(dc, entities, "Cd_Nazione,Cd_Provincia", "Cd_Nazione,Cd_Provincia,Cd_Regione,Descrizione");
	}

   return validationEntities;
   }



      /// <summary>
      /// A null messages argument becomes a new list; that same list is then handed to every check
      /// in turn and returned, so a caller can pass one list across many entities.
      /// </summary>
      public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
      {
         messages = messages == null ? new List<string>() : messages;
         Entity.ValidateCheck_CK_AbiCab_Cd_AbiCab(messages);
         Entity.ValidateCheck_CK_AbiCab_Cd_AbiCab_BicCode(messages);
         Entity.ValidateCheck_CK_AbiCab_Cd_AbiCab_Cd_Nazione(messages);
         Entity.ValidateCheck_CK_AbiCab_Cd_Nazione(messages);
         Entity.ValidateCheck_CK_AbiCab_Cd_Nazione_Cd_Provincia(messages);
         Entity.ValidateCheck_CK_AbiCab_Cd_Provincia(messages);
         return messages;
      }

      public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
      {
         Entity.AttachToContext(rwDc, false);
      }
   }
   #endregion
   
}
