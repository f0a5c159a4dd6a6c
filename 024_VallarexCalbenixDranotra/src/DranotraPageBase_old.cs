/*
 * Gives Web Forms pages the session user's three company databases, and streams an image read from
 * a database row as the whole response. It also emits client-side JavaScript wrappers for public
 * instance methods marked with jrpcMethodAttribute, and searches the control tree. ADB, ADW and
 * PDB read the user from Session[DranotraSessName.User] on every access, not from the User
 * property. TransmitImage and TransmitImageEx both go through GetImageEx and then write the bytes.
 * The URL helpers first rewrite "^/" paths through PageUtils_old.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.UI;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;

namespace Vallarex.Calbenix.Dranotra
{
  /// <summary>
  /// Page base that exposes the session user's company databases; a user object must be stored
  /// under DranotraSessName.User first, or these getters fail.
  /// </summary>
  public abstract class DranotraPageBase_old : Page
  {
    /// <summary>
    /// The cast runs on each access, and the database object comes from the session user's own
    /// getter, which creates it once and then reuses it.
    /// </summary>
    public DranotraAdbDB_old ADB
    {
      get { return ((DranotraUserBase_old)Session[DranotraSessName.User]).ADB; }
    }

    public DranotraAdwDB_old ADW
    {
      get { return ((DranotraUserBase_old)Session[DranotraSessName.User]).ADW; }
    }

    public DranotraPdbDB_old PDB
    {
      get { return ((DranotraUserBase_old)Session[DranotraSessName.User]).PDB; }
    }

    /// <summary>
    /// This auto-property is separate from the session entry that ADB, ADW and PDB read, so setting
    /// it does not change which user those getters use.
    /// </summary>
    public DranotraUserBase_old User
    {
      get;
      internal set;
    }


    protected override void OnLoad(EventArgs e)
    {
      // The final true asks ClientScriptManager to wrap the block in script tags, and a second
      // registration with the same type and key "jrpcSupport" is ignored.
      ClientScript.RegisterClientScriptBlock(GetType(), "jrpcSupport", JrpcClientScript(), true);
      base.OnLoad(e);
    }


    /// <summary>
    /// Only the first row is read: column 0 gives the bytes and column 1 the MIME type. With no row
    /// the result is an empty array typed "image/jpeg". The reader is disposed before the tuple is
    /// returned.
    /// </summary>
    protected Tuple<byte[], string> GetImageEx(string queryText, params SqlParameter[] sqlParms)
    {
      string mimeTypeStr = "image/jpeg";
      byte[] bResult = new byte[0];

      using (SqlDataReader dataReader = ADB.ExecuteReader(queryText, sqlParms))
      {
        if (dataReader.Read())
        {
          bResult = dataReader.GetSqlBytes(0).Value;
          mimeTypeStr = dataReader.GetString(1);
        }
      }
      return new Tuple<byte[], string>(bResult, mimeTypeStr);
    }

    protected void TransmitImage(string imgFullPath)
    {
      string mimeTypeStr = "image/jpeg";
      byte[] bResult = new byte[0];

      // A null path skips the query entirely, so the response is an empty body typed image/jpeg.
      if (imgFullPath != null)
      {
        var tup = GetImageEx("Select Content, MimeType From ImageExAll Where FullPath = @FullPath", imgFullPath.ToSqlParameter("FullPath"));
        mimeTypeStr = tup.Item2;
        bResult = tup.Item1;
      }

      // Clearing drops anything already buffered, so the body holds only the image bytes before
      // DranotraResponse_old.End is called.
      Response.Clear();
      Response.Buffer = true;
      Response.ContentType = mimeTypeStr;
      Response.BinaryWrite(bResult);
      DranotraResponse_old.End();
    }

    /// <summary>
    /// The caller's query must select the content first and the MIME type second, because
    /// GetImageEx reads the columns by position.
    /// </summary>
    protected void TransmitImageEx(string queryText, params SqlParameter[] sqlParms)
    {
      var tup = GetImageEx(queryText, sqlParms);
      string mimeTypeStr = tup.Item2;
      byte[] bResult = tup.Item1;

      Response.Clear();
      Response.Buffer = true;
      Response.ContentType = mimeTypeStr;
      Response.BinaryWrite(bResult);
      DranotraResponse_old.End();
    }

    /// <summary>
    /// These use new, not override, so only calls made through a DranotraPageBase_old reference get
    /// the "^/" rewriting; calls through a plain Page reference use the base behaviour.
    /// </summary>
    public new string ResolveUrl(string relativeUrl) { return base.ResolveUrl(PageUtils_old.ResolveDranotraAppRelativeUrl(relativeUrl)); }

    public new string ResolveClientUrl(string relativeUrl) { return base.ResolveClientUrl(PageUtils_old.ResolveDranotraAppRelativeUrl(relativeUrl)); }

    public new string MapPath(string virtualPath) { return base.MapPath(PageUtils_old.ResolveDranotraAppRelativeUrl(virtualPath)); }


    /// <summary>
    /// Each method yields a type comment and a sync/async function pair. For Save(int id, string
    /// name), sbPars1 is ", id, name". The output is then function Save (id, name  ) calling
    /// jrpcJSON('Save', id, name), plus function SaveAsync (id, name, success, error).
    /// </summary>
    public string JrpcClientScript()
    {
      StringBuilder sb = new StringBuilder();

      MethodInfo[] metInfArr = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance);
      foreach (MethodInfo methodInfo in metInfArr)
      {
        object[] attrArr = methodInfo.GetCustomAttributes(typeof(jrpcMethodAttribute), true);
        if (attrArr.Length > 0 && !((jrpcMethodAttribute)attrArr[0]).WithSender)
        {
          StringBuilder sbPars1 = new StringBuilder();
          StringBuilder sbPars2 = new StringBuilder();

          ParameterInfo[] parInfArr = methodInfo.GetParameters();
          foreach (ParameterInfo parInf in parInfArr)
          {
            sbPars1.AppendFormat(", {0}", parInf.Name);
            sbPars2.AppendFormat(", {0}: {1}", parInf.Name, parInf.ParameterType);
          }

          // ToString(2) drops the leading ", " for the parameter list. strCmdName keeps it, so the
          // arguments follow the quoted method name directly.
          string strPars = sbPars1.Length > 0 ? sbPars1.ToString(2) : string.Empty;
          string strParsWithType = sbPars2.Length > 0 ? sbPars2.ToString(2) : string.Empty;
          string strCmdName = sbPars1.ToString();

          // receives: {1}  -- returns: {0}
          sb.AppendFormat("\n\t\t// receives: {1} -- returns: {0} ", strParsWithType, methodInfo.ReturnType);
          // With no parameters the padding and the ", " separator are omitted, so SaveAsync's list
          // starts straight with success.
          sb.AppendFormat("\n\t\tfunction {0}      ({1}              ) {{ return $.Dranotra.jrpcJSON     ('{0}'{2}); }}", methodInfo.Name, strPars + (strPars.IsNullOrWhiteSpace() ? "" : "  "), strCmdName);
          sb.AppendFormat("\n\t\tfunction {0}Async ({1}success, error) {{ return $.Dranotra.jrpcAsyncJSON('{0}'{2}, success, error); }}\n", methodInfo.Name, strPars + (strPars.IsNullOrWhiteSpace() ? "" : ", "), strCmdName);
        }
      }

      return sb.ToString();
    }


    public List<Control> FindControls(Func<Control, bool> testFun)
    {
      return FindControls(testFun, false, this);
    }

    public List<Control> FindControls(Func<Control, bool> testFun, bool childrenFirst)
    {
      return FindControls(testFun, childrenFirst, this);
    }

    public List<Control> FindControls(Func<Control, bool> testFun, bool childrenFirst, Control startFrom)
    {
      List<Control> ctrlList = new List<Control>();
      findControls(startFrom, ctrlList, testFun, childrenFirst);
      return ctrlList;
    }

    /// <summary>
    /// Every control is tested, including startFrom itself. childrenFirst false adds a parent
    /// before its descendants (pre-order), and true adds it after them (post-order).
    /// </summary>
    private static void findControls(Control ctrlCnt, List<Control> ctrlList, Func<Control, bool> testFun, bool childrenFirst)
    {
      if (!childrenFirst && testFun(ctrlCnt)) ctrlList.Add(ctrlCnt);
      foreach (Control childCtrl in ctrlCnt.Controls)
        findControls(childCtrl, ctrlList, testFun, childrenFirst);
      if (childrenFirst && testFun(ctrlCnt)) ctrlList.Add(ctrlCnt);
    }
  }
}
