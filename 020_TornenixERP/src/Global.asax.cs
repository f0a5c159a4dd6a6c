/*
 * Wires the ERP web application into its hosting libraries at start-up. Application_Start first
 * hands PAL a set of callbacks that read the current firm, user and permissions, map error
 * content, fetch validation-entity rows and load or save screen settings. It then registers the
 * permission checker and URL handlers with the TelsaVel core module, enables CORS for Web API, and
 * configures the cache on the configured SQL connection before calling the base start-up. FFXUser
 * exposes the current web user to PAL, and Support turns a validation-entity query into a JSON
 * array of rows.
 */
using System;
using System.Configuration;
using System.Data.Linq;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.Http;
using System.Xml;
using Dranotra.Baseline.Data;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Web;
using System.IO.Compression;
using System.Data.SqlClient;
using System.Data;
using Tornenix.Web.WebApi;
using System.Security.Authentication;
using Newtonsoft.Json.Linq;

using System.Security.Principal;
using TelsaVel.Core.Middleware;
using System.Net.Http;
using Tornenix.Web.Handler;

namespace Tornenix.ERP
{
	public class AppERP: Tornenix.Web.ErpApp
	{
		/// <summary>
		/// Static hook that runs before Application_Start; it only forwards to the TelsaVel core
		/// module's pre-start step.
		/// </summary>
		public static void Pre_Application_Start()
		{
			TelsaVel.CoreModule.PreApplicationStart();
		}
		protected override void Application_Start()
		{
			{
				// Held as a typed delegate so the FirmErp.Save method group can be passed as the
				// XFirmSave argument.
				Func<string, bool> firmValueSave = FirmErp.Save;

				// Each named argument is a callback that PAL invokes later, so these lambdas read
				// GS or the current user when they are called, not at start-up. XFFXUser yields
				// null while no user is current, and otherwise returns a new FFXUser wrapper.
				Tornenix.PAL.Init(
					XFirm: () => GS.Firm,
					XFirmSave: firmValueSave,
					XUser: () => GS.User,
					XPerm: () => GS.Perm,

					XFFXUser: () => UserBase.NullableCurrent is null ? null : new FFXUser(),

					XClientTracesText: (contentValue) =>
					{
						// Error content of type KoResponseType or Ko is copied into a
						// ClientTracesText. Any other content, including null, yields null because
						// the type patterns do not match.
						if (contentValue is KoResponseType t)
							return new TelsaVel.ClientTracesText { ClientText = t.ClientText, TracesText = t.TracesText };

						if (contentValue is Ko k)
							return new TelsaVel.ClientTracesText { ClientText = k.ClientText, TracesText = k.TracesText };

						return null;
					},

					XCalledFromWebJob: (request) => request.CalledByWebJob()
					,

					XGlobalCounterIncrement: (key, val) =>
					{
						/* non implementato */
					}
					,


					XLogout: () => BaseApp.Current.Logout()
					,

					XCompress: (buff) =>
					{
						return null;
					}
					,

					XDecompress: (text) => null
					,

					XLogSendMail: (text) =>
					{

					}
					,

					XGetVE: (entityName, entityDomain, veColumns, pks, extraWhere) =>
					{
						// Support.GetVE rejects an empty domain and returns the matching rows as a
						// JSON array of objects.
						var ret = Support.GetVE(entityName, entityDomain, veColumns, pks, extraWhere);
						return ret;
					}
					,

					XSettingsLoadPref: () => ScreenSettings.PrefLoad()
					,

					XSettingsSavePref: (text) => ScreenSettings.PrefSave(text)
					,

					XSettingsLoadMemo: () => ScreenSettings.MemoLoad()
					,

					XSettingsSaveMemo: (data) => ScreenSettings.MemoSave(data)
					);
			}

			// Each handler is registered with a URL predicate and the HTTP verbs it accepts. URLs
			// ending in .icon or .image, and paths under ~/documents/ or ~/NotificationHub/, each
			// go to their own handler.
			TelsaVel.CoreModule.Configure((config) =>
			{
				config.AddPermission(new PermissionERP());

				config.AddHandlerSafe(
					(ctx, url) => url.EndsWithIcIc(".icon"),
					new DocumentIcons(),
					TelsaVel.Verbs.GET | TelsaVel.Verbs.HEAD
					);

				config.AddHandlerSafe(
				   (ctx, url) => url.StartsWithIcIc("~/documents/"),
				   new Documents(),
				   TelsaVel.Verbs.GET | TelsaVel.Verbs.HEAD
				   );

				config.AddHandlerSafe(
				(ctx, url) => url.StartsWithIcIc("~/NotificationHub/"),
				new NotificationsHub(),
				TelsaVel.Verbs.DELETE
				);

				config.AddHandlerSafe(
				   (ctx, url) => url.EndsWithIcIc(".image"),
				   new Images(),
				   TelsaVel.Verbs.TRACE
				   );
			});


			GlobalConfiguration.Configure(config =>
			{
				config.EnableCors();
			});

			// The cache gets the configured connection setting plus a callback, so the live
			// connection is taken from DC.Current each time it is needed.
			var cDS = TelsaVel.Configuration.SqlConn;
			CacheDefinition.Configure(cDS, () => DC.Current.SqlConnection);

			// The base start-up runs only after all of the registrations above have been made.
			base.Application_Start();

		}
	}
	/// <summary>
	/// Each property reads UserBase.Current or ErpUser.Current on access, so one instance reflects
	/// whichever user is current when a property is read.
	/// </summary>
	public class FFXUser : Tornenix.PAL.IFFXUser
	{
		public int IdOperatore => UserBase.Current.IdUser;

