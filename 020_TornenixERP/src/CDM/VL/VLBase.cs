/*
 * Wraps a Tornenix.ERP.DBM.VL row as a CDM entity, and each property forwards to the wrapped
 * Entity. After JSON deserialization, Cd_VL, Descrizione, EuroCambio, EuroData and Simbolo pass
 * through AdjustValue before the OnJsonDeserialized hook runs. ValidateChecks runs the three VL
 * checks into a shared list, and AttachToContext hands the row to a read-write DC during
 * ModelBase.Save.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Tornenix.Serialization;

//DONTTOUCH

using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.VL
{
   #region Entity
   
   public abstract class VLBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.VL>
   {
      #region Fields binding

      public string Cd_VL
      {
				get => Entity.Cd_VL;
				set => Entity.Cd_VL = value;
      }

      public byte Decimali
      {
				get => Entity.Decimali;
				set => Entity.Decimali = value;
      }

      public byte DecimaliPrzUn
      {
				get => Entity.DecimaliPrzUn;
				set => Entity.DecimaliPrzUn = value;
      }

      public string Descrizione
      {
				get => Entity.Descrizione;
				set => Entity.Descrizione = value;
      }

      public bool Euro
      {
				get => Entity.Euro;
				set => Entity.Euro = value;
      }

      public decimal? EuroCambio
      {
				get => Entity.EuroCambio;
				set => Entity.EuroCambio = value;
      }

      public DateTime? EuroData
      {
				get => Entity.EuroData;
				set => Entity.EuroData = value;
      }

      public string Simbolo
      {
				get => Entity.Simbolo;
				set => Entity.Simbolo = value;
      }

      public System.Data.Linq.Binary Ts
      {
				get => Entity.Ts;
				set => Entity.Ts = value;
      }


      #endregion

      #region Extensibility
   public virtual void OnJsonDeserialized(StreamingContext context) { }
   #endregion

      /// <summary>
      /// Decimali, DecimaliPrzUn, Euro and Ts are left as deserialized; the nullable EuroCambio and
      /// EuroData use the single-argument AdjustValue.
      /// </summary>
      [OnDeserialized]
      internal void OnJsonDeserializedInternal(StreamingContext context)
      {

            Cd_VL = AdjustValue(Cd_VL, false, 3);
				Descrizione = AdjustValue(Descrizione, false);
				EuroCambio = AdjustValue(EuroCambio);
				EuroData = AdjustValue(EuroData);
				Simbolo = AdjustValue(Simbolo, true);

      OnJsonDeserialized(context);
      }

      public VL GetOriginalEntity() => GetOriginalEntity<VL>();


      public T GetMemberOriginalValue<T>(Expression<Func<VLBase, T>> lamdba) => GetMemberOriginalValue<VLBase, T>(lamdba);
      public bool IsMemberModified<T>(Expression<Func<VLBase, T>> lamdba) => IsMemberModified<VLBase, T>(lamdba);

      /// <summary>
      /// Entity is set before initialize runs, here to a new empty row; the other constructor wraps
      /// the caller's row.
      /// </summary>
      public VLBase()
      {
         Entity = new Tornenix.ERP.DBM.VL();	
      
         initialize();
      }
   
      public VLBase(Tornenix.ERP.DBM.VL dbmEntity)
      {
         Entity = dbmEntity;
   	
         initialize();
      }
   
      private void initialize()
      {
      
      }


   /// <summary>
   /// No lookups are loaded for VL: the result is always an empty ExpandoObject, which ModelBase
   /// stores under its VL member.
   /// </summary>
   public static dynamic LoadValidationEntities(List<VL> entities)
   {
   return new System.Dynamic.ExpandoObject();
   }



      /// <summary>
      /// A null list is replaced by a new one, and each check receives the same list, letting
      /// ModelBase.Validate gather messages across all VL entities.
      /// </summary>
      public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
      {
         messages = messages == null ? new List<string>() : messages;
         Entity.ValidateCheck_CK_VL_Cd_VL(messages);
         Entity.ValidateCheck_CK_VL_Decimali(messages);
         Entity.ValidateCheck_CK_VL_DecimaliPrzUn(messages);
         return messages;
      }

      public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
      {
         Entity.AttachToContext(rwDc, false);
      }
   }
   #endregion
   
}
