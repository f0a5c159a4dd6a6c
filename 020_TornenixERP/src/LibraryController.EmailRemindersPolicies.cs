/*
 * Serves web endpoints for activity emails, reminders, a customer and article search, and
 * front-end policy files. Emails are stored as a zip archive holding body.html and an Attachments
 * folder: SaveEmailInDb builds it and Get_ContentForGpEmailEx reads single files back from it as
 * base64. The reminder endpoints read due reminders through GPNext24H_Reminder. The postpone and
 * delete endpoints change the GPIstanzaAttivita columns that those reads depend on. The policy
 * endpoints overwrite and read JSON files under ~/Elements/Settings, so each save replaces what
 * the matching Get method returns.
 */
using static Tornenix.ERP.DranotraMailer;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;
using System.Web.Http.Results;

namespace Tornenix.ERP
{
	public partial class LibraryController : ApiControllerBase
	{
		/// <summary>
		/// ritorna la mail del contatto
		/// </summary>
		[SmartRwRoute]
		public IHttpActionResult EmailFinderForCF(int Id_GpIstanzaAttivita)
		{
			// The activity supplies the customer code and contact id. If no activity matches, an
			// empty EmailComp is returned. If the activity exists but no contact matches both
			// keys, FirstOrDefault gives null and the response body is null.
			var mailForCF = DC.Current.GPIstanzaAttivita.Where(u => u.Id_GPIstanzaAttivita == Id_GpIstanzaAttivita).Select(cfc => new { cfc.Id_CFContatto, Cd_CF = cfc.Cd_CF }).FirstOrDefault();
			EmailComp retMail = new EmailComp();
			if (mailForCF != null)
			{
				retMail = (from cfc in DC.Current.CFContatto
						   where cfc.Cd_CF == mailForCF.Cd_CF && cfc.Id_CFContatto == mailForCF.Id_CFContatto
						   select new EmailComp
						   {
							   Email = cfc.Email,
						   }).FirstOrDefault();
			}

			return Ok(retMail);
		}

		/// <summary>
		/// Faccio ritorare la stringa in BASE64 del file richiesto
		/// </summary>
		/// <returns>script in base64 contenuto dentro mail</returns>
		[SmartRwRoute]
		public IHttpActionResult Get_ContentForGpEmailEx(int Id_GPEmail, string fileName)
		{
			EmailContAndMimeType ret = new EmailContAndMimeType();
			var gpEmailEx = DC.Current.GpEmailEx.Where(e => e.Id_GPEmail == Id_GPEmail).Select(gpEmail => new { gpEmail.Content }).FirstOrDefault();
			System.IO.MemoryStream stream = new MemoryStream(); // | loads the data
			stream.Write(gpEmailEx.Content, 0, gpEmailEx.Content.Length);
			new ZipArchive(stream, ZipArchiveMode.Read);
			// ZipArchive reads the central directory by seeking inside the stream itself, so the
			// stream's position left at the end by Write does not matter here.
			ZipArchive archive = new ZipArchive(stream);
			foreach (var entry in archive.Entries)
			{
				// entry.Name is only the last path segment, so fileName "a.pdf" matches the stored
				// entry "Attachments/a.pdf". If several entries share a name, the last one read
				// wins. If none match, ret goes back with empty fields.
				if (entry.Name.Count() > 0 && entry.Name == fileName)
				{
					using (Stream zipStream = entry.Open())
					{
						using (BinaryReader sr = new BinaryReader(zipStream))
						{
							// The MIME type comes only from the file extension, not from the
							// content.
							ret.MimeType = System.Web.MimeMapping.GetMimeMapping(entry.Name);
							// entry.Length is the uncompressed size, so the whole file is read in
							// one call.
							ret.Base64Cont = Convert.ToBase64String(sr.ReadBytes((int)entry.Length));
						}
					}
				}
			}
			return Ok(ret);
		}

		/// <summary>
		/// Hex without separators: bytes {0x0A, 0xFF} give "0AFF".
		/// </summary>
		private static string ByteArrayToString(byte[] ba)
		{
			return BitConverter.ToString(ba).Replace("-", "");
		}

