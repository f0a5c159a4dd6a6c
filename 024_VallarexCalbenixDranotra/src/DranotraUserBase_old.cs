/*
 * Holds per-user state, built from a connection string whose catalog names a company as ADB_ or
 * ADW_ plus the company name. From it the constructor derives the company name and three
 * connection strings for the ADB_, ADW_ and PDB_ catalogs. The database objects are not serialized
 * and are created lazily. Each is wired to a first-access handler that calls an overridable hook.
 * Optional XML extra info fills ExtraInfo and stores the screen size in session. The
 * authentication and authorization members default to accepting, and CloseDBConn closes only the
 * databases already created.
 */
using System;
using System.Web;
using System.Xml.Linq;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Data.SqlClient;
using Tornenix.Extensions;

namespace Vallarex.Calbenix.Dranotra
{
  [Serializable]
  public abstract class DranotraUserBase_old
  {
    /// <summary>
    /// These strings are serialized with the user, while the database fields below are not, so
    /// after deserialization the getters rebuild the objects from these strings.
    /// </summary>
    private readonly string adbCnStr;
    private readonly string adwCnStr;
    private readonly string pdbCnStr;

    [NonSerialized] private DranotraAdbDB_old adb;
    [NonSerialized] private DranotraAdwDB_old adw;
    [NonSerialized] private DranotraPdbDB_old pdb;


    public string SessionID;
    public string IP;

    public string UserName { get; set; }

    public string UserPswd { get; set; }

    public string Ditta { get; private set; }

    public string DittaADB { get { return "ADB_" + Ditta; } }

    public string DittaADW { get { return "ADW_" + Ditta; } }

    public string DittaPDB { get { return "PDB_" + Ditta; } }

    /// <summary>
    /// For UserName "Op1" and Ditta "X01" this gives "op1@x01".
    /// </summary>
    public string UserRS { get { return (UserName + "@" + Ditta).ToLower(); } }

    public int IdOperatore;

    /// <summary>
    /// The object is created and its ConnectionFirstAccess handler subscribed only when the field
    /// is null, so repeated reads reuse one instance and one subscription.
    /// </summary>
    public DranotraAdbDB_old ADB
    {
      get
      {
        if (adb == null)
        {
          adb = new DranotraAdbDB_old(adbCnStr);
          adb.ConnectionFirstAccess += adbConnectionFirstAccess;
        }
        return adb;
      }
    }

    public DranotraAdwDB_old ADW
    {
      get
      {
        if (adw == null)
        {
          adw = new DranotraAdwDB_old(adwCnStr);
          adw.ConnectionFirstAccess += adwConnectionFirstAccess;
        }
        return adw;
      }
    }

    public DranotraPdbDB_old PDB
    {
      get
      {
        if (pdb == null)
        {
          pdb = new DranotraPdbDB_old(pdbCnStr);
          pdb.ConnectionFirstAccess += pdbConnectionFirstAccess;
        }
        return pdb;
      }
    }

    public UserExtraInfo_old ExtraInfo;

    public bool HostedByDranotra { get { return ExtraInfo != null; } }

    /// <summary>
    /// Without extra info, ExtraInfo stays null and HostedByDranotra is false.
    /// </summary>
    protected DranotraUserBase_old(HttpApplication httpApplication, string connStr) :
      this(httpApplication, connStr, 0, null)
    {
    }

