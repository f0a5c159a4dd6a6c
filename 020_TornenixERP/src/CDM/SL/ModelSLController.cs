/*
 * Web API controller under the Model/SL prefix that loads, saves and deletes SL models. The PUT
 * and DELETE routes go through the private save helper, which rejects entities whose ChangeTracker
 * action is not allowed for the verb, saves, and can reload by the first entity's Cd_SL. The
 * SmartRw endpoints take an optional context and return the model with its validation entities,
 * and ModelSave reuses ModelLoad for its reload.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Net.Http;
using System.Web.Http;
using System.Dynamic;
using System.Data.Linq;
using Tornenix;
using Tornenix.DBM;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.Remoting;
using Tornenix.Reflection;
using Tornenix.CDM; 


namespace Tornenix.ERP.CDM.SL
{   
    [RoutePrefix( "Model/SL")]
    public class ModelSLController : Tornenix.Web.WebApi.ModelControllerBase     
	{	
		/// <summary>
		/// Answers 404 when the model is empty after loading by key, and turns any exception into a
		/// 500 that carries it. Setting withVe adds validation entities to the payload.
		/// </summary>
		[HttpGet]
		[Route( "{cd_SL}" )]
		public IHttpActionResult Load( string cd_SL, bool withVe = false )
		{		
			try
			{
				var model = new Model();
				model.Load( cd_SL );
				
				if ( model.Empty ) return this.NotFound();
					
				return this.Ok( new ModelData( model, withVe ? model.LoadValidationEntities() : null ));
			}
			catch( Exception exc )
			{
			   return this.InternalServerError( exc );
			}			

		}


		/// <summary>
		/// Only Insert and Update actions are accepted here; for example, an entity marked Delete
		/// makes the request fail with a 400.
		/// </summary>
		[HttpPut]
		[Route( "" )]		 		
		public IHttpActionResult Save( [FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false )
		{
			return this.save( model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update );			
		}
		
		
		/// <summary>
		/// The reload argument is ignored and false is passed instead, so a successful delete
		/// answers 200 with no body rather than trying to load the removed record.
		/// </summary>
		[HttpDelete]
		[Route( "" )]		
		public IHttpActionResult Delete( [FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false )
		{
			return this.save( model, validate, false, withVe, ChangeAction.Delete );
		}
		
		
		/// <summary>
		/// Builds a model with a single entity that holds only the key, the ts value and a Delete
		/// action, then saves it with validation on and no reload.
		/// </summary>
		[HttpDelete]
		[Route( "{cd_SL}" )]	
		public IHttpActionResult Delete( string cd_SL, byte[] ts = null )
		{
			var model = new Model
			{
				SL  =  new List<SL>
				{
					new SL
					{
						 Cd_SL = cd_SL, 
						 Ts  =  ts, 
						 ChangeTracker  =  new ChangeTracker{ ChangeAction  =  ChangeAction.Delete }
					}
				}
			};
			
			return this.save( model, true, false, false, ChangeAction.Delete );
		}

		
		IHttpActionResult save( Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)		 
		{
			try
			{
				// A null SL list throws on this loop and is caught below as a 500.
				foreach( var entity in model.SL )
				{
					// A missing ChangeTracker also fails this check. The first offending entity
					// ends the loop with a 400 that names the allowed actions and the HTTP method.
					if( entity.ChangeTracker == null || !allowedModes.ToList().Contains( entity.ChangeTracker.ChangeAction ) )
					{
						var strAllowedModes = allowedModes.Select( a  => "ChangeAction." + a.ToString() ).Aggregate(" or " );
						var errMsg = "Resource ChangeTracker.ChangeAction must be " + strAllowedModes + " for " + Request.Method + " method.";
						return this.BadRequest( errMsg );
					}
				}

				model.Save( validate );
			}		
			catch ( ChangeConflictExceptionWithDetails exc )
			{
				return this.InternalServerError( exc );
			}		
			catch( Exception exc )
			{
				return this.InternalServerError( exc );
			}			
	
			if ( reload )
			{
				model.Load( model.SL[0].Cd_SL );
				
				if ( model.Empty ) return this.NotFound();

				return this.Ok( new ModelData( model, withVe ? model.LoadValidationEntities() : null ));
			}
			
			return this.Ok();
		}
		
		
		[SmartRwRouteAttribute( GenerateProxy = false )]
		public IHttpActionResult ModelLoadAsNew( LoadCtx loadCtx )
		{
			var model = new Model();
			
			if( loadCtx == null )
				model.LoadAsNew();
			else
				model.LoadAsNew(loadCtx);
				
			return this.Ok( new { Model = model, ValidationEntities = model.LoadValidationEntities() } );
		}
		
		
		[SmartRwRouteAttribute( GenerateProxy = false )]
		public IHttpActionResult ModelLoad( LoadCtx loadCtx, RootEntityWhere[] filters )
		{
			var model = new Model();
			
			if( loadCtx == null )
				model.Load( filters );
			else
				model.Load( loadCtx, filters );
				
			return this.Ok( new { Model = model, ValidationEntities = model.LoadValidationEntities() } );
		}
		
		
		[SmartRwRouteAttribute( GenerateProxy = false )]
		public IHttpActionResult ModelSave( SaveCtx saveCtx, Model model, bool validate, bool reload )
		{
			// Tracking starts on the posted entities before the save. When reload is set and the
			// model is not empty, the response comes from ModelLoad, with saveCtx as the load
			// context and the key filter built from the saved root.
			model.StartTrackingOnAllLoadedEntities();
			
			if( saveCtx == null )
				model.Save( validate );
			else
				model.Save( saveCtx, validate );

			if ( !reload || model.Empty )
			{				
				return this.Ok( new { Model = model, ValidationEntities = (object)null } );
			}
			else
			{
				return ModelLoad( saveCtx, model.BuildRootEntityWhere() );
			}
		}
	}
}
