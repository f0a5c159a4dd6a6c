/*
 * Serves GPIstanza records by integer id over HTTP routes and the smart remote channel, and adds
 * three smart remote helpers. CreateDmsDocument writes an uploaded document into the DmsDocument
 * table with a parameterized SQL INSERT on the data context's own connection, after checking that
 * the supplied id is not already present. IsToSendMailToOperatoreRemote and CheckEmail answer
 * single lookups on activities and operators through DC.Current. The Load, Save and Delete routes
 * share one save helper that checks each entity's change action, saves, and can reload by the
 * first entity's id. The smart remote methods return the model with its validation entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Net.Http;
using System.Web.Http;
using System.Data.Linq;

using Tornenix.Web.WebApi;
using Tornenix.Remoting;
using Tornenix.Linq;
using Tornenix.Web;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.ERP.DBM;

using Tornenix.Configuration;
using System.Data.SqlClient;

namespace Tornenix.ERP.CDM.GPIstanza
{
    [RoutePrefix("Model/GPIstanza")]
    public class ModelGPIstanzaController : ModelControllerBase
    {
        /// <summary>
        /// Carries one uploaded document as the client sent it, and its fields feed the INSERT
        /// parameters in CreateDmsDocument. Id_DmsDocument serves only the duplicate check, because
        /// the INSERT does not list that column.
        /// </summary>
        public class DmsDocument
        {
	        public int Id_DmsDocument;   
	        public byte[] Content;
	        public string FileName;
	        public long FileSize;
	        public int EntityId;
	        public string MasterEntityId;
	        public string EntityTable;
	        public string MasterEntityTable;
	        public string EntityDescription;
	        public int Id_DmsClass1;
	        public int Id_DmsClass2;
	        public string DmsClass3;
	        public string Cd_DmsType;
	        public string Tipo;
	        public bool LinkedToFS;
	        public bool Ciphered;
	        public string Descrizione;
	        public string ComputerName;
	        public DateTime DocumentDate;
	        public  string Tag;
	        public byte ARK_State;
        }

        [SmartRwRoute]
        public IHttpActionResult CreateDmsDocument(DmsDocument dmsDocument)
        {
            try
            {
                // The existence check and the INSERT below both go through this data context and
                // its SQL connection.
                using (var dc = ERP.DBM.DC.CreateRw(true))
                {
                    // A document whose id already exists is not inserted again. The call then
                    // answers with the same empty 200 as a successful insert, so the caller cannot
                    // tell the two cases apart.
                    if (dc.DmsDocument.Any(e => e.Id_DmsDocument == dmsDocument.Id_DmsDocument))
                        return Ok(String.Empty);

                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                    builder.ConnectionString = ConfigBase.ConnectionString();
                    
                    using (SqlConnection connection = dc.SqlConnection)
                    {
                        var query = @"INSERT INTO DmsDocument (Content,FileName,FileSize,EntityId,EntityTable,EntityDescription,Id_DmsClass1,Id_DmsClass2,DmsClass3,Cd_DmsType,Tipo,LinkedToFS,Ciphered,Descrizione,ComputerName,DocumentDate,Tag,ARK_State) 
									 VALUES (@Content,@FileName,@FileSize,@EntityId,@EntityTable,@EntityDescription,@Id_DmsClass1,@Id_DmsClass2,@DmsClass3,@Cd_DmsType,@Tipo,@LinkedToFS,@Ciphered,@Descrizione,@ComputerName,@DocumentDate,@Tag,@ARK_State) 
									";

                        // The connection comes from the data context, so it is opened here only
                        // when its state is closed.
                        connection.OpenIfClosed();
                        using (SqlCommand cmd = new SqlCommand(query, connection))
                        {
							// Values are bound as typed parameters rather than spliced into the
							// SQL text. Content is assigned directly, without the database-null
							// fallback used for the string fields.
							cmd.Parameters.Add(new SqlParameter("@Content", System.Data.SqlDbType.VarBinary)).Value = dmsDocument.Content;
									cmd.Parameters.Add(new SqlParameter("@FileName", System.Data.SqlDbType.VarChar)).Value = (object)dmsDocument.FileName ?? DBNull.Value;
									cmd.Parameters.Add(new SqlParameter("@FileSize", System.Data.SqlDbType.BigInt)).Value = dmsDocument.FileSize;
									cmd.Parameters.Add(new SqlParameter("@EntityId", System.Data.SqlDbType.Variant)).Value = dmsDocument.EntityId;
									cmd.Parameters.Add(new SqlParameter("@EntityTable", System.Data.SqlDbType.NVarChar)).Value = (object)dmsDocument.EntityTable ?? DBNull.Value;
									// Only the description falls back to an empty string. The
									// other string fields pass a null value on as a database null.
									cmd.Parameters.Add(new SqlParameter("@EntityDescription", System.Data.SqlDbType.VarChar)).Value = dmsDocument.EntityDescription ?? "";
									cmd.Parameters.Add(new SqlParameter("@Id_DmsClass1", System.Data.SqlDbType.Int)).Value = dmsDocument.Id_DmsClass1;
									cmd.Parameters.Add(new SqlParameter("@Id_DmsClass2", System.Data.SqlDbType.Int)).Value = dmsDocument.Id_DmsClass2;
									cmd.Parameters.Add(new SqlParameter("@DmsClass3", System.Data.SqlDbType.VarChar)).Value = (object)dmsDocument.DmsClass3 ?? DBNull.Value;
									cmd.Parameters.Add(new SqlParameter("@Cd_DmsType", System.Data.SqlDbType.Char)).Value = (object)dmsDocument.Cd_DmsType ?? DBNull.Value;
									cmd.Parameters.Add(new SqlParameter("@Tipo", System.Data.SqlDbType.Char)).Value = (object)dmsDocument.Tipo ?? DBNull.Value;
									cmd.Parameters.Add(new SqlParameter("@LinkedToFS", System.Data.SqlDbType.Int)).Value = dmsDocument.LinkedToFS;
									cmd.Parameters.Add(new SqlParameter("@Ciphered", System.Data.SqlDbType.Bit)).Value = dmsDocument.Ciphered;
									cmd.Parameters.Add(new SqlParameter("@Descrizione", System.Data.SqlDbType.VarChar)).Value = (object)dmsDocument.Descrizione ?? DBNull.Value;
									cmd.Parameters.Add(new SqlParameter("@ComputerName", System.Data.SqlDbType.VarChar)).Value = (object)dmsDocument.ComputerName ?? DBNull.Value;
									// SmallDateTime only holds dates from 1900 through 2079 at
									// minute precision. A default DocumentDate of year 1 therefore
									// makes ExecuteNonQuery throw, and the call returns 400.
									cmd.Parameters.Add(new SqlParameter("@DocumentDate", System.Data.SqlDbType.SmallDateTime)).Value = dmsDocument.DocumentDate;
									cmd.Parameters.Add(new SqlParameter("@Tag", System.Data.SqlDbType.Char)).Value = (object)dmsDocument.Tag ?? DBNull.Value;
									cmd.Parameters.Add(new SqlParameter("@ARK_State", System.Data.SqlDbType.TinyInt)).Value = dmsDocument.ARK_State;
									cmd.ExecuteNonQuery();
						}
                    }
                    
                }
            }
            catch (Exception e)
            {
                // Any failure, whether from the lookup, the connection or the INSERT, becomes a
                // 400. Its text includes the exception message, or generic text when that message
                // is blank.
                var message = !String.IsNullOrWhiteSpace(e.Message) ? $"Errore durante il caricamento del file: {e.Message}" : "Errore generico durante il caricamento del file.";
                return BadRequest(message);
            }

            return Ok(String.Empty);
        }

        [SmartRwRoute]
        public IHttpActionResult IsToSendMailToOperatoreRemote(int Id_GPAttivita)
        {
            // The result is true only when the activity exists and its SendMailToOperatore flag
            // equals true. An unknown id gives false.
            bool res = DC.Current.GPAttivita.Any(x => x.Id_GPAttivita == Id_GPAttivita && x.SendMailToOperatore == true);
            return Ok(res);
        }

        [SmartRwRoute]
        public IHttpActionResult CheckEmail(int Id_Operatore)
        {
            // Returns an object holding the operator's Email, or null when the operator is missing
            // or has no email. SingleOrDefault throws if more than one row matches the id.
            var res = DC.Current.Operatore.Where(x => x.Id_Operatore == Id_Operatore && x.Email != null).Select(row => new { Email = row.Email }).SingleOrDefault();

            return Ok(res);
        }
        #region Load, Save/Delete

        [HttpGet]
        [Route("{id_GPIstanza}")]
		public IHttpActionResult Load(int id_GPIstanza, bool withVe = false)
		{
			try
			{
				var model = new Model();
				model.Load(id_GPIstanza);

				if (model.Empty)
					return NotFound();

				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}
		}

        [HttpPut]
        [Route("")]
		public IHttpActionResult Save([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		[HttpDelete]
        [Route("")]
		public IHttpActionResult Delete([FromBody]Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// Reload is passed as false, so a successful delete returns an empty 200.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete]
        [Route("{id_GPIstanza}")]
		public IHttpActionResult Delete(int id_GPIstanza, byte[] ts = null)
		{
			var model = new Model();
			model.GPIstanza = new System.Collections.Generic.List<GPIstanza>
			{
				new GPIstanza
				{					
					Id_GPIstanza =id_GPIstanza, 					Ts =ts, 					ChangeTracker = new Tornenix.DBM.ChangeTracker() { ChangeAction = ChangeAction.Delete }
				}
			};

			return save(model, true, false, false, ChangeAction.Delete);
		}

		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (var item in model.GPIstanza)
				{
					// Each entity needs a change tracker whose action is one of allowedModes, and
					// the first one that fails stops the request with 400 before Save runs. A
					// DELETE route passes only Delete, so an entity marked Insert or Update is
					// refused.
					if (item.ChangeTracker == null || !allowedModes.ToList().Contains(item.ChangeTracker.ChangeAction))
					{
						return BadRequest("Resource ChangeTracker.ChangeAction must be " + allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ") + " for " + Request.Method.ToString() + " method.");
					}
				}

				model.Save(validate);
			}
			catch (ChangeConflictExceptionWithDetails exWD)
			{
				return InternalServerError(exWD);
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}

			if (reload)
			{
				// Only the first entity's id is reloaded. If that record no longer loads, the
				// reply is 404 even though the save succeeded.
				model.Load(model.GPIstanza[0].Id_GPIstanza);

				if (model.Empty)
					return NotFound();

				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			else
				return Ok();
		}

		#endregion Load, Save/Delete

		#region Smart Remote methods

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			var model = new Model();

			if (loadCtx == null)
				model.LoadAsNew();
			else
				model.LoadAsNew(loadCtx);

			return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
		{
			var model = new Model();

			if (loadCtx == null)
				model.Load(filters);
			else
				model.Load(loadCtx, filters);

			return Ok(new { Model = model, ValidationEntities = model.LoadValidationEntities() });
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			// Tracking is switched on for all received entities before saving. This path does no
			// change-action check and has no catch of its own, so exceptions leave the method.
			model.StartTrackingOnAllLoadedEntities();

			if (saveCtx == null)
				model.Save(validate);
			else
				model.Save(saveCtx, validate);

			if (!reload || model.Empty)
				return Ok(new { Model = model, ValidationEntities = (object)null });

			// Reloads through ModelLoad with filters built from the saved model, passing saveCtx
			// as the load context, so the reply has the same shape as a load.
			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}

        #endregion Smart Remote methods
    }
}