		/// <summary>
		/// Salva la mail nel db.
		/// </summary>
		/// <param name="Id_GpIstanzaAttivita"> nuovo parametro da usare per parental key</param>
		[SmartRwRoute]
		public IHttpActionResult SaveEmailInDb(string From, string To, string Cc, string Ccn, string body, string Oggetto, int Id_GpIstanzaAttivita, List<AttchmentParams> attachmentList = null)
		{
			var activityContact = DC.Current.GPIstanzaAttivita.Where(u => u.Id_GPIstanzaAttivita == Id_GpIstanzaAttivita).Select(cfc => new { cfc.Id_CFContatto, Cd_CF = cfc.Cd_CF }).FirstOrDefault();
			// serve per slavare file in zip
			// salva file in zip
			using (var msOut = new MemoryStream())
			{
				byte[] RawData = Array.Empty<byte>();
				// leaveOpen keeps msOut usable after the archive is disposed. Disposing the
				// archive writes the zip's central directory, so the bytes are only taken after
				// this using block ends.
				using (ZipArchive msInZip = new ZipArchive(msOut, ZipArchiveMode.Create, leaveOpen: true))
				{
					if (attachmentList?.Count > 0)
					{
						foreach (var att in attachmentList)
						{
							var entry = msInZip.CreateEntry("Attachments" + "/" + att.FileName, CompressionLevel.Optimal);
							using (Stream stream1 = entry.Open())
							{
								var myByte = Convert.FromBase64String(att.FileContent);
								stream1.Write(myByte, 0, myByte.Length);
							}
						}
					}
					else
					{
						// With no attachments, an empty "Attachments/" folder entry is still
						// written, so every stored zip has the same layout.
						msInZip.CreateEntry("Attachments" + "/", CompressionLevel.Optimal);
					}
					//Scrivo la mail zippata
					using (StreamWriter writer = new StreamWriter(msInZip.CreateEntry("body.html", CompressionLevel.Optimal).Open()))
					{
						writer.WriteLine(body);
					}
				}
				msOut.Seek(0, SeekOrigin.Begin);
				byte[] file = msOut.ToArray();


				DateTime dt = DateTime.Now;

				try
				{
					using (DC Dc = DC.CreateRw(true))
					{
						// The email row is inserted with an empty Content. The zip bytes are
						// written by the UPDATE below, once SubmitChanges has produced Id_GPEmail.
						GPEmail gpEmail = new GPEmail
						{
							Data = dt,
							Da = From ?? "",
							Oggetto = Oggetto ?? "",
							Content = RawData
						};
						Dc.InsertOnSubmit(gpEmail);

						GPEmailLink gpEmailLink = new GPEmailLink
						{
							Id_GPIstanzaAttivita = Id_GpIstanzaAttivita,
							A = To ?? "",
							Cc = Cc ?? "",
							Ccn = Ccn ?? "",
							Cd_CF = activityContact.Cd_CF,
							Id_CFContatto = activityContact.Id_CFContatto
						};
						Dc.InsertOnSubmit(gpEmailLink);
						// Adding the link to gpEmail's collection associates it with the new email
						// row within the same submit.
						gpEmail.Set_GPEmailLink.Add(gpEmailLink);

						Dc.SubmitChanges();
						// The key is read only after SubmitChanges, because it is generated by the
						// database insert.
						int id_GpEmail = gpEmail.Id_GPEmail;

						// uso una query
						using (var sqlCn = Dc.SqlConnection)
						{
							sqlCn.OpenIfClosed();
							using (var sqlCmd = new SqlCommand("Update GPEmail Set Content = @content Where Id_GPEmail = @id_GPEmail", sqlCn))
							{
								sqlCmd.Parameters.Add(new SqlParameter("id_GPEmail", System.Data.SqlDbType.Int)).Value = id_GpEmail;
								// Writes the full zip (attachments plus body.html) into the row
								// just created.
								sqlCmd.Parameters.Add(new SqlParameter("content", System.Data.SqlDbType.VarBinary)).Value = file;
								sqlCmd.ExecuteNonQuery();
							}
						}

					}
				}
				catch (Exception e) { throw e; }
			}

			return Ok();
		}


		[SmartRwRoute]
		public IHttpActionResult SearchCF(string src)
		{
			var search = src ?? "";
			// The search text is wrapped in % so it matches anywhere in the code or description. A
			// null or empty src gives "%%", which matches every non-obsolete row.
			var like = "%" + search + "%";
			// DIFFERENCE compares the SOUNDEX codes of the two strings and scores them 0 to 4.
			// Sorting by it descending puts the closest-sounding rows first. Customers (CF) and
			// articles (AR) are searched separately, up to 6 rows each.
			var result = DC.Current.ExecuteQuery<SearchCFRes>(@"Select top 6 Cd_CF, Descrizione, DIFFERENCE(Cd_CF + ' ' + Descrizione, {0}) as diff from CF where Obsoleto = 0 and (Cd_CF like {1} or Descrizione like {1}) order by diff desc", search, like);
			var resultAr = DC.Current.ExecuteQuery<SearchARRes>(@"Select top 6 Cd_AR, Descrizione, DIFFERENCE(Cd_AR + ' ' + Descrizione, {0}) as diff from AR where Obsoleto = 0 and (Cd_AR like {1} or Descrizione like {1}) order by diff desc", search, like);
			return Ok(new
			{
				cfs = result.ToList(),
				ars = resultAr.ToList()
			});
		}