    protected DranotraUserBase_old(HttpApplication httpApplication, string connStr, int idOperatore, string extraInfo)
    {
      // All three derived connection strings come from this builder, so they all carry
      // MultipleActiveResultSets and PersistSecurityInfo.
      SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(connStr) { MultipleActiveResultSets = true, PersistSecurityInfo = true };
      // The pattern is matched case-insensitively and needs at least one character after the
      // underscore, so a catalog of just "ADB_" is rejected.
      if (!System.Text.RegularExpressions.Regex.IsMatch(csb.InitialCatalog, "AD[BW]_.+", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
        throw new Exception("Nome DB non corretto: deve essere un nome ditta di Dranotra ed iniziare con ADB_ o ADW_");

      // This needs a live session on the application's context at construction time.
      SessionID = httpApplication.Context.Session.SessionID;
      IP = httpApplication.Request.UserHostAddress;
      // Substring(4) removes the four-character prefix: "ADW_X01" gives Ditta "X01", then DittaPDB
      // "PDB_X01".
      Ditta = csb.InitialCatalog.Substring(4);
      IdOperatore = idOperatore;

      // The builder is reused, so each assignment changes only the catalog and the other settings
      // stay shared.
      csb.InitialCatalog = DittaADB; adbCnStr = csb.ConnectionString;
      csb.InitialCatalog = DittaADW; adwCnStr = csb.ConnectionString;
      csb.InitialCatalog = DittaPDB; pdbCnStr = csb.ConnectionString;

      /* ----------------  Legge Informazioni Extra se l'applicazione è gestita da DRANOTRA Server */
      if (extraInfo != null)
      {
        XElement userExtraInfo = XElement.Load(new StringReader(extraInfo));
        // A value int.Parse or byte.Parse cannot read throws out of the constructor, so no user
        // object is produced.
        int gx = int.Parse(userExtraInfo.AttributeValueOrDefault("ScreenXRes"));
        int gy = int.Parse(userExtraInfo.AttributeValueOrDefault("ScreenYRes"));

        httpApplication.Context.Session[DranotraSessName.ScreenRes] = new Size(gx, gy);

        ExtraInfo = new UserExtraInfo_old()
        {
          Account = userExtraInfo.AttributeValueOrDefault("Account"),
          Computer = userExtraInfo.AttributeValueOrDefault("Computer"),
          Domain = userExtraInfo.AttributeValueOrDefault("Domain"),
          OSVersionMajor = byte.Parse(userExtraInfo.AttributeValueOrDefault("OSVersionMajor")),
          OSVersionMinor = byte.Parse(userExtraInfo.AttributeValueOrDefault("OSVersionMinor")),
          OSPlatform = byte.Parse(userExtraInfo.AttributeValueOrDefault("OSPlatform")),
          Groups = userExtraInfo.Elements("Group")
                                .Select(el => new { el, domain = el.AttributeValueOrDefault("Domain", "?") })
                                .Select(c => new { c, groupN = c.el.AttributeValueOrDefault("Group", "?") })
                                .Select(c => c.c.domain + "\\" + c.groupN)
                                .ToList()
        };
      }
    }

    /// <summary>
    /// These defaults accept every user; derived classes override them to restrict access.
    /// </summary>
    public virtual bool IsAuthenticated() { return true; }

    public virtual AuthenticationType AuthenticationMode() { return AuthenticationType.None; }

    public virtual string AuthenticationErrorMessage() { return ""; }

    public virtual bool IsAuthorized(HttpApplication httpApplication) { return true; }

    public virtual string AuthorizationErrorMessage() { return ""; }

    public virtual bool Authenticate(bool isTrusted, bool isSameNetwork, string user, string pswd) { return true; }


    private void adbConnectionFirstAccess(object sender)
    {
      OnADBFirstAccess();
    }

    private void adwConnectionFirstAccess(object sender)
    {
      OnADWFirstAccess();
    }

    private void pdbConnectionFirstAccess(object sender)
    {
      OnPDBFirstAccess();
    }

    protected virtual void OnADBFirstAccess()
    {
      // ADB's hook only sets AutoOpenConnection, whereas the ADW and PDB hooks open the connection
      // at once.
      adb.AutoOpenConnection = true;
    }

    protected virtual void OnADWFirstAccess()
    {
      adw.Connection.OpenIfClosed();
    }

    protected virtual void OnPDBFirstAccess()
    {
      pdb.Connection.OpenIfClosed();
    }

    /// <summary>
    /// The fields are not cleared, so a later access reuses the same closed database objects
    /// instead of creating new ones.
    /// </summary>
    public virtual void CloseDBConn()
    {
      if (adb != null) adb.Close();
      if (adw != null) adw.Close();
      if (pdb != null) pdb.Close();
    }
  }
}
