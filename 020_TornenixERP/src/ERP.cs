/*
 * Gives request code the current firm settings, user profile and permissions through GS. Firm and
 * User are loaded at most once per HTTP request, cached in HttpContext.Current.Items under keys
 * built from tenant, firm and session. Perm is kept in LocalCache with a 30-minute sliding
 * expiration instead. FirmErp.Load combines one row from Preferenza, VL and IXTERENSettings with
 * appSettings flags. UserErp.Load copies fields from ErpUser.Current and adds license module
 * flags. The classes carry JsonProperty attributes for serialization with Json.NET.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using System.Configuration;

using Tornenix.Data.Linq;
using Tornenix.Caching;
using Tornenix.Web;
using Newtonsoft.Json;
using Tornenix.Common;
using Tornenix.Linq;
using System.Data.Linq;
using System.Runtime.CompilerServices;
using ADB = Tornenix.ADB;
using Tornenix.Serialization;
using Tornenix.Extensions;
using System.Net.Mail;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Web.Mail;
using System.Net.Mail;
using Tornenix.Linq;
using Tornenix.DBM;

namespace Tornenix.ERP
{
	public static class GS {
		/// <summary>Informazioni della Ditta corrente.</summary>
		public static FirmErp Firm {
			get {
				// The key combines tenant, firm and session, but Items only lives for one request,
				// so every new request reloads the data. HttpContext.Current must be non-null,
				// which means this property only works inside a request.
				var key     = $"FFX_GS_Firm_{ExecContext.Tenant}_{ExecContext.IdFirm}_{ExecContext.SessionId}";
				var item    = HttpContext.Current.Items[key];

				// Load either returns an object or throws, so after the first access in a request
				// the cached value is reused.
				if(item is null)
					HttpContext.Current.Items[key] = item = FirmErp.Load();

				return (FirmErp)item;
			}
		}

		/// <summary>Informazioni sull'utente corrente.</summary>
		public static UserErp User {
			get {
				// Follows the same per-request pattern as Firm, with its own key prefix so the two
				// entries never collide.
				var key     = $"FFX_GS_User_{ExecContext.Tenant}_{ExecContext.IdFirm}_{ExecContext.SessionId}";
				var item    = HttpContext.Current.Items[key];

				if(item is null)
					HttpContext.Current.Items[key] = item = UserErp.Load();

				return (UserErp)item;
			}
		}

		/// <summary>
		/// Thirty minutes, counted from the last access because the expiration is sliding.
		/// </summary>
		static TimeSpan slidingExpirationTime = new TimeSpan(0, 30, 0);

		/// <summary>Informazioni sui permessi dell'utente corrente.</summary>
		public static PermErp Perm {
			get {
				var key		= $"FFX_GS_Perm_{ExecContext.Tenant}_{ExecContext.IdFirm}_{ExecContext.SessionId}";
				// PermErp.Load is passed as the factory for this key, together with the sliding
				// expiration above.
				var value	= LocalCache.Current.GetOrAdd(key, PermErp.Load, slidingExpiration: slidingExpirationTime);

				return value;
			}
		}
	}

	public sealed class FirmErp {	// NOTE: public perchè serializzato nella pagina
		[JsonProperty] public string SenderEmail { get; internal set; }
		[JsonProperty] public string MailSubjectPrefix { get; internal set; }
		[JsonProperty] public string MailBodyTemplate { get; internal set; }
		[JsonProperty] public Boolean MG_LottoObbligatorio { get; internal set; }
		[JsonProperty] public Boolean MG_UbicazioneObbligatoria { get; internal set; }
		[JsonProperty] public Boolean MG_MatricolaObbligatoria { get; internal set; }
		[JsonProperty] public Boolean CGCorrispondenzaIvaMerce { get; internal set; }
		[JsonProperty] public Decimal CGRACondominio { get; internal set; }
		[JsonProperty] public Byte Decimali { get; internal set; }
		[JsonProperty] public Byte DecimaliPrzUn { get; internal set; }
		[JsonProperty] public Byte DecimaliQta { get; internal set; }
		[JsonProperty] public Byte DecimaliQtaDB { get; internal set; }
		[JsonProperty] public Int16 DOPrezziPerQta { get; internal set; }
		[JsonProperty] public Boolean Imp_DOEsente_ApplicaNC { get; internal set; }
		/// <summary>
		/// JsonProperty makes Json.NET include this internal property when serializing, even though
		/// it is not public.
		/// </summary>
		[JsonProperty] internal String Reserved { get; set; }
		[JsonProperty] public Int16 UseNewWebApi { get; internal set; }
		[JsonProperty] public Int16 UseNewModel { get; internal set; }
		[JsonProperty] public Int16 UseNewQuery { get; internal set; }
		[JsonProperty] public Int16 UseNewSuggest { get; internal set; }


		internal static FirmErp Load()
		{
			// config receives the single row read from the database. Its fields are then copied
			// into the separate instance that is returned.
			FirmErp config;
			FirmErp _firm;

			// First() throws when Preferenza has no rows. The left join keeps the row when no EUR
			// currency exists, and the IsNull calls then fall back to 2 and 3 decimals. The
			// IXTERENSettings subqueries return null if that table is empty.
			config = ExecContext.GetDC().ExecuteQuery<FirmErp>(@"

				Select
						P.CGCorrispondenzaIvaMerce	
					, P.CGRACondominio				
					, Decimali		= IsNull(V.Decimali	  , 2)
					, DecimaliPrzUn = IsNull(V.DecimaliPrzUn, 3)
					, P.DecimaliQta
					, P.DecimaliQtaDB				
					, P.DOPrezziPerQta				
					, P.Imp_DOEsente_ApplicaNC	
					, MG_LottoObbligatorio = (Select Top 1 MG_LottoObbligatorio From IXTERENSettings)
					, MG_UbicazioneObbligatoria = (Select Top 1 MG_UbicazioneObbligatoria From IXTERENSettings)
					, MG_MatricolaObbligatoria = (Select Top 1 MG_MatricolaObbligatoria From IXTERENSettings)
				From
					Preferenza	P
					Left Join VL V On V.Cd_VL = 'EUR'
				
			").First();

			// The sender, subject prefix and body template are fixed literals rather than query
			// results. Each UseNew flag comes from appSettings through Convert.ToInt16: a missing
			// key gives 0, "1" gives 1, and non-numeric text throws a FormatException.
			_firm = new() {
				SenderEmail					= "*Utente Demo <utente.demo@posta.example>",
				MailSubjectPrefix			= "*Ditta Demo",
				MailBodyTemplate			= "Spettabile %customer%, trova in allegato il documento %docName%",

				MG_LottoObbligatorio		= config.MG_LottoObbligatorio,
				MG_MatricolaObbligatoria	= config.MG_MatricolaObbligatoria,
				CGCorrispondenzaIvaMerce	= config.CGCorrispondenzaIvaMerce,
				CGRACondominio				= config.CGRACondominio,
				Decimali					= config.Decimali,
				DecimaliPrzUn				= config.DecimaliPrzUn,	
				DecimaliQta					= config.DecimaliQta,
				DecimaliQtaDB				= config.DecimaliQtaDB,
				DOPrezziPerQta				= config.DOPrezziPerQta,
				Imp_DOEsente_ApplicaNC		= config.Imp_DOEsente_ApplicaNC,
				MG_UbicazioneObbligatoria	= config.MG_UbicazioneObbligatoria,

				UseNewModel					= System.Convert.ToInt16(ConfigurationManager.AppSettings["usenewmodel"]),
				UseNewWebApi				= System.Convert.ToInt16(ConfigurationManager.AppSettings["usenewwebapi"]),
				UseNewQuery				    = System.Convert.ToInt16(ConfigurationManager.AppSettings["usenewquery"]),
				UseNewSuggest				= System.Convert.ToInt16(ConfigurationManager.AppSettings["usenewsuggest"])
			};

			return _firm;
		}

		internal static bool Save(string text)
		{
			var obj = text.DeserializeObject<FirmErp>();

			throw new Exception("NYI");
		}
	}

	public sealed class UserErp {   // NOTE: public perchè serializzato nella pagina
		[JsonProperty] public ADB.WebRole? WebRole { get; internal set; }
		[JsonProperty] public Boolean WappSalesModule { get; internal set; }
		[JsonProperty] public Boolean CA_Main { get; internal set; }
		[JsonProperty] public Boolean CG_Main { get; internal set; }
		[JsonProperty] public Boolean MG_Main { get; internal set; }
		[JsonProperty] public Boolean Budget { get; internal set; }
		[JsonProperty] public Boolean DranotraGP { get; internal set; }
		[JsonProperty] public Boolean GP_VediTutteAttivita { get; internal set; }
		[JsonProperty] public Int32 IdOperatore { get; internal set; }
		[JsonProperty] public Int32? IdOperatoreGruppo { get; internal set; }
		[JsonProperty] public String Database { get; internal set; }
		[JsonProperty] public String CdOperatore { get; internal set; }
		[JsonProperty] public Boolean DranotraApp { get; internal set; }
		[JsonProperty] public Boolean DranotraAppSales { get; internal set; }
		[JsonProperty] public Int32 DranotraAppSalesNr { get; internal set; }
		[JsonProperty] public Int32? IdFiliale { get; internal set; }
		[JsonProperty] public String Nome { get; internal set; }
		[JsonProperty] public String Cognome { get; internal set; }
		[JsonProperty] public String Descrizione { get; internal set; }
		[JsonProperty] public List<ErpUser.OperatoreDO> UserDocAccess { get; internal set; }
		[JsonProperty] public Boolean DocAccessIsOn { get; internal set; }
		[JsonProperty] public String WebRoleDesc { get; internal set; }
		[JsonProperty] public String CdAgente { get; internal set; }
		[JsonProperty] public String CdCf { get; internal set; }
		[JsonProperty] public Boolean IsSuperAdmin { get; internal set; }

		/// <summary>
		/// Builds a fresh UserErp from ErpUser.Current on every call. GS.User limits this to once
		/// per request.
		/// </summary>
		internal static UserErp Load()
		{
			DateTime _dateSales = new DateTime(2020, 10, 31);

			ExecContext.GetDC();
			var currentUser = ErpUser.Current;

			UserErp user = new UserErp();

			user.WebRole				= currentUser.WebRole;
			// Until the 31 October 2020 cutoff, every user had the sales module. After it, the
			// user's DranotraAppSales flag decides.
			user.WappSalesModule		= DateTime.Now > _dateSales ? currentUser.DranotraAppSales : true; 
			// The four module flags come from the license through License.Module, not from the
			// user record, so all users see the same values.
			user.CA_Main				= License.Module<Boolean>("LicF_CA_Main");
			user.CG_Main				= License.Module<Boolean>("LicF_CG_Main");
			user.MG_Main				= License.Module<Boolean>("LicF_MG_Main");
			user.Budget					= License.Module<Boolean>("LicF_Budget");
			// True only when AccessGPWebNr is positive. For example, 0 gives false and 2 gives
			// true.
			user.DranotraGP					= currentUser.AccessGPWebNr > 0;
			user.GP_VediTutteAttivita	= currentUser.GP_VediTutteAttivita;
			user.IdOperatore			= currentUser.IdOperatore;
			user.IdOperatoreGruppo		= currentUser.IdOperatoreGruppo;
			user.Database				= currentUser.Database;
			user.CdOperatore			= currentUser.CdOperatore;
			user.DranotraApp				= currentUser.DranotraApp;
			user.DranotraAppSales			= currentUser.DranotraAppSales;
			user.DranotraAppSalesNr			= currentUser.DranotraAppSalesNr;
			user.IdFiliale				= currentUser.IdFiliale;
			user.Nome					= currentUser.Nome;
			user.Cognome				= currentUser.Cognome;
			user.Descrizione			= currentUser.Descrizione;
			user.UserDocAccess			= currentUser.UserDocAccess;
			user.DocAccessIsOn			= currentUser.DocAccessIsOn;
			user.WebRoleDesc			= currentUser.WebRoleDesc;
			user.CdAgente				= currentUser.CdAgente;
			user.CdCf					= currentUser.CdCf;
			// This loader always sets the flag to false, whatever the user record contains.
			user.IsSuperAdmin			= false;

			return user;
		}
	}

	/// <summary>
	/// Has no members, so Load returns an empty instance, and that empty instance is what GS.Perm
	/// caches.
	/// </summary>
	public sealed class PermErp      // NOTE: public perchè serializzato nella pagina
	{
		internal static PermErp Load() => new PermErp();
	}

	#region "Definizioni varie"
	public class Common {
		/// <summary>
		/// Numbering starts at 1, so default(Omaggio), which is 0, matches no named member.
		/// </summary>
		public enum Omaggio {
			Nessuno = 1
			, Imponibile = 2
			, ImponibileEIva = 3
		}
	}

	/// <summary>
	/// A plain carrier of public fields. The two date fields are nullable, while the ids default to
	/// 0 and Pagata defaults to false when left unset.
	/// </summary>
	public class DettaglioScadenze {   //Classe generica per info aggiuntive che posso trovare nel customer
		public string Cd_CF, PartitaIva, Email, Telefono, Cellulare, Indirizzo, CAP, Localita, Cd_Provincia, Cd_Provincia_Ref, Cd_Nazione, Nr_rif, TipoScadenza, Descrizione;
		public int Id_SC, Id_CGMovT, idDotes;
		public DateTime? DataScadenza, DataCreazione;
		public bool Pagata; 
	}

	/// <summary>
	/// A plain record of public fields describing one document attachment. It has no behavior of
	/// its own.
	/// </summary>
	public class DmsAttachments {
		public int Id_DmsDocument;
		public DateTime DocumentDate;
		public string Modello, Sottomodello, DmsClass3, DmsType;
		public string EntityDesc, Tipo, Descrizione, NumeroRif, FileExt, FileName;
	}
	#endregion
}