		#region Promemoria

		/// <summary>
		/// ritorna il promemoria per il calcolo del timestamp
		/// </summary>
		[SmartRwRoute]
		public IHttpActionResult GetPromemoriaRefreshInfo(int IdOperatore, int? IdOperatoreGruppo = null)
		{
			// Cnt counts due reminders: rows without AlertNotShowBefore are due once AlertOn has
			// passed, and postponed rows are due once AlertNotShowBefore has passed. Each CASE
			// yields NULL for the other kind of row, so that comparison fails. Ts comes from the
			// per-operator row of the view, read with NoExpand.
			string query = $@"
				Select
					Cnt = (Select Count(*) From GPNext24H_Reminder({IdOperatore.ToSqlLiteral()},{IdOperatoreGruppo.ToSqlLiteral()}) Where AlertOn <= CASE WHEN AlertNotShowBefore is null THEN GETDATE() END or  AlertNotShowBefore <= CASE WHEN AlertNotShowBefore is NOT null THEN GETDATE() END),
					Ts	= (Select Ts From wne_GP_Count4Reminder With (NoExpand) Where Id_Operatore = {IdOperatore.ToSqlLiteral()})
			";
			// If no row comes back, a blank result is used, and the operator id is set on it
			// either way so the caller can tell whose data it is.
			var result = DC.Current.ExecuteQuery<GetPromemoriaRefreshInfoResult>(query).SingleOrDefault() ?? new GetPromemoriaRefreshInfoResult();
			result.Id_Operatore = IdOperatore;
			return Ok(result);
		}

		[SmartRwRoute]
		public IHttpActionResult GetPromemoria(int IdOperatore, int? IdOperatoreGruppo = null)
		{
			// Same due-reminder filter as the count in GetPromemoriaRefreshInfo, so the list and
			// the count agree. Newest AlertOn comes first. A missing group id is sent as SQL null.
			var result = DC.Current.ExecuteQuery<GetPromemoriaResult>(@"Select Area, Id, Id_GPIstanza, Attivita, DtInizio, AlertNotShowBefore, AlertOn, CodiceCF, RagioneSociale, DestDiv, Contatto, Ts2Int From GPNext24H_Reminder(" + IdOperatore.ToString() + ", " + (IdOperatoreGruppo.HasValue ? IdOperatoreGruppo.ToString() : "null") + ") Where AlertOn <= CASE WHEN AlertNotShowBefore is null THEN GETDATE() END or  AlertNotShowBefore <= CASE WHEN AlertNotShowBefore is NOT null THEN GETDATE() END Order By AlertOn Desc").ToList();
			return Ok(result);
		}

		[SmartRwRoute]
		public IHttpActionResult Posponi_Remote(int Id_GPIstanzaAttivita, int Id_GPIstanza, int Id_Operatore, DateTime AlertNotShowBefore)
		{
			int rows = 0;
			// The new AlertNotShowBefore takes over from AlertOn in the due filter of
			// GetPromemoria. The response is true only if a row matched all three ids.
			rows = DC.Current.SqlConnection.ExecNonQuery(@"UPDATE GPIstanzaAttivita SET AlertNotShowBefore = @AlertNotShowBefore WHERE Id_GPIstanzaAttivita = @Id_GPIstanzaAttivita AND Id_GPIstanza = @Id_GPIstanza AND Id_Operatore = @Id_Operatore",
					AlertNotShowBefore.ToSqlParameter("@AlertNotShowBefore"),
					Id_GPIstanzaAttivita.ToSqlParameter("@Id_GPIstanzaAttivita"),
					Id_GPIstanza.ToSqlParameter("@Id_GPIstanza"),
					Id_Operatore.ToSqlParameter("@Id_Operatore")
				);
			return Ok(rows > 0);
		}
		[SmartRwRoute]
		public IHttpActionResult EliminaPromemoria_Remote(int Id_GPIstanzaAttivita, int Id_GPIstanza, int Id_Operatore)
		{
			int rows = 0;
			// Sets AlertMinutes to -1 on the single row matching activity, instance and operator.
			// The response is true if such a row existed.
			rows = DC.Current.SqlConnection.ExecNonQuery(@"UPDATE GPIstanzaAttivita SET AlertMinutes = -1 WHERE Id_GPIstanzaAttivita = @Id_GPIstanzaAttivita AND Id_GPIstanza = @Id_GPIstanza AND Id_Operatore = @Id_Operatore",
					Id_GPIstanzaAttivita.ToSqlParameter("@Id_GPIstanzaAttivita"),
					Id_GPIstanza.ToSqlParameter("@Id_GPIstanza"),
					Id_Operatore.ToSqlParameter("@Id_Operatore")
				);
			return Ok(rows > 0);
		}

