/*
 * Exposes the CF model over HTTP in three groups of actions. The remote actions look up other CF
 * codes that share a VAT number or tax code, check whether DOTes or CGMovR rows reference a code,
 * insert a DmsDocument row with hand-written SQL, and build a note list. The REST Load, Save and
 * Delete actions all pass through the private save, which checks each record's ChangeTracker
 * action before calling Model.Save and can reload the result. The smart actions load, create as
 * new, or save and then reload through ModelLoad, using LoadCtx and SaveCtx as optional context.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;

using Newtonsoft.Json;

using Tornenix.Data;
using Tornenix.CDM;
using Tornenix.Configuration;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using Tornenix.Remoting;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.CF
{
	[RoutePrefix("Model/CF")]
	public class ModelCFController : ModelControllerBase
	{
		#region REMOTE METHODS

		[SmartRwRoute]
		public IHttpActionResult AnagraficheStessaPartitaIvaRemote(string partitaIva, string cdCF)
		{
			// The record's own code is excluded, so a record that keeps its own VAT number is not
			// reported as a duplicate of itself. The matching codes come back as one string, built
			// by Aggregate with a newline separator.
			IEnumerable<string> cdCFSStessaPartitaIva = DC.Current.CF.Where(e => e.PartitaIva == partitaIva && e.Cd_CF != cdCF)
				.Select(c => c.Cd_CF);

			return Ok(cdCFSStessaPartitaIva.Aggregate("\n"));
		}

		[SmartRwRoute]
		public IHttpActionResult AnagraficheStessoCodiceFiscaleRemote(string codiceFiscale, string cdCF)
		{
			IEnumerable<string> cdCFSStessoCodiceFiscale = DC.Current.CF.Where(e => e.CodiceFiscale == codiceFiscale && e.Cd_CF != cdCF)
				.Select(c => c.Cd_CF);

			return Ok(cdCFSStessoCodiceFiscale.Aggregate("\n"));
		}

		[SmartRwRoute]
		public IHttpActionResult FindLinkedDoTesCountRemote(string cdCF)
		{
			// The result is a boolean saying whether any DOTes row uses the code, not a count.
			return Ok(DC.Current.DOTes.Any(e => e.Cd_CF == cdCF));
		}

		[SmartRwRoute]
		public IHttpActionResult FindLinkedCgMovRCountRemote(string cdCF)
		{
			return Ok(DC.Current.CGMovR.Any(e => e.Cd_CF == cdCF));
		}

		/// <summary>
		/// Request body for CreateDmsCF. Id_DmsDocument is only used to detect an existing row and
		/// is not part of the insert.
		/// </summary>
		public class DmsDocument
		{
			public int Id_DmsDocument;
			public byte[] Content;
			public string FileName;
			public long FileSize;

			public string EntityId;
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
			public string Tag;
			public byte ARK_State;
		}

		[SmartRwRoute]
		public IHttpActionResult CreateDmsCF(DmsDocument dmsCF)
		{
			try
			{
				using (DC dc = DC.CreateRw(true))
				{
					// If a row with this Id already exists, nothing is inserted and the call still
					// returns Ok(""), so resending the same document has no further effect.
					if (dc.DmsDocument.Any(e => e.Id_DmsDocument == dmsCF.Id_DmsDocument))
					{
						return Ok("");
					}

					SqlConnectionStringBuilder scsb = new SqlConnectionStringBuilder(ConfigBase.ConnectionString());
					// The command runs on the DC's own connection, and this using block disposes
					// that connection before dc itself is disposed.
					using (SqlConnection sqlCn = dc.SqlConnection)
					{
						string sqlString = @"INSERT INTO DmsDocument (Content,FileName,FileSize,EntityId,EntityTable,EntityDescription,Id_DmsClass1,Id_DmsClass2,DmsClass3,Cd_DmsType,Tipo,LinkedToFS,Ciphered,Descrizione,ComputerName,DocumentDate,Tag,ARK_State) 
								 VALUES (@Content,@FileName,@FileSize,@EntityId,@EntityTable,@EntityDescription,@Id_DmsClass1,@Id_DmsClass2,@DmsClass3,@Cd_DmsType,@Tipo,@LinkedToFS,@Ciphered,@Descrizione,@ComputerName,@DocumentDate,@Tag,@ARK_State) 
								";
						sqlCn.OpenIfClosed();
						using (SqlCommand sqlCmd = new SqlCommand(sqlString, sqlCn))
						{
							sqlCmd.Parameters.Add(new SqlParameter("@Content", SqlDbType.VarBinary)).Value = dmsCF.Content;
							sqlCmd.Parameters.Add(new SqlParameter("@FileName", SqlDbType.VarChar)).Value = (object)dmsCF.FileName ?? DBNull.Value;
							sqlCmd.Parameters.Add(new SqlParameter("@FileSize", SqlDbType.BigInt)).Value = dmsCF.FileSize;
							sqlCmd.Parameters.Add(new SqlParameter("@EntityId", SqlDbType.Variant)).Value = (object)dmsCF.EntityId ?? DBNull.Value;
							sqlCmd.Parameters.Add(new SqlParameter("@EntityTable", SqlDbType.NVarChar)).Value = (object)dmsCF.EntityTable ?? DBNull.Value;
							// A null EntityDescription is stored as an empty string; the other
							// nullable strings are passed as database nulls.
							sqlCmd.Parameters.Add(new SqlParameter("@EntityDescription", SqlDbType.VarChar)).Value = dmsCF.EntityDescription ?? "";
							sqlCmd.Parameters.Add(new SqlParameter("@Id_DmsClass1", SqlDbType.Int)).Value = dmsCF.Id_DmsClass1;
							sqlCmd.Parameters.Add(new SqlParameter("@Id_DmsClass2", SqlDbType.Int)).Value = dmsCF.Id_DmsClass2;
							sqlCmd.Parameters.Add(new SqlParameter("@DmsClass3", SqlDbType.VarChar)).Value = (object)dmsCF.DmsClass3 ?? DBNull.Value;
							sqlCmd.Parameters.Add(new SqlParameter("@Cd_DmsType", SqlDbType.Char)).Value = (object)dmsCF.Cd_DmsType ?? DBNull.Value;
							sqlCmd.Parameters.Add(new SqlParameter("@Tipo", SqlDbType.Char)).Value = (object)dmsCF.Tipo ?? DBNull.Value;
							sqlCmd.Parameters.Add(new SqlParameter("@LinkedToFS", SqlDbType.Int)).Value = dmsCF.LinkedToFS;
							sqlCmd.Parameters.Add(new SqlParameter("@Ciphered", SqlDbType.Bit)).Value = dmsCF.Ciphered;
							sqlCmd.Parameters.Add(new SqlParameter("@Descrizione", SqlDbType.VarChar)).Value = (object)dmsCF.Descrizione ?? DBNull.Value;
							sqlCmd.Parameters.Add(new SqlParameter("@ComputerName", SqlDbType.VarChar)).Value = (object)dmsCF.ComputerName ?? DBNull.Value;
							// SmallDateTime only accepts dates from 1900-01-01 to 2079-06-06. A
							// DocumentDate outside that range, such as an unset DateTime, makes
							// ExecuteNonQuery throw, and the catch below turns that into
							// BadRequest.
							sqlCmd.Parameters.Add(new SqlParameter("@DocumentDate", SqlDbType.SmallDateTime)).Value = dmsCF.DocumentDate;
							sqlCmd.Parameters.Add(new SqlParameter("@Tag", SqlDbType.Char)).Value = (object)dmsCF.Tag ?? DBNull.Value;
							sqlCmd.Parameters.Add(new SqlParameter("@ARK_State", SqlDbType.TinyInt)).Value = dmsCF.ARK_State;
							sqlCmd.ExecuteNonQuery();
						}
					}
				}
			}
			catch (Exception e)
			{
				// If the exception has a message, it is appended to the Italian error text; if the
				// message is blank, a generic text is returned instead.
				return BadRequest(!string.IsNullOrWhiteSpace(e.Message) ? ("Errore durante il caricamento del file: " + e.Message) : "Errore generico durante il caricamento del file.");
			}
			return Ok("");
		}

		[SmartRwRoute]
		public IHttpActionResult LoadNote(string cd_cf, string note_cf)
		{
			// The first character of the code picks the note category: "C00012" gives "CFCLI" and
			// an "F" code gives "CFFOR". Any other code, including an empty one, filters on usedBy
			// "". A null cd_cf throws here.
			string mnemo = cd_cf.Length > 0 ? cd_cf.Substring(0, 1) : "";
			List<Note> notes = new List<Note>();

			string usedBy = "";
			if (mnemo == "C")
				usedBy = "CFCLI";
			else if (mnemo == "F")
				usedBy = "CFFOR";

			foreach (var tipoNota in DC.Current.Nota.Where(e => e.UsedBy == usedBy))
			{
				// Entries are merged by Id_Nota. For a repeated Id_Nota the first entry is kept,
				// and its Cd_Nota and Descrizione are overwritten by the later row.
				Note notaNew = notes.FirstOrDefault(n => n.Id_Nota == tipoNota.Id_Nota);
				if (notaNew == null)
				{
					// Type-based entries start with empty text. Only the leading "Principali"
					// entry carries the note_cf text.
					notes.Add(new Note() { Cd_CF = cd_cf, Id_Nota = tipoNota.Id_Nota, Nota = string.Empty, Cd_Nota = tipoNota.Cd_Nota, Descrizione = tipoNota.Descrizione });
				}
				else
				{
					notaNew.Cd_Nota = tipoNota.Cd_Nota;
					notaNew.Descrizione = tipoNota.Descrizione;
				}
			}

			notes = notes.OrderBy((Note el) => el.Descrizione).ToList();
			// The main entry is inserted after sorting, so it always sits at index 0 whatever its
			// description. It uses Id_Nota 0.
			notes.Insert(0, new Note() { Cd_CF = cd_cf, Id_Nota = 0, Nota = note_cf, Cd_Nota = "", Descrizione = "Principali" });

			return Ok(notes);
		}

		#endregion REMOTE METHODS

		#region WEB API METHODS

		[HttpGet]
		[Route("{cd_CF}")]
		public IHttpActionResult Load(string cd_CF, bool withVe = false)
		{
			try
			{
				Model model = new Model();
				model.Load(cd_CF);
				// A code that loads no data gives 404 rather than an empty model.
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
			// The reload argument is ignored and false is passed instead, because a deleted record
			// cannot be reloaded.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		[HttpDelete]
		[Route("{cd_CF}")]
		public IHttpActionResult Delete(string cd_CF, byte[] ts = null)
		{
			Model model = new Model();
			// Only Cd_CF and Ts are filled in. The ChangeAction is set to Delete so the record
			// passes the action check in save.
			model.CF = new List<CF>() { new CF() { Cd_CF = cd_CF, Ts = ts, ChangeTracker = new ChangeTracker() { ChangeAction = ChangeAction.Delete } } };

			return save(model, true, false, false, ChangeAction.Delete);
		}

		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (CF e in model.CF)
				{
					// The first record with no tracker, or with an action outside allowedModes,
					// stops the request with 400 before anything is saved. For a PUT the message
					// reads "Resource ChangeTracker.ChangeAction must be ChangeAction.Insert or
					// ChangeAction.Update for PUT method."
					if (e.ChangeTracker == null || !allowedModes.ToList().Contains(e.ChangeTracker.ChangeAction))
					{
						string containingString = allowedModes.Select(a => "ChangeAction." + a.ToString()).Aggregate(" or ");
						string message = "Resource ChangeTracker.ChangeAction must be " + containingString + " for " + Request.Method.ToString() + " method.";
						return BadRequest(message);
					}
				}
				model.Save(validate);
			}
			catch (ChangeConflictExceptionWithDetails iex)
			{
				return InternalServerError(iex);
			}
			catch (Exception ex)
			{
				return InternalServerError(ex);
			}

			if (reload)
			{
				// Reloads by the first record's code only, so with several records in the model
				// the response reflects just that one.
				model.Load(model.CF[0].Cd_CF);
				if (model.Empty)
					return NotFound();

				return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}

			return Ok();
		}
		#endregion WEB API METHODS

		#region SMART API METHODS

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			Model model = new Model();
			// A null context selects the overload without a context.
			if (loadCtx == null)
				model.LoadAsNew();
			else
				model.LoadAsNew(loadCtx);

			return Ok(new { data = model, VE = (object)model.LoadValidationEntities() });
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
		{
			Model model = new Model();
			if (loadCtx == null)
				model.Load(filters);
			else
				model.Load(loadCtx, filters);

			return Ok(new { data = model, VE = (object)model.LoadValidationEntities() });
		}

		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(
			SaveCtx saveCtx,
			Model model,
			bool validate,
			bool reload
			)
		{
			// Tracking is started on every entity that was loaded into the posted model before
			// either Save overload runs.
			model.StartTrackingOnAllLoadedEntities();
			if (saveCtx == null)
				model.Save(validate);
			else
				model.Save(saveCtx, validate);
			// Without reload, or when the model ends up empty, the posted model is returned with
			// VE null. Otherwise the data is read again through ModelLoad, using filters built
			// from the saved model, so the response has the same shape as a load.
			if (!reload || model.Empty)
				return Ok(new { data = model, VE = (object)null });

			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}

		#endregion SMART API METHODS
	}


	/// <summary>
	/// Context for the smart load actions. LoadAsNew is left out of JSON and has an internal
	/// setter, so a request cannot set it. TipoCF is a plain public field.
	/// </summary>
	public class LoadCtx : CdmLoadSaveCtx
	{
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; }

		public string TipoCF;
	}

	/// <summary>
	/// SaveCtx adds no members. Because it derives from LoadCtx, ModelSave can pass it straight to
	/// ModelLoad when reloading.
	/// </summary>
	public class SaveCtx : LoadCtx
	{
	}



}
