/*
 * Holds three groups of static helpers. Utils_old reads appSettings-style XML files of add
 * elements with key and value attributes. PageUtils_old rewrites "^/" URLs against the first
 * segment of the current path. License_old loads one license row from a stored procedure into a
 * static dictionary, then serves module lookups and evaluates boolean license expressions, caching
 * each result. Inizialize must succeed before Module or Evaluate, which otherwise throw.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Linq;
using System.Linq;
using Tornenix.ExpressionEval;
using Tornenix.Extensions;
using System.Data.SqlClient;

namespace Vallarex.Calbenix.Dranotra
{
  // ----------------------------------------------------------------------------------------------

  public class Utils_old
  {
    // ------ App Config (come metodi statici perchè  voglio che siano indipendenti dalle ditte) --------------------------------------------

    internal static XElement AppConfigLoadFile(string cfgFile)
    {
      // A missing file yields an empty root, so every lookup falls back to its default.
      if (!File.Exists(cfgFile))
        return XElement.Parse("<appSettings></appSettings>");

      return XElement.Load(cfgFile);
    }

    public static NameValueCollection AppConfigLoad(string cfgFile)
    {
      XElement configXml = AppConfigLoadFile(cfgFile);
      NameValueCollection configCol = new NameValueCollection();

      //  --- Qui dentro  vengono create delle insiemi di valori anonimi per avere uno è unico punto dove viene risolto il recupero di Attributi 
      //      di elementi XML evitando errori (se manca l'attributo) e qui dentro posso fare qualunque elaborazione stile problema della barra
      //      finale di default.

      var configList = from el in configXml.Elements("add")
                       let elKey = el.AttributeValueOrDefault("key")
                       let elVal = el.AttributeValueOrDefault("value")
                       select new { elKey, elVal };

      // NameValueCollection.Add appends rather than replaces, so a repeated key reads back as its
      // values joined with commas.
      foreach (var v in configList)
        configCol.Add(v.elKey, v.elVal);

      return configCol;
    }

    public static string AppConfigGetValue(string cfgFile, string key, string defValue)
    {
      XElement configXml = AppConfigLoadFile(cfgFile);

      // Each call reloads the file. Keys match case-insensitively, and the first matching element
      // wins.
      var el = (from e in configXml.Elements("add")
                where string.Compare(e.AttributeValueOrDefault("key"), key, true) == 0
                select e).FirstOrDefault();

      if (el != null)
        return el.AttributeValueOrDefault("value", defValue);

      return defValue;
    }

    public static string AppConfigGetValue(string cfgFile, string key)
    {
      return AppConfigGetValue(cfgFile, key, null);
    }

    /// <summary>
    /// "12" returns 12, while a missing key or text such as "abc" returns defValue.
    /// </summary>
    public static int AppConfigGetValue(string cfgFile, string key, int defValue)
    {
      int tmp;
      string val = AppConfigGetValue(cfgFile, key);
      if (val != null && int.TryParse(val, out tmp))
        return tmp;

      return defValue;
    }

    public static bool AppConfigGetValue(string cfgFile, string key, bool defValue)
    {
      bool tmp;
      string val = AppConfigGetValue(cfgFile, key);
      // bool.TryParse accepts only "true" or "false" in any case, so values like "1" or "yes"
      // return defValue.
      if (val != null && bool.TryParse(val, out tmp))
        return tmp;

      return defValue;
    }
  }

  // --------------------------------------------------------------------------------------------

  public class PageUtils_old
  {
    static Page checkHandlerIsPage()
    {
      Page page = HttpContext.Current.Handler as Page;
      if (page == null)
        throw new Exception("PageUtils static methods requires HttpContext.Current.Handler is System.Web.UI.Page");

      return page;
    }

    public static DranotraPageBase_old GetDranotraPageFromHandler()
    {
      DranotraPageBase_old page = HttpContext.Current.Handler as DranotraPageBase_old;
      if (page == null)
        throw new Exception("GetDranotraPageFromHandler static methods requires HttpContext.Current.Handler is DranotraPageBase");

      return page;
    }

    /// <summary>
    /// With current path "~/mod1/sub/page.aspx" and input "^/img/a.png": Substring(1) gives
    /// "/img/a.png", and IndexOf("/", 2) finds the slash after "mod1". Left keeps "~/mod1", so the
    /// result is "~/mod1/img/a.png". Paths without "^/" are returned unchanged.
    /// </summary>
    internal static string ResolveDranotraAppRelativeUrl(string relativeUrl)
    {
      if (relativeUrl.StartsWith("^/"))
      {
        relativeUrl = relativeUrl.Substring(1);
        string t = HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath;
        t = t.Left(t.IndexOf("/", 2));
        relativeUrl = t + relativeUrl;
      }
      return relativeUrl;
    }

    public static string ResolveUrl(string relativeUrl)
    {
      Page page = checkHandlerIsPage();
      return page.ResolveUrl(ResolveDranotraAppRelativeUrl(relativeUrl));
    }

    public static string ResolveClientUrl(string relativeUrl)
    {
      Page page = checkHandlerIsPage();
      return page.ResolveClientUrl(ResolveDranotraAppRelativeUrl(relativeUrl));
    }

    /// <summary>
    /// Unlike ResolveUrl and ResolveClientUrl, this does not require the handler to be a Page.
    /// </summary>
    public static string MapPath(string virtualPath)
    {
      return HttpContext.Current.Request.MapPath(ResolveDranotraAppRelativeUrl(virtualPath));
    }
  }

  // --------------------------------------------------------------------------------------------

  public class License_old
  {
    /// <summary>
    /// Serves as the context object for expression evaluation. Initialize copies the license record
    /// into its own case-insensitive dictionary, named license, which rewritten expressions refer
    /// to.
    /// </summary>
    public class FunctionClassBase
    {
      protected Dictionary<string, object> license;

      internal void Initialize(Dictionary<string, object> licenseRec)
      {
        license = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (string k in licenseRec.Keys)
          license.Add(k, licenseRec[k]);
      }
    }

    /// <summary>
    /// This dictionary is also the lock object, and only Inizialize takes that lock.
    /// </summary>
    static Dictionary<string, object> licenseRec = new Dictionary<string, object>(100, StringComparer.OrdinalIgnoreCase);
    static bool initialized = false;
    static Dictionary<string, bool> exprsCache = null;
    static Regex rx1, rx2, rx3;
    static ExpressionEvaluator dynaEval = null;
    static FunctionClassBase funtClass = null;

    public static bool Initialized
    {
      get { return initialized; }
    }

    // -------- Init -------------------------------------------------

    public static bool Inizialize(SqlConnection cn)
    {
      // Returns true if an earlier call already loaded the license, and false when this call did
      // the loading.
      lock (licenseRec)
      {
        if (initialized) return true;

        string errMessagePrefix = "License error: non è stato possibile leggere la licenza d'uso\n";
        int ret = 0;
        SqlParameter retPar = ((object)ret).ToSqlParameter("@ret", ParameterDirection.InputOutput);
        using (SqlDataReader rs = cn.ExecuteReader("exec @ret = master..axp_Rsrvd6", retPar))
        {
          ret = retPar.GetInt32();

          // A nonzero return code aborts initialization, and 1243 gets its own message;
          // initialized stays false.
          if (ret != 0)
          {
            if (ret == 1243)
              errMessagePrefix += "[ Il server di licenza \"License Manager\" non è attivo o non risponde. ]";
            else
              errMessagePrefix += "[ Codice di errore {0}. ]".Merge(ret);

            throw new ApplicationException(errMessagePrefix);
          }

          if (!rs.Read())
            throw new ApplicationException(errMessagePrefix + "[ La lettura delle informazioni non ha tornato dati. ]");

          // Each column of the first row becomes one entry keyed by its column name.
          for (var i = 0; i < rs.FieldCount; i++)
            licenseRec.Add(rs.GetName(i), rs[i]);
        }

        initialized = true;
      }

      return false;
    }

    // --------------------------------------------------------------

    public static T Module<T>(string module)
    {
      exceptionIfNotInizialized();

      object obj;
      // Module names match case-insensitively; an unknown name or a value of another type throws
      // instead of returning a default.
      if (!licenseRec.TryGetValue(module, out obj))
        throw new ApplicationException("Il modulo {0} non esiste!".Merge(module));

      if (!(obj is T))
        throw new ApplicationException("Il modulo \"{0}\" non è un {1} bensì un {2}.".Merge(module, typeof(T), obj.GetType()));

      return (T)obj;
    }

    // --------------------------------------------------------------

    public static bool Evaluate(string licExpr)
    {
      exceptionIfNotInizialized();

      if (licExpr.IsNullOrEmpty(true))
        return true;

      if (exprsCache == null)
      {
        // Inizializzazioni
        exprsCache = new Dictionary<string, bool>(100, StringComparer.OrdinalIgnoreCase);
        rx1 = new Regex(@"\s{2,}");
        rx2 = new Regex(@"\.[a-zA-Z_][a-zA-Z_0-9]*");
        rx3 = new Regex(@"^license!LicF_[a-zA-Z_][a-zA-Z_0-9]*$");
      }

      // Runs of whitespace collapse and each ".name" becomes "license!LicF_name". So ".Mod1 &&
      // .Mod2" becomes "license!LicF_Mod1 && license!LicF_Mod2", and the cache is keyed on this
      // normalized text, ignoring case.
      licExpr = rx1.Replace(licExpr, " ");
      licExpr = rx2.Replace(licExpr, mtc => "license!LicF_" + mtc.Value.Substring(1));
      licExpr = licExpr.Trim();

      bool val;
      if (exprsCache.TryGetValue(licExpr, out val))
        return val;

      // se è di questa forma esplicita esegue un recupero veloce dalla cache
      if (rx3.IsMatch(licExpr))
      {
        val = Module<bool>(licExpr.Substring(8));
        exprsCache.Add(licExpr, val);
        return val;
      }

      // Devo Fare Valutazione
      if (dynaEval == null)
      {
        // The evaluator and context are created once, with a copy of the license record taken at
        // that moment.
        dynaEval = new ExpressionEvaluator(ExpressionLanguage.CSharp);
        funtClass = new FunctionClassBase(); funtClass.Initialize(licenseRec);
      }

      // The result is cached, so the same normalized expression is evaluated only once per
      // process.
      val = dynaEval.Evaluate<bool, FunctionClassBase>(licExpr, funtClass);
      exprsCache.Add(licExpr, val);
      return val;
    }

    // ------------------ Private Stuff ------------------------------------

    static void exceptionIfNotInizialized()
    {
      if (!initialized) throw new ApplicationException("Il metodo Dranotra.License.Inizialize(sqlConn) non è stato chiamato");
    }
  }
}
