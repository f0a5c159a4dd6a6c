/*
 * Wraps one DOSped database row so that each public property reads and writes straight through to
 * the wrapped Entity, with no separate copy of the values held here. Either constructor sets
 * Entity before anything else, creating a fresh row when none is given. After JSON deserialization
 * the two text fields are passed through AdjustValue before the overridable hook runs. While
 * saving, the model calls ValidateChecks and AttachToContext on each entity.
 */
namespace Tornenix.ERP.CDM.DOSped
{
   using System;
   using System.Runtime.Serialization;
   using System.Data.Linq;
   using System.Linq.Expressions;
   using System.Collections.Generic;
   using Tornenix.CDM;
   using Tornenix.DBM;
   using Tornenix.ERP.DBM;

   public abstract class DOSpedBase : CdmEntity<Tornenix.ERP.DBM.DOSped>
   {
      #region Zaltavia_Node_-3_Begin
      #endregion

      #region Zaltavia_Node_-1_Properties
      public string Cd_DOSped { get { return Entity.Cd_DOSped; } set { Entity.Cd_DOSped = value; } }
      public string Descrizione { get { return Entity.Descrizione; } set { Entity.Descrizione = value; } }
      public Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }
      #endregion

      #region Zaltavia_Node_-4_Constructor_Initialize
      #endregion

      #region Zaltavia_Node_-2_Json_Deserialization
      public virtual void OnJsonDeserialized( StreamingContext context ) { }
      [OnDeserialized]
      internal void OnJsonDeserializedInternal( StreamingContext context )
      {
         // The values are adjusted before the overridable hook runs, so overrides of
         // OnJsonDeserialized see the adjusted strings.
         Cd_DOSped = AdjustValue( Cd_DOSped, false, 3 );
         Descrizione = AdjustValue( Descrizione, false );
         OnJsonDeserialized( context );
      }
      #endregion

      #region Zaltavia_Node_-5_Refreshing
      public DOSped GetOriginalEntity() { return GetOriginalEntity<DOSped>(); }

      public T GetMemberOriginalValue<T>( Expression<Func<DOSpedBase, T>> lamdba ) { return GetMemberOriginalValue<DOSpedBase, T>( lamdba ); }

      public bool IsMemberModified<T>( Expression<Func<DOSpedBase, T>> lamdba ) { return IsMemberModified<DOSpedBase, T>( lamdba ); }
      #endregion

      #region Zaltavia_Node_-6_Generated_Code_Cdentity

      public DOSpedBase() { Entity = new Tornenix.ERP.DBM.DOSped(); initialize(); }

      public DOSpedBase( Tornenix.ERP.DBM.DOSped dbmEntity ) { Entity = dbmEntity; initialize(); }

      private void initialize()
      {
      }

      public static object LoadValidationEntities( List<DOSped> entities )
      {
          // Returns an empty dynamic object whatever the list holds, and the model stores it under
          // its own DOSped member.
          return new System.Dynamic.ExpandoObject();
      }

      public virtual List<string> ValidateChecks( List<string> messages, SaveCtx saveCtx )
      {
         // A null list is replaced, so callers may pass null and still get back a list that the
         // entity's check can append messages to.
         messages = messages ?? new List<string>();
         Entity.ValidateCheck_CK_DOSped_Cd_DOSped( messages );
         return messages;
      }

      public virtual void AttachToContext( DC rwDc, SaveCtx saveCtx )
      {
         Entity.AttachToContext( rwDc, false );
      }

      #endregion

   }
}
