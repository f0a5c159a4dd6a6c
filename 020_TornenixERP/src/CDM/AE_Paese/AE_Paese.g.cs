using Tornenix;
using Tornenix.CDM;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Serialization;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.Hosting;
using System.Web.Http.Results;
using System.Web.Http.Routing;
using System.Xml.Serialization;

namespace Tornenix.ERP.CDM.AE_Paese
{
    public abstract class AE_PaeseBase
        : CdmEntity<Tornenix.ERP.DBM.AE_Paese>
    {
        // entity( AE_Paese) ->  Entity[public CdmEntity]
        
        #region Entity properties
        public Boolean BlackList
        {
            get => Entity.BlackList;
            set => Entity.BlackList = value;
        }

        public String Cd_AE_Paese
        {
            get => Entity.Cd_AE_Paese;
            set => Entity.Cd_AE_Paese = value;
        }

        public String Cd_Nazione
        {
            get => Entity.Cd_Nazione;
            set => Entity.Cd_Nazione = value;
        }

        public String Descrizione
        {
            get => Entity.Descrizione;
            set => Entity.Descrizione = value;
        }

        public Binary Ts
        {
            get => Entity.Ts;
            set => Entity.Ts = value;
        }

        #endregion

		#region OnJsonDeserialized
		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}
		#endregion

		#region OnDeserialized - trim and adjust string values

		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// trim and adjust string values
		      Cd_AE_Paese = AdjustValue(Cd_AE_Paese, false, 3);
			  Cd_Nazione = AdjustValue(Cd_Nazione, true, 2);
			  Descrizione = AdjustValue(Descrizione, false);
			// execute overrideable initialization
			OnJsonDeserialized(context);
		}
		#endregion

		#region GetOriginalEntity
		public new Tornenix.ERP.CDM.AE_Paese.AE_Paese GetOriginalEntity()
		{
			return GetOriginalEntity<Tornenix.ERP.CDM.AE_Paese.AE_Paese>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<AE_PaeseBase, T>> lamdba)
		{
			return base.GetMemberOriginalValue<AE_PaeseBase, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<AE_PaeseBase, T>> lamdba)
		{
			return base.IsMemberModified<AE_PaeseBase, T>(lamdba);
		}
		#endregion

		#region constructors
		public AE_PaeseBase()
		{
			Entity = new Tornenix.ERP.DBM.AE_Paese();
			initialize();
		}

		public AE_PaeseBase(Tornenix.ERP.DBM.AE_Paese dbmEntity)
		{
			Entity = dbmEntity;
			initialize();
		}

		private void initialize() { }
		#endregion

		#region helper methods for the user interface
		public static object LoadValidationEntities(List<Tornenix.ERP.CDM.AE_Paese.AE_Paese> entities)
		{
			dynamic result = new ExpandoObject();
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				result.Cd_Nazione = dc.GetValidationEntities<
					Tornenix.ERP.CDM.AE_Paese.AE_Paese, Tornenix.ERP.DBM.Nazione
				>(entities, "Cd_Nazione", "Cd_Nazione,Descrizione");
			}
			return result;
		}
		#endregion

		#region override - additional properties validation
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			messages = messages ?? new List<string>();

			Entity.ValidateCheck_CK_AE_Paese_Cd_AE_Paese(messages);
			Entity.ValidateCheck_CK_AE_Paese_Cd_Nazione(messages);

			return messages;
		}
		#endregion

		#region override - AttachToContext
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}
		#endregion
	}

    [RoutePrefix("Model/AE_Paese")]
    public class ModelAE_PaeseController : Tornenix.Web.WebApi.ModelControllerBase
    {
        [HttpGet, Route("{cd_AE_Paese}")]
        public IHttpActionResult Load(String cd_AE_Paese, bool withVe = false)
        {
            try
            {
                var model = new Model();
                model.Load(cd_AE_Paese);
                if (model.Empty)
                    return NotFound();
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }
        [HttpPut, Route("")]
        public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
        }
        [HttpDelete, Route("")]
        public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
        {
            return save(model, validate, false, withVe, ChangeAction.Delete);
        }
        [HttpDelete, Route("{cd_AE_Paese}")]
        public IHttpActionResult Delete(String cd_AE_Paese,byte[] ts = null)
        {
            var model = new Model();
            model.AE_Paese = new List<Tornenix.ERP.CDM.AE_Paese.AE_Paese>{ new Tornenix.ERP.CDM.AE_Paese.AE_Paese{
				Cd_AE_Paese=cd_AE_Paese,
				
				Ts=ts,
				ChangeTracker=new Tornenix.DBM.ChangeTracker{ChangeAction=ChangeAction.Delete}
			} };
            return save(model, true, false, false, ChangeAction.Delete);
        }
        IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
        {
            try
            {
                foreach (var item in model.AE_Paese)
                    if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
                    {
                        var mn = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
                        string message = $"Resource ChangeTracker.ChangeAction must be {mn} for {Request.Method.ToString()} method.";
                        return BadRequest(message);
                    }
                model.Save(validate);
            }
            catch (Tornenix.DBM.ChangeConflictExceptionWithDetails ex)
            {
                return InternalServerError(ex);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
            if (reload)
            {
                model.Load(model.AE_Paese[0].Cd_AE_Paese);
                if (model.Empty)
                    return NotFound();
                return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
            }
            return Ok();
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(Tornenix.ERP.CDM.AE_Paese.LoadCtx loadCtx)
        {
            var model = new Tornenix.ERP.CDM.AE_Paese.Model();
            if (loadCtx == null)
                model.LoadAsNew();
            else
                model.LoadAsNew(loadCtx);
            return Ok(new ModelWithValidationEntities<Tornenix.ERP.CDM.AE_Paese.Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(Tornenix.ERP.CDM.AE_Paese.LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere[] filters)
        {
            var model = new Tornenix.ERP.CDM.AE_Paese.Model();
            if (loadCtx == null)
                model.Load(filters);
            else
                model.Load(loadCtx, filters);
            return Ok(new ModelWithValidationEntities<Tornenix.ERP.CDM.AE_Paese.Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(Tornenix.ERP.CDM.AE_Paese.SaveCtx saveCtx, Tornenix.ERP.CDM.AE_Paese.Model model, bool validate, bool reload)
        {
            model.StartTrackingOnAllLoadedEntities();
            if (saveCtx == null)
                model.Save(validate);
            else
                model.Save(saveCtx, validate);
            if (!reload || model.Empty)
            {
                return Ok(new ModelWithValidationEntities<Tornenix.ERP.CDM.AE_Paese.Model, object>(model, null));
            }
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