		public string SessionId => Tornenix.Web.UserBase.Current.SessionId;

		public Type Type => Tornenix.Web.UserBase.Current.GetType();

		/// <summary>
		/// Falls back to CdOperatore when Nome is null.
		/// </summary>
		public string FirstName => ErpUser.Current.Nome ?? ErpUser.Current.CdOperatore;

		public string LastName => ErpUser.Current.Cognome;

		public string Email => UserBase.Current.Email;



		public string LanguageName => (Web.UserBase.Current.LanguageName);

		public string AntiCsrfToken => ((UserBase)Web.UserBase.Current).AntiCsrfToken;

		public bool AntiCsrfTokenIsValid(HttpRequest reqAspNet) => Web.Security.AntiCsrf.IsTokenValid(reqAspNet);

		/// <summary>
		/// Looks up errorId through a read-only data context and always in English; domainName
		/// plays no part in the lookup.
		/// </summary>
		public string GetErrorMessage(string domainName, string errorId)
		{
			using (var dc = ExecContext.CreateRoDC(false))
				return dc.GetErrorMessage(errorId, Locales.LanguageEnum.English);
		}
	}
	internal static class Support
	{
		/// <summary>
		/// An empty domain is rejected with ArgumentException before any data context is opened.
		/// The domain itself is not passed to GetValidationEntity, which receives only the name,
		/// columns, keys and extra filter.
		/// </summary>
		public static JToken GetVE(string entityName, string entityDomain, string[] veColumns, object[] pks, string extraWhere)
		{
			if (entityDomain.IsEmpty()) throw new ArgumentException("GetVE: missing domain for entity " + entityName);

			using (var dc = ExecContext.CreateRwDC(false))
			using (var dr = dc.GetValidationEntity(entityName, veColumns, pks, extraWhere))
			{
				var ret = sqlDataReaderToJToken(dr);
				return ret;
			}
		}

		// Tipizzazione per data ora (testato è necessario correggere il tipo DateTime)
		// escape in nome campo

		private static JToken sqlDataReaderToJToken(IDataReader dr)
		{
			// Each cell is serialized on its own with the API serializer settings and written as
			// raw JSON, so values are formatted the same way as in API responses.
			var settings = new TelsaVel.Serialization.SerializerSettingsForAPI();

			using (var jwr = new JTokenWriter())
			{
				// The reader is disposed here once every row has been written.
				using (dr)
				{
					var dtSchema = dr.GetSchemaTable();
					var iColNames = dtSchema.Columns["ColumnName"].Ordinal;
					// Property names come from the schema's ColumnName with spaces replaced by
					// underscores; for example, a column "Unit Price" becomes "Unit_Price".
					var colNames = dtSchema.Rows.Cast<DataRow>().Select(row => row.Get<string>(iColNames).Replace(' ', '_')).ToList();

					var iSqlTypes = dtSchema.Columns["ProviderType"].Ordinal;
					var colSqlTypes = dtSchema.Rows.Cast<DataRow>().Select(row => (SqlDbType)row[iSqlTypes]).ToList();

					// The output is one array holding one object per row; a reader with no rows
					// gives an empty array.
					jwr.WriteStartArray();
					while (dr.Read())
					{
						jwr.WriteStartObject();
						for (int i = 0; i < dr.FieldCount; ++i)
						{
							var n = colNames[i];
							var v = dr.GetValue(i);
							// SQL dates arrive with an unspecified kind and are marked Local, so
							// the serializer writes them as local times.
							if (v is DateTime dt)
								v = DateTime.SpecifyKind(dt, DateTimeKind.Local);

							jwr.WritePropertyName(n);
							jwr.WriteRawValue(Newtonsoft.Json.JsonConvert.SerializeObject(v, Newtonsoft.Json.Formatting.None, settings));

						}
						jwr.WriteEndObject();
					}
					jwr.WriteEndArray();

					return jwr.Token;
				}
			}
		}
	}

	/// <summary>
	/// Redirects to ~/Issue.aspx only when both licence modules report 0 and the current time is
	/// past the fixed cutoff. Passing true to Redirect ends the response.
	/// </summary>
	internal class PermissionERP : PermissionBase
	{
		protected override void AspNetUserPermission(HttpRequest request, string url)
		{
			DateTime issueFixed = new DateTime(2020, 10, 31);
			// if licF_DranotraGPWedUsers and licF_WappSales not activated raise
			var licF_DranotraGPWebUsers = License.Module<int>("LicF_DranotraGPWebUsers");
			var licF_WappSales = License.Module<int>("LicF_WappSales");
			if (licF_DranotraGPWebUsers == 0 && licF_WappSales == 0 && DateTime.Now > issueFixed)
			{
				HttpContext.Current.Response.Redirect("~/Issue.aspx", true);
			}
		}
	}
}
