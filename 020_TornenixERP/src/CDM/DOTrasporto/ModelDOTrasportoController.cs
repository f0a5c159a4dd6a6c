/*
 * Exposes a transport model over HTTP. GET loads one model by key, PUT saves inserts or updates,
 * and DELETE removes either a posted model or one given by key and timestamp. Every write goes
 * through save, which rejects any entity whose change action is not allowed for the request, saves
 * the model, and can reload it to return fresh data. The SmartRw actions load, create and save
 * models for the remoting client, and their load responses always include validation entities.
 */
namespace Tornenix.ERP.CDM.DOTrasporto
{
   using System;
   using System.Linq;
   using System.Collections.Generic;
   using System.Web.Http;
   using System.Data.Linq;
   using Tornenix.CDM;
   using Tornenix.Extensions;
   using Tornenix.Remoting;
   using Tornenix.Web.WebApi;

   // this controller is generated once only: feel free to edit it
   [RoutePrefix( "Model/DOTrasporto" )]
   public class ModelDOTrasportoController : ModelControllerBase
   {
      [HttpGet]
      [Route( "{cd_DOTrasporto}" )]
      public IHttpActionResult Load( string cd_DOTrasporto, bool withVe = false )
      {
         try
         {
            var model = new Model();
            model.Load( cd_DOTrasporto );
            // An empty result after loading means no row has this key, which is reported as 404.
            if( model.Empty ) return NotFound();
            return Ok( new ModelData( model, withVe ? model.LoadValidationEntities() : null ) );
         }
         catch( Exception exc ) { return InternalServerError( exc ); }
      }

      [HttpPut]
      [Route( "" )]
      public IHttpActionResult Save( [FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false )
      {
         // Inserts and updates are both accepted, so entities of either kind may be mixed in one
         // request.
         return save( model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update );
      }

      [HttpDelete]
      [Route( "" )]
      public IHttpActionResult Delete( [FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false )
      {
         // Reload is forced off whatever the caller passes.
         return save( model, validate, false, withVe, ChangeAction.Delete );
      }

      [HttpDelete]
      [Route( "{cd_DOTrasporto}" )]
      public IHttpActionResult Delete( string cd_DOTrasporto, byte[] ts = null )
      {
         // Only the key, the timestamp and a Delete change action are set on the entity, and
         // validation is always requested.
         var model = new Model() { DOTrasporto = new List<DOTrasporto>() { new DOTrasporto() { Cd_DOTrasporto = cd_DOTrasporto, Ts = ts, ChangeTracker = new Tornenix.DBM.ChangeTracker() { ChangeAction = ChangeAction.Delete } } } };
         return save( model, true, false, false, ChangeAction.Delete );
      }

      IHttpActionResult save( Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes )
      {
         try
         {
            //check model before saving
            foreach( var entity in model.DOTrasporto )
            {
               // An entity with no ChangeTracker also fails this check; for example, a PUT holding
               // one entity marked Delete gets a 400 naming Insert and Update as the allowed
               // actions.
               if( entity.ChangeTracker == null || !allowedModes.ToList().Contains( entity.ChangeTracker.ChangeAction ) )
               {
                  var allowedStrs = allowedModes.Select( a => "ChangeAction." + a.ToString() ).Aggregate( " or " );
                  var msg = "Resource ChangeTracker.ChangeAction must be " + allowedStrs + " for " + Request.Method.ToString() + " method.";
                  return BadRequest( msg );
               }
            }

            model.Save( validate );
         }
         catch( Tornenix.DBM.ChangeConflictExceptionWithDetails exc )
         {
            return InternalServerError( exc );
         }
         catch( Exception exc ) { return InternalServerError( exc ); }

         // reload and returns
         if( reload )
         {
            model.Load( model.DOTrasporto[ 0 ].Cd_DOTrasporto ); // load again otherwise old pkeys are used

            // If the row cannot be found after saving, the answer is 404 even though the save went
            // through.
            if( model.Empty ) return NotFound();

            return Ok( new ModelData( model, withVe ? model.LoadValidationEntities() : null ) );
         }

         return Ok();
      }

      public ModelDOTrasportoController() : base() { }

      #region SmartRw
      [Tornenix.Remoting.SmartRwRoute( GenerateProxy = false )]
      public IHttpActionResult ModelLoadAsNew( LoadCtx loadCtx )
      {
         var model = new Model();
         // A null context falls back to the overload that creates a fresh one.
         if( loadCtx == null ) model.LoadAsNew();
         else model.LoadAsNew( loadCtx );
         return Ok( new ModelWithValidationEntities<Model, object>( model, model.LoadValidationEntities() ) );
      }

      [Tornenix.Remoting.SmartRwRoute( GenerateProxy = false )]
      public IHttpActionResult ModelLoad( LoadCtx loadCtx, RootEntityWhere[] filters )
      {
         var model = new Model();
         if( loadCtx == null ) model.Load( filters );
         else model.Load( loadCtx, filters );
         return Ok( new ModelWithValidationEntities<Model, object>( model, model.LoadValidationEntities() ) );
      }

      /// <summary>
      /// Tracking is started before saving. When reload is off or the model is empty, the saved
      /// model is returned as it is; otherwise it is reloaded through ModelLoad, using filters
      /// built from the single saved entity and the save context as the load context. Checking
      /// Empty first keeps BuildRootEntityWhere from being reached with no entities.
      /// </summary>
      [Tornenix.Remoting.SmartRwRoute( GenerateProxy = false )]
      public IHttpActionResult ModelSave( SaveCtx saveCtx, Model model, bool validate, bool reload )
      {
         // inizializzo il changetracker su tutte le entity caricate sul DC di load
         model.StartTrackingOnAllLoadedEntities();

         // salvo il model
         if( saveCtx == null ) model.Save( validate );
         else model.Save( saveCtx, validate );

         // ricarico
         if( !reload || model.Empty )
            return Ok( new ModelWithValidationEntities<Model, object>( model, null ) );
         else
            return ModelLoad( saveCtx, model.BuildRootEntityWhere() );
      }
      #endregion
   }
}
