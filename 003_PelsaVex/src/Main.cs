/*
 * Holds one web user's session: the company (Ditta) taken from the connection string's database
 * name, connections to its three databases opened on demand, and the operator data loaded at
 * logon. The constructor derives the three connection strings. When extra XML info is passed, it
 * also records client details that mark the user as hosted by Dranotra. Authenticate must run
 * before IsAuthorized, because it fills the role, enablement flags, licence limits and the
 * operator's rank among enabled users that the authorization checks compare. The two ErrorMessage
 * methods turn the recorded status into text, and HeaderUtils reads Dranotra control values from a
 * request.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Security.Principal;
using System.Text;

using Newtonsoft.Json.Linq;
using static Tornenix.Extensions.XElement_Extensions;

using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;
using License = Vallarex.Calbenix.Dranotra.License_old;
using UserExtraInfo = Vallarex.Calbenix.Dranotra.UserExtraInfo_old;

namespace PelsaVex
{
	/// <summary>
	/// Serialization skips the three database objects, which are marked NonSerialized. After
	/// deserialization the ADB, ADW and PDB getters rebuild them from the connection strings, which
	/// are serialized.
	/// </summary>
	[Serializable()]
	public class DranotraUser
	{
		/// <summary>
		/// Set once in the constructor. All three share the caller's connection settings and differ
		/// only in the catalog: ADB_, ADW_ or PDB_ followed by Ditta.
		/// </summary>
		readonly String adbCnStr ;
		readonly String adwCnStr ;
		readonly String pdbCnStr ;

		[NonSerialized] DranotraAdbDB adb;
		[NonSerialized] DranotraAdwDB adw;
		[NonSerialized] DranotraPdbDB pdb;

		public String SessionID ;
		public String IP ;
		public int    IdOperatore ;
		public UserExtraInfo ExtraInfo ;

		public String UserName { get; set; }
		public String UserPswd { get; set; }
		public String Ditta { get; private set; }
		/// <summary>
		/// With Ditta "ALFA" this gives "ADB_ALFA". The ADW and PDB variants follow the same
		/// pattern.
		/// </summary>
		public String DittaADB { get { return "ADB_" + Ditta; } }
		public String DittaADW { get { return "ADW_" + Ditta; } }
		public String DittaPDB { get { return "PDB_" + Ditta; } }
		/// <summary>
		/// UserName "OP1" with Ditta "ALFA" gives "op1@alfa".
		/// </summary>
		public String UserRS { get { return ( UserName + "@" + Ditta ).ToLower( ); } }

		/// <summary>
		/// Created on first read, and the first-access handler is subscribed at that moment, so it
		/// is attached once per object.
		/// </summary>
		public DranotraAdbDB ADB
		{ 
			get 
			{
				if ( adb == null )
				{
					adb = new DranotraAdbDB( adbCnStr );
					adb.ConnectionFirstAccess += adbConnectionFirstAccess;
				}
				return adb;
			}
		}
		public DranotraAdwDB ADW
		{ 
			get 
			{
				if ( adw == null )
				{
					adw = new DranotraAdwDB( adwCnStr );
					adw.ConnectionFirstAccess += adwConnectionFirstAccess;
				}
				return adw;
			}
		}
		public DranotraPdbDB PDB
		{ 
			get 
			{
				if ( pdb == null )
				{
					pdb = new DranotraPdbDB( pdbCnStr );
					pdb.ConnectionFirstAccess += pdbConnectionFirstAccess;
				}
				return pdb;
			}
		}
		
		/// <summary>
		/// True only when the constructor received extra info. IsAuthorized then uses the DW
		/// licence flag for the BI paths.
		/// </summary>
		public bool HostedByDranotra { get { return ExtraInfo != null; } }

		/// <summary>
		/// Delegates with operator id 0 and no extra info, so Authenticate can only find the
		/// operator through the user name and password or the Windows account.
		/// </summary>
		public DranotraUser( System.Web.HttpApplication httpApplication, string connStr ) : this( httpApplication, connStr, 0, null )
		{
			AuthenticationStatus = AuthenticationState.NotYetAuthenticated ;
			AuthorizationStatus  = AuthorizationState .NotAuthorized ;
		}
		/// <summary>
		/// Cached results for the BI and B2B checks in IsAuthorized: -1 means not checked yet, 0
		/// means denied, 1 means allowed. Once set, the value is reused for the life of the object.
		/// </summary>
		int justAuthorizedBI = -1;
		int justAuthorizedB2B = -1;

		public DranotraUser( System.Web.HttpApplication httpApplication, string connStr, int idOperatore, string extraInfo )
		{
			var cnStrUtil = new SqlConnectionStringBuilder( connStr ) { MultipleActiveResultSets = true, PersistSecurityInfo = true } ;
			// Throws unless the catalog name contains ADB_ or ADW_ (any case) followed by at least
			// one character.
			if ( !System.Text.RegularExpressions.Regex.IsMatch( cnStrUtil.InitialCatalog, "AD[BW]_.+", System.Text.RegularExpressions.RegexOptions.IgnoreCase ) )
			{
				throw new Exception( "Nome DB non corretto: deve essere un nome ditta di Dranotra ed iniziare con ADB_ o ADW_" );
			}
			// Reads the session and request from the application, so both must be available when
			// the object is built.
			SessionID = httpApplication.Context.Session.SessionID ;
			IP = httpApplication.Request.UserHostAddress ;
			
			// Drops the four-character prefix, so "ADW_ALFA" gives Ditta "ALFA".
			Ditta = cnStrUtil.InitialCatalog.Substring( 4 ) ;

			IdOperatore = idOperatore ;

			// The same builder is reused: each assignment swaps the catalog and then snapshots the
			// whole string.
			cnStrUtil.InitialCatalog = DittaADB ; adbCnStr = cnStrUtil.ConnectionString ;
			cnStrUtil.InitialCatalog = DittaADW ; adwCnStr = cnStrUtil.ConnectionString ;
			cnStrUtil.InitialCatalog = DittaPDB ; pdbCnStr = cnStrUtil.ConnectionString ;

			if ( extraInfo != null )
			{
				// int.Parse and byte.Parse throw if an attribute value is not a number. The screen
				// size is stored in the session as a Size.
				var xml = XElement.Load( new StringReader( extraInfo ) ) ;
				var resX = int.Parse( xml.AttributeValueOrDefault( "ScreenXRes" ) ) ;
				var resY = int.Parse( xml.AttributeValueOrDefault( "ScreenYRes" ) ) ;
				httpApplication.Context.Session[DranotraSessName.ScreenRes] = new Size( resX,resY ) ;
				// Its presence makes HostedByDranotra true. That switches IsAuthorized to the DW
				// licence check instead of the per-user BI limits.
				ExtraInfo = new UserExtraInfo
				{
					Account       = xml.AttributeValueOrDefault( "Account" ),
					Computer      = xml.AttributeValueOrDefault( "Computer" ),
					Domain        = xml.AttributeValueOrDefault( "Domain" ),
					OSVersionMajor=   byte.Parse( xml.AttributeValueOrDefault( "OSVersionMajor" ) ),
					OSVersionMinor=   byte.Parse( xml.AttributeValueOrDefault( "OSVersionMinor" ) ),
					OSPlatform    =   byte.Parse( xml.AttributeValueOrDefault( "OSPlatform" ) ),
					Groups        = new List<string>
					(
						from el in xml.Elements( "Group" )
						let domain = el.AttributeValueOrDefault( "Domain", "?" )
						let groupN = el.AttributeValueOrDefault( "Group", "?" )
						select domain + @"\" + groupN
					)
				} ;
			}

			AuthenticationStatus = AuthenticationState.NotYetAuthenticated ;
			AuthorizationStatus  = AuthorizationState.NotAuthorized ;
		}

		public AuthenticationType AuthenticationMode()
			{ return AuthenticationType.JSON ; }

		void adbConnectionFirstAccess	( object sender	)	{ OnADBFirstAccess() ; }
		void adwConnectionFirstAccess	( object sender	)	{ OnADWFirstAccess() ; }
		void pdbConnectionFirstAccess	( object sender	)	{ OnPDBFirstAccess() ; }

		/// <summary>
		/// The ADB database only switches to opening automatically, while ADW and PDB open their
		/// connection as soon as they are first accessed. Subclasses can override any of the three.
		/// </summary>
		protected virtual void OnADBFirstAccess()
		{
			adb.AutoOpenConnection = true ;
		}
		protected virtual void OnADWFirstAccess()
		{
			adw.Connection.OpenIfClosed() ;
		}
		protected virtual void OnPDBFirstAccess()
		{
			pdb.Connection.OpenIfClosed() ;
		}
		/// <summary>
		/// Closes only the databases that were actually created. Ones never accessed are still null
		/// and are skipped.
		/// </summary>
		public virtual void CloseDBConn()
		{
			adb?.Close() ;
			adw?.Close() ;
			pdb?.Close() ;
		}

		public	WebRoleEnum	WebRole			{ get ; set ; }	
		public	string		CdOperatore		{ get ; set ; }	
		public	string		WindowsAccount	{ get ; set ; }	
		public	bool		IsTerminale		{ get ; set ; }	
		public	string		Descizione		{ get ; set ; }	
		public	string		CdAgente		{ get ; set ; }	
		public	string		CdCF			{ get ; set ; }	
		/// <summary>
		/// Filled only by Authenticate, from the operator query and the licence, and read by
		/// IsAuthorized and the error messages.
		/// </summary>
		bool		userEnabledB2B			{ get ; set ; }
		int			maxUsersB2BCli			{ get ; set ; }
		int			curUserB2BCli			{ get ; set ; }
		int			maxUsersB2BAge			{ get ; set ; }
		int			curUserB2BAge			{ get ; set ; }
		bool		userEnabledBI			{ get ; set ; }
		int			maxUsersBI				{ get ; set ; }
		int			curUserBI				{ get ; set ; }

		AuthenticationState AuthenticationStatus  { get; set; }
		AuthorizationState  AuthorizationStatus   { get; set; }
		public string NomeCognome
			{ get { return CdOperatore + " " + Descizione ; } }

		/// <summary>
		/// Loads the licence limits, looks up the operator, copies its data into this object and
		/// sets AuthenticationStatus. The return value is false when no operator was found.
		/// </summary>
		public bool Authenticate( bool isTrusted, bool isSameNetwork, string user, string password )
		{
			if ( !License.Initialized )
			{
				// The licence is initialized once through the ADB connection. This is also the
				// first read of ADB, so it creates that database.
				License.Inizialize( ADB.Connection ) ;
			}

			int licV ;
			// LicF_Ver is read as an int, and read again as a byte if that throws
			// ApplicationException.
			try
			{
				licV = License.Module<int>( "LicF_Ver"  ) ;
			}
			catch ( ApplicationException )
			{
				licV = License.Module<byte>( "LicF_Ver"  ) ;
			}
			// Below version 2 the user limits are stored as bytes, otherwise as ints. For example,
			// licV 1 reads LicF_WebUsersA as a byte.
			var licLt20 = licV < 2 ;
			var licMaxAgenti = licLt20 ? License.Module<byte>( "LicF_WebUsersA" ) : License.Module<int>( "LicF_WebUsersA" ) ;
			var licMaxClienti= licLt20 ? License.Module<byte>( "LicF_WebUsersC" ) : License.Module<int>( "LicF_WebUsersC" ) ;
			var licMaxBI     = licLt20 ? License.Module<byte>( "LicF_WebAnalyzer" ) : License.Module<int>( "LicF_WebAnalyzer" ) ;

			UserName = user ;
			UserPswd = password ;

			// The id goes in as InputOutput, so a query that matches no row leaves it at its input
			// value.
			var pIdOp = ExtensionMethods_ToSqlParameter.ToSqlParameter( IdOperatore      , "@Id_Operatore", ParameterDirection.InputOutput ) ;
			var pRole = ExtensionMethods_ToSqlParameter.ToSqlParameter( WebRole            , "@WebRole"        , ParameterDirection.Output ) ;
			var pCdOp = ExtensionMethods_ToSqlParameter.ToSqlParameter( CdOperatore      , "@Cd_Operatore"   , ParameterDirection.Output, -1 ) ;
			var pWin  = ExtensionMethods_ToSqlParameter.ToSqlParameter( WindowsAccount   , "@WindowsAccount" , ParameterDirection.Output, -1 ) ;
			var pTerm = ExtensionMethods_ToSqlParameter.ToSqlParameter( IsTerminale      , "@IsTerminale"    , ParameterDirection.Output ) ;
			var pDesc = ExtensionMethods_ToSqlParameter.ToSqlParameter( Descizione       , "@Descrizione"    , ParameterDirection.Output, -1 ) ;
			var pCdAg = ExtensionMethods_ToSqlParameter.ToSqlParameter( CdAgente         , "@Cd_Agente"      , ParameterDirection.Output, -1 ) ;
			var pCdCF = ExtensionMethods_ToSqlParameter.ToSqlParameter( CdCF             , "@Cd_CF"          , ParameterDirection.Output, -1 ) ;
			var pTrus = ExtensionMethods_ToSqlParameter.ToSqlParameter( isTrusted        , "@IsTrusted"      , ParameterDirection.Input  );
			var pUser = ExtensionMethods_ToSqlParameter.ToSqlParameter( UserName         , "@UserName"       , ParameterDirection.Input  );
			var pPswd = ExtensionMethods_ToSqlParameter.ToSqlParameter( UserPswd         , "@Password"       , ParameterDirection.Input  );
			var pEnaB2B = ExtensionMethods_ToSqlParameter.ToSqlParameter( userEnabledB2B   , "@WebApp_SFA_B2B" , ParameterDirection.Output ) ;
			var pNumB2BCli = ExtensionMethods_ToSqlParameter.ToSqlParameter( 0             , "@ProgNum_B2BCli" , ParameterDirection.Output ) ;
			var pNumB2BAge = ExtensionMethods_ToSqlParameter.ToSqlParameter( 0             , "@ProgNum_B2BAge" , ParameterDirection.Output ) ;
			var pEnaBI = ExtensionMethods_ToSqlParameter.ToSqlParameter( userEnabledBI     , "@WebApp_SFA_BI" , ParameterDirection.Output ) ;
			var pNumBI = ExtensionMethods_ToSqlParameter.ToSqlParameter( 0                 , "@ProgNum_BI"    , ParameterDirection.Output ) ;
			// Any enabled operator matches either by user name and password when not trusted, or
			// by Windows account when trusted, or by Id_Operatore. The ProgNum values rank the
			// operators within their enabled group by Id_Operatore. For example, three BI-enabled
			// operators with ids 4, 7 and 9 get ProgNum_BI 1, 2 and 3. If several rows match, the
			// variables keep the values of the last row assigned.
			ADB.ExecuteNonQuery(
				@"
			Select
				@Id_Operatore	 = Id_Operatore  , 
				@WebRole			 = WebRole		  , 
				@Cd_Operatore	 = Cd_Operatore  ,
				@WindowsAccount = WindowsAccount,
				@IsTerminale	 = IsTerminale	  ,
				@Descrizione	 = Descrizione   ,
				@Cd_Agente		 = Cd_Agente     , 
				@Cd_CF			 = Cd_CF		     ,
				@WebApp_SFA_B2B = WebApp_SFA_B2B,
				@ProgNum_B2BCli = ProgNum_B2BCli ,
				@ProgNum_B2BAge = ProgNum_B2BAge ,
				@WebApp_SFA_BI  = WebApp_SFA_BI ,
				@ProgNum_BI		 = ProgNum_BI
			From (Select
							Id_Operatore	,
							WebRole			, 
							Cd_Operatore	,
							Descrizione		,
							Cd_Agente		, 
							Cd_CF				, 
							WindowsAccount	,
							IsTerminale		,
							Password       ,
							WebApp_SFA_B2B	,
							ProgNum_B2BCli = Row_number() Over(Partition by Case When WebApp_SFA_B2B = 1 And WebRole = 1 Then 0 Else 1 End Order by Id_Operatore),
							ProgNum_B2BAge = Row_number() Over(Partition by Case When WebApp_SFA_B2B = 1 And WebRole = 2 Then 0 Else 1 End Order by Id_Operatore),
							WebApp_SFA_BI  ,
							ProgNum_BI	   = Row_number() Over(Partition by Case When WebApp_SFA_BI  = 1                 Then 0 Else 1 End Order by Id_Operatore)
						From 
							Operatore
						Where 
							WebEnabled = 1
					) W
			Where (@IsTrusted = 0 And Cd_Operatore   = @UserName And Password = @Password) Or 
					(@IsTrusted = 1 And WindowsAccount = @UserName                         ) Or
					(						  Id_Operatore   = @Id_Operatore							  )
		",
			pIdOp, pRole, pCdOp, pWin, pTerm, pDesc, pCdAg, pCdCF,
			pTrus, pUser, pPswd,
			pEnaB2B, pNumB2BCli, pNumB2BAge, pEnaBI, pNumBI  
			) ;

			// Copies every output back to the object. The three ProgNum outputs become each
			// operator's current rank, to be compared with the licence maximums.
			IdOperatore = pIdOp.GetInt32( 0 ) ;
			WebRole = ( WebRoleEnum ) pRole.GetInt32( 0 ) ;
			CdOperatore = pCdOp.GetString( ) ;
			WindowsAccount = pWin.GetString( ) ;
			IsTerminale = pTerm.GetBoolean( ) ;
			Descizione = pDesc.GetString( ) ;
			CdAgente = pCdAg.GetString( ) ;
			CdCF = pCdCF.GetString( ) ;
			userEnabledB2B = pEnaB2B.GetBoolean( ) ;
			maxUsersB2BCli = licMaxClienti ;
			curUserB2BCli = pNumB2BCli.GetInt32(0) ;
			maxUsersB2BAge = licMaxAgenti ;
			curUserB2BAge = pNumB2BAge.GetInt32(0) ;
			userEnabledBI = pEnaBI.GetBoolean( ) ;
			maxUsersBI = licMaxBI ;
			curUserBI = pNumBI.GetInt32(0) ;
			// An id of 0 means no operator was found, as with the default constructor and wrong
			// credentials.
			if ( IdOperatore == 0 )
			{
				AuthenticationStatus = AuthenticationState.LogonFailed ;
				return false ;
			}
			AuthenticationStatus = AuthenticationState.Ok ;
			return true ;
		}

		public bool IsAuthenticated()
			{ return AuthenticationStatus == AuthenticationState.Ok ; }
		
		public string AuthenticationErrorMessage()
		{
			string m ;
			switch ( AuthenticationStatus )
			{
				case AuthenticationState.Ok:
					m = "Autenticaticazione OK" ;
					break ;
				case AuthenticationState.NotYetAuthenticated:
					m = "Autenticaticazione non ancora avvenuta" ;
					break ;
				case AuthenticationState.LogonFailed:
					m = "Autenticaticazione fallita (nome utente o password non validi)" ;
					break ;
				default:
					m = "Autenticaticazione fallita (motivo non noto)" ;
					break ;
			}
			return ( "Codice di errore: {0}<br />Messaggio di errore: {1}".Merge( AuthenticationStatus, m ) ) ;
		}
		
		/// <summary>
		/// Chooses the check by the app-relative path. Paths that match none of the patterns, and
		/// checks that pass, fall through and return true.
		/// </summary>
		public bool IsAuthorized( System.Web.HttpApplication httpApplication )
		{
			var url = httpApplication.Request.AppRelativeCurrentExecutionFilePath ;
			// Paths starting with Rileva, with or without the Pers/ folder, are allowed only for
			// terminal operators.
			if ( System.Text.RegularExpressions.Regex.IsMatch( url, "^~/(Pers/)?Rileva", System.Text.RegularExpressions.RegexOptions.IgnoreCase ) )
			{
				if ( IsTerminale  )
				{
					return true ;
				}
				else
				{
					AuthorizationStatus = AuthorizationState.NotAuthorized ;
					return false ;
				}
			}
			else
			if ( System.Text.RegularExpressions.Regex.IsMatch( url, "^~/(Pers/)?DataAnalyzer", System.Text.RegularExpressions.RegexOptions.IgnoreCase )
				|| System.Text.RegularExpressions.Regex.IsMatch( url, "^~/Apps", System.Text.RegularExpressions.RegexOptions.IgnoreCase )
				)
			{
				// The lock keeps concurrent requests on the same user from running the check
				// twice.
				lock ( this )
				{
					if ( justAuthorizedBI != -1 )
					{
						return justAuthorizedBI == 1 ;
					}
					// Set to 0 before any test, so a denial is cached and later calls return false
					// without rechecking.
					justAuthorizedBI = 0 ;
					if ( HostedByDranotra )
					{
						if ( License.Module<bool>( "LicF_BI_DW" ) )
						{
						}
						else
						{
							AuthorizationStatus = AuthorizationState.ModuleInactiveDW;
							return false ;
						}
					}
					else
					{
						if ( maxUsersBI == 0 )
						{
							AuthorizationStatus = AuthorizationState.ModuleInactiveBI ;
							return false ;
						}
						if ( !userEnabledBI )
						{
							AuthorizationStatus = AuthorizationState.UserNotEnabledBI ;
							return false ;
						}
						// The rank from the query is compared with the licence. With a limit of 2,
						// the operators ranked 1 and 2 pass and rank 3 is denied.
						if ( curUserBI > maxUsersBI )
						{
							AuthorizationStatus = AuthorizationState.TooManyUsersBI ;
							return false ;
						}
					}
					justAuthorizedBI = 1 ;
				}
			}
			else
			if ( System.Text.RegularExpressions.Regex.IsMatch( url, "^~/CastellettoBanche", System.Text.RegularExpressions.RegexOptions.IgnoreCase ) )
			{
				return true ;
			}
			else
				// IMPORTANTE!!! Come parte della gestione log in/out l'app di B2B fa una richiesta NON BUFFERIZZATA per avere la lista delle applicazioni
				// abilitate per l'utente corrente. Se fosse normalmente autorizzata, decremenerebbe di uno il contatore, pertanto, nel caso siamo al limite
				// massimo, NON sarebbe autorizzata. Per evitare questo si toglie il controllo dei limiti di accesso sul modulo B2B. Se l'utente non è
				// autorizzato comunque tutto il resto fallirà. E' però possibile che alcune query ad es. istanziate alla connessione continueranno a restare
				// attive indefinitamente (ad es. quelle di WebServices, dove c'è GetActivityCount).
				// Una modifica alternativa sarebbe stata quella di aggiungere un Response.AddHeader("Cache-Control", "max-age=3600") ma per adesso
				// si continua con la soluzione attuale.
			if ( url.StartsWith( "?~/B2B/", StringComparison.InvariantCultureIgnoreCase ) )
			{
				// Uses the same cached, locked pattern as the BI branch, with its own cache field.
				lock ( this )
				{
					if ( justAuthorizedB2B != -1 )
					{
						return justAuthorizedB2B == 1 ;
					}
					justAuthorizedB2B = 0 ;
					// Denied only when neither the customer limit nor the agent limit is licensed.
					if ( maxUsersB2BCli == 0 & maxUsersB2BAge == 0 )
					{
						AuthorizationStatus = AuthorizationState.ModuleInactiveB2B ;
						return false ;
					}
					if ( !userEnabledB2B )
					{
						AuthorizationStatus = AuthorizationState.UserNotEnabledB2B ;
						return false ;
					}
					// The limit checked depends on the role: Cliente uses the customer limit,
					// Agente the agent limit, and any other role is denied.
					switch ( WebRole )
					{
						case WebRoleEnum.Cliente:
							if ( maxUsersB2BCli == 0 )
							{
								AuthorizationStatus = AuthorizationState.ModuleInactiveB2BCli ;
								return false ;
							}
							if ( curUserB2BCli > maxUsersB2BCli )
							{
								AuthorizationStatus = AuthorizationState.TooManyUsersB2BCli ;
								return false ;
							}
							break ;
						case WebRoleEnum.Agente:
							if ( maxUsersB2BAge == 0 )
							{
								AuthorizationStatus = AuthorizationState.ModuleInactiveB2BAge ;
								return false ;
							}
							if ( curUserB2BAge > maxUsersB2BAge )
							{
								AuthorizationStatus = AuthorizationState.TooManyUsersB2BAge ;
								return false ;
							}
							break ;
						default:
							AuthorizationStatus = AuthorizationState.WebRoleNotValid ;
							return false ;
					}
					justAuthorizedB2B = 1 ;
				}
			}
			return true ;
		}

		/// <summary>
		/// Maps AuthorizationStatus to Italian text. The TooManyUsers cases add the user, the
		/// licensed maximum and the user's rank.
		/// </summary>
		public string AuthorizationErrorMessage()
		{
			string m ;
			switch ( AuthorizationStatus )
			{
				case AuthorizationState.Ok:
					m = "Autorizzazione OK" ;
					break ;
				case AuthorizationState.NotAuthorized:
					m = "Autorizzazione negata" ;
					break ;
				case AuthorizationState.ModuleInactiveB2B:
					m = "Modulo B2B non attivato" ;
					break ;
				case AuthorizationState.ModuleInactiveB2BCli:
					m = "Modulo B2BCli non attivato" ;
					break ;
				case AuthorizationState.ModuleInactiveB2BAge:
					m = "Modulo B2BAge non attivato" ;
					break ;
				case AuthorizationState.ModuleInactiveBI:
					m = "Modulo BI non attivato" ;
					break ;
				case AuthorizationState.ModuleInactiveDW:
					m = "Modulo DataAnalyzer non attivato" ;
					break ;
				case AuthorizationState.TooManyUsersB2BCli:
					// For example, a maximum of 2 and a current number of 3 both appear in the
					// message.
					m = "Limite massimo utenti B2BCli raggiunto" + " (Utente {0}, Max Utenti Licenziati {1}, Nr Utente Corrente {2})".Merge( NomeCognome, maxUsersB2BCli, curUserB2BCli ) ;
					break ;
				case AuthorizationState.TooManyUsersB2BAge:
					m = "Limite massimo utenti B2BAge raggiunto" + " (Utente {0}, Max Utenti Licenziati {1}, Nr Utente Corrente {2})".Merge( NomeCognome, maxUsersB2BAge, curUserB2BAge ) ;
					break ;
				case AuthorizationState.TooManyUsersBI:
					m = "Limite massimo utenti BI raggiunto" + " (Utente {0}, Max Utenti Licenziati {1}, Nr Utente Corrente {2})".Merge( NomeCognome, maxUsersBI, curUserBI ) ;
					break ;
				case AuthorizationState.UserNotEnabledB2B:
					m = "Accesso B2B" + " non configurato negli Operatori per l'utente corrente ({0}).".Merge( UserName ) ;
					break ;
				case AuthorizationState.UserNotEnabledBI:
					m = "Accesso BI" + " non configurato negli Operatori per l'utente corrente ({0}).".Merge( UserName ) ;
					break ;
				case AuthorizationState.WebRoleNotValid:
					m = "Ruolo non valido ({0}) per l'utente corrente ({1}).".Merge( WebRole, UserName ) ;
					break ;
				case AuthorizationState.OnlyInDranotraCntx:
					m = "Funzionalita' disponibile solo per la fruizione da DranotraEvolution" ;
					break ;
				default:
					m = "Autorizzazione fallita (motivo non noto)" ;
					break ;
			}
			return ( "Codice di errore: {0}<br />Messaggio di errore: {1}".Merge( AuthorizationStatus, m ) ) ;
		}
	}

	/// <summary>
	/// Each value is looked up as a request header, then as a form field, then as a query-string
	/// key. The last two use a "~" prefix, so "x-dranotra-method" becomes "~x-dranotra-method". The first
	/// non-null value wins.
	/// </summary>
	public static class HeaderUtils
	{
		/// <summary>
		/// Returns true when any source has the key, even with an empty value.
		/// </summary>
		static bool hasDranotraGenericHeader( System.Web.HttpContext context, string headerName, out String headerValue )
		{
			headerValue = context.Request.Headers[headerName] ;
			if ( headerValue == null )
				headerValue = context.Request.Form   ["~"+headerName] ;
			if ( headerValue == null )
				headerValue = context.Request.QueryString["~"+headerName] ;
			return ( headerValue != null ) ;
		}
		/// <summary>
		/// True only when the value found equals "yes", ignoring case. For example, "YES" gives
		/// true, while "no" or an empty value gives false.
		/// </summary>
		static bool hasDranotraGenericHeader( System.Web.HttpContext context, string headerName )
		{
			string headerValue ;
			if ( hasDranotraGenericHeader( context, headerName, out headerValue ) )
				if ( string.Compare( headerValue, "yes", true ) != 0 )
					headerValue = null ;
			return ( headerValue != null ) ;
		}
		public static bool hasJrpcMethodHeader( System.Web.HttpContext context, out String dranotraWebMethod )
			{ return hasDranotraGenericHeader( context, "x-dranotra-method", out dranotraWebMethod ) ; }
		public static bool hasJrpcSenderHeader( System.Web.HttpContext context, out String dranotraJrpcSender )
			{ return hasDranotraGenericHeader( context, "x-dranotra-sender", out dranotraJrpcSender ) ; }
		/// <summary>
		/// The method name is read and then discarded. Only whether the header is present matters.
		/// </summary>
		public static bool isJrpcCall( System.Web.HttpContext context )
		{
			string functionName ;
			return hasJrpcMethodHeader( context, out functionName ) ;
		}
		
		public static bool hasDranotraLogonHeader( System.Web.HttpContext context, out String logonGuid )
			{ return hasDranotraGenericHeader( context, "x-dranotra-logon", out logonGuid ) ; }

		/// <summary>
		/// The logoff value counts only when it is "yes", while the logon value above is returned
		/// as given.
		/// </summary>
		public static bool hasLogoffHeader( System.Web.HttpContext context )
			{ return hasDranotraGenericHeader( context, "x-dranotra-logoff" ) ; }
	}
}