		[SmartRwRoute]
		public IHttpActionResult EliminaTuttiPromemoria_Remote(int Id_Operatore, string Id_GPIstanzaAttivita)
		{
			int rows = 0;
			// Only tokens that parse as integers reach the IN list, re-rendered by int.Parse: "12,
			// x, 007" becomes "12,7". If nothing valid is left, no update runs and false is
			// returned.
			var idList = string.Join(",", (Id_GPIstanzaAttivita ?? "").Split(',')
					.Select(s => s.Trim())
					.Where(s => int.TryParse(s, out _))
					.Select(s => int.Parse(s).ToString()));
			if (idList.Length == 0)
			{
				return Ok(false);
			}
			rows = DC.Current.SqlConnection.ExecNonQuery($@"UPDATE GPIstanzaAttivita SET AlertMinutes = -1 WHERE Id_Operatore = @Id_Operatore AND Id_GPIstanzaAttivita IN ({idList})",
					Id_Operatore.ToSqlParameter("@Id_Operatore")
				);
			return Ok(rows > 0);
		}

		#endregion Promemoria

		/// <summary>
		/// Permette di salvare le policies (custom)
		/// </summary>
		/// <param name="jsonText"></param>
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult SavePolicies(string jsonText)
		{
			// salvo un neo file a fianco di quello di factory, con all'interno tutte le policies del front-end.
			File.WriteAllText(ExecContext.MapPath($@"~/Elements/Settings/CustomPolicies.json"), jsonText);
			return Ok();
		}

		/// <summary>
		/// Permette di salvare le policies dei valori di default (factory)
		/// </summary>
		/// <param name="jsonText"></param>
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult SavePoliciesFactory(string jsonText)
		{
			// Overwrites the factory file in the same way. It is read back by GetPoliciesFactory.
			File.WriteAllText(ExecContext.MapPath($@"~/Elements/Settings/FactoryPolicies.json"), jsonText);
			return Ok();
		}

		/// <summary>
		/// Permette di recuperare le policies
		/// </summary>
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult GetPolicies(string role = "", string user = "")
		{
			// A missing file is treated as an empty JSON object, so an empty dictionary is
			// returned rather than an error.
			string result = "{}";
			string fname = ExecContext.MapPath($@"~/Elements/Settings/CustomPolicies.json");
			if (File.Exists(fname))
			{
				result = File.ReadAllText(fname);
			}

			var resultAsDictionary = convertFromJson<IDictionary<string, object>>(result);
			// Filtering happens only when both role and user are given. It keeps only the role
			// key, the user key and "revision". With only one of the two given, the whole
			// dictionary is returned.
			if (resultAsDictionary != null && role.Length > 0 && user.Length > 0)
			{
				// recupero l'oggetto con i profili. Devo mantenere solo L'utente e profilo utente corrente.
				resultAsDictionary = resultAsDictionary.Where(i => i.Key == role || i.Key == user || i.Key == "revision").ToDictionary(i => i.Key, i => i.Value);
			}

			return Ok(resultAsDictionary);
		}

		/// <summary>
		/// Permette di recuperare le policies factory
		/// </summary>
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult GetPoliciesFactory(string role = "")
		{
			string result = "{}";
			string fname = ExecContext.MapPath($@"~/Elements/Settings/FactoryPolicies.json");
			if (File.Exists(fname))
			{
				result = File.ReadAllText(fname);
			}

			var resultAsDictionary = convertFromJson<IDictionary<string, object>>(result);
			// With a role given, only that role's key and "revision" are kept. An empty role
			// returns every entry.
			if (resultAsDictionary != null && role.Length > 0)
			{
				// recupero l'oggetto con i profili. Devo mantenere solo i profili utente corrente.
				resultAsDictionary = resultAsDictionary.Where(i => i.Key == role || i.Key == "revision").ToDictionary(i => i.Key, i => i.Value);
			}

			return Ok(resultAsDictionary);
		}

		private static string convertToJson<T>(T srcObj)
		{
			// Properties that would loop back to an object already being serialized are skipped
			// instead of raising an error.
			return JsonConvert.SerializeObject(srcObj, new JsonSerializerSettings()
			{
				ReferenceLoopHandling = ReferenceLoopHandling.Ignore
			});
		}

		private static T convertFromJson<T>(string src)
		{
			// Used for the policy files. A file whose content is the JSON literal null yields
			// null, which the callers check before filtering.
			return JsonConvert.DeserializeObject<T>(src, new JsonSerializerSettings()
			{
				ReferenceLoopHandling = ReferenceLoopHandling.Ignore
			});
		}
	}
}
