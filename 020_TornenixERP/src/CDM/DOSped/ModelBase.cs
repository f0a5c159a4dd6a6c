/*
 * Holds a list of DOSped entities and moves it between the database and callers. Every Load
 * overload ends in the protected Load, which checks the filters, picks the one meant for DOSped
 * and replaces the list with the rows it matches. LoadJson instead fills the list from JSON and
 * then starts change tracking. Saving opens a read-write context, attaches every entity,
 * optionally validates and then submits, and one model instance can be saved only once.
 */
namespace Tornenix.ERP.CDM.DOSped
{
   using System;
   using System.Linq;
   using System.Data.Linq;
   using System.Linq.Expressions;
   using System.Collections.Generic;
   using Tornenix.Extensions;
   using Tornenix.CDM;
   using Tornenix.DBM;
   using Tornenix.ERP.DBM;

   public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
   {
      /// <summary>
      /// Set by the first save and never reset, so a second Save on the same instance throws.
      /// </summary>
      private bool saveCalled;

      #region Zaltavia_Node_Generated_Model_CdType
      public Type LoadCtxType { get { return typeof( LoadCtx ); } }
      public Type SaveCtxType { get { return typeof( SaveCtx ); } }
      #endregion

      #region Zaltavia_Node_Generated_Model_Properties
      public List<DOSped> DOSped { get; set; }
      [Newtonsoft.Json.JsonIgnore]
      public bool Empty { get { return ( DOSped?.Count() ?? 0 ) == 0; } }
      #endregion

      #region Zaltavia_Node_Generated_Model_Loading
      public bool Load( string cd_DOSped ) { return Load( new LoadCtx(), cd_DOSped ); }
      public bool Load( RootEntityWhere filter ) { return Load( new LoadCtx(), filter ); }

      public bool Load( LoadCtx loadCtx, string cd_DOSped ) { return Load( loadCtx, new RootEntityWhere[] { new RootEntityWhere() { RootEntityName = "DOSped", PKs = new object[] { cd_DOSped } } } ); }

      public bool Load( params RootEntityWhere[] filters ) { return Load( new LoadCtx(), filters ); }

      public bool Load( LoadCtx loadCtx, params RootEntityWhere[] filters )
      {
         //set loadctxAsNew to false
         loadCtx.LoadAsNew = false;

         using( var dc = DC.CreateRw( true ) )
         {
            return Load( dc, loadCtx, filters );
         }
      }

      public bool LoadAsNew() { return LoadAsNew( new LoadCtx() ); }

      public bool LoadAsNew( LoadCtx loadCtx )
      {
         //set loadctxAsNew to true
         loadCtx.LoadAsNew = true;

         using( var dc = DC.CreateRw( true ) )
         {
            // The filter has no root name, so it is the one chosen for loading; its condition can
            // never hold, so the list is expected to come back empty and this returns false.
            return Load( dc, loadCtx, new RootEntityWhere[] { new RootEntityWhere() { Filter = "1=0" } } );
         }
      }

      protected virtual bool Load( DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters )
      {
         filters = filters ?? new RootEntityWhere[ 0 ];
         // Only a differing non-null name on the first filter is rejected, and never during a new
         // load; for example, a first filter named Other throws.
         if( !loadCtx.LoadAsNew && filters.Length > 0 && filters[ 0 ].RootEntityName != null && filters[ 0 ].RootEntityName != "DOSped" )
            throw new Exception( "Property filters[0].RootEntityName must be 'DOSped' (found '" + filters[ 0 ].RootEntityName + "')" );

         // With no filters, or none that is unnamed or named DOSped, null is passed on and the
         // where clause becomes "true", so Load() with no arguments loads every row.
         LoadChildren( dc, loadCtx, filters.FirstOrDefault( w => w.RootEntityName == null || w.RootEntityName == "DOSped" ) );
         return !Empty;
      }

      public bool LoadJson( string json )
      {
         Tornenix.Serialization.Json.PopulateObject( json, this, null );
         // Tracking is started only after the whole JSON has been applied to the model.
         StartTrackingOnAllLoadedEntities();
         return !Empty;
      }
      #endregion

      #region Zaltavia_Node_Generated_Model_Saving
      public void Save( bool validate ) { Save( null, validate ); }

      public void Save( SaveCtx saveCtx, bool validate )
      {
         using( var rwDc = DC.CreateRw( true ) )
            Save( rwDc, saveCtx, validate );
      }

      protected virtual void Save( DC rwDc, SaveCtx saveCtx, bool validate )
      {
         // The flag is set before attaching, so even a failed attempt blocks any retry on this
         // instance.
         if( saveCalled ) throw new Exception( "Save already called!" );
         saveCalled = true;

         AttachToContext( rwDc, saveCtx );

         // Validation runs after attaching and throws on any message, in which case SubmitChanges
         // is never reached.
         if( validate )
            Validate( rwDc, saveCtx );
         SubmitChanges( rwDc, saveCtx );
      }
      #endregion

      public RootEntityWhere[] BuildRootEntityWhere()
      {
         var filters = new RootEntityWhere[ 1 ];
         // With zero entities null is returned, and with more than one an exception is thrown,
         // because the result holds the keys of just one entity.
         if( DOSped.Count() == 0 ) return null; // nulla di cui occuparsi. Lo segnalo con un null
         else if( DOSped.Count() > 1 ) throw new Exception( "CDM BuildRootEntityWhere called with multirecord root elements for DOSped {0}".Merge( DOSped.Count() ) );
         else
            filters[ 0 ] = new RootEntityWhere() { RootEntityName = "DOSped", PKs = DOSped[ 0 ].Entity.PKAsObjectArray };
         return filters;
      }

      /// <summary>
      /// Builds the validation entities of the model
      /// </summary>
      public object LoadValidationEntities()
      {
         dynamic ve = new System.Dynamic.ExpandoObject();
         ve.DOSped = DOSpedBase.LoadValidationEntities( DOSped );

         return ve;
      }

      #region Zaltavia_Node_Generated_Model_Children_Loading
      /// <summary>
      /// Load sub-entity for DOSped
      /// </summary>
      /// <remarks>If filter is null, all the entities are laded</remarks>
      protected virtual void LoadChildren( DC dc, LoadCtx loadCtx, RootEntityWhere filterDOSped )
      {
         this.DOSped = loadDOSped( dc, loadCtx, filterDOSped );
      }

      /// <summary>
      /// Load service for entity DOSped
      /// </summary>
      /// <remarks>Called by LoadChildren.</remarks>
      private List<DOSped> loadDOSped( DC dc, LoadCtx loadCtx, RootEntityWhere filter )
      {
         var @where = filter?.ToDLinqWhere( dc ) ?? "true";
         var list = LoadDOSpedEntities( dc, loadCtx, @where );
         // Computed properties are refreshed on each projected entity before the list is returned.
         foreach( var item in list )
            item.Entity.RefreshComputedProperties();
         return list;
      }

      protected virtual List<DOSped> LoadDOSpedEntities( DC dc, LoadCtx loadCtx, string @where )
      {
         return dc.Project<DBM.DOSped, DOSped>( @where ).ToList(); // eseguo un Project per essere eseguito nel tier del DB senza ulteriori roundtrip
      }
      #endregion

      #region Zaltavia_Node_Generated_Model_Validation
      protected virtual void Validate( DC rwDc, SaveCtx saveCtx )
      {
         var messages = new List<string>();
         foreach( var _ in DOSped )
             _.ValidateChecks( messages, saveCtx );
         // Every entity is checked first, so a single exception reports the messages of all
         // entities together.
         if( messages.Any() ) throw new Exception( "Validation errors: " + messages.Aggregate( ',' ) );
      }
      #endregion

      #region Zaltavia_Node_Generated_Model_Applying_Ctx
      protected virtual void AttachToContext( DC rwDc, SaveCtx saveCtx )
      {
          foreach( var _ in DOSped )
              _.AttachToContext( rwDc, saveCtx );
      }

      protected virtual void SubmitChanges( DC rwDc, SaveCtx saveCtx ) { rwDc.SubmitChanges(); }
      #endregion

      #region Zaltavia_Node_Generated_Model_RefreshingAndChangeSetTracking
      public void StartTrackingOnAllLoadedEntities()
      {
         foreach( var e in DOSped ?? new List<DOSped>() )
            e.StartTracking();
      }
      #endregion

      #region Zaltavia_Node_SmartRw_Warmup
      void IWarmup.WarmUp()
      {
         // The filter matches nothing, so this runs the whole load path once without fetching any
         // rows.
         new Tornenix.ERP.CDM.DOSped.Model().Load( new RootEntityWhere[] { new RootEntityWhere() { Filter = "false" } } );
      }
      #endregion
   }
}
