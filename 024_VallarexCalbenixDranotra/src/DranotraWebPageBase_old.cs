/*
 * Razor WebPage base exposing the user's three databases through User, which must be set before
 * ADB, ADW or PDB are read.
 */
using System.Data.SqlClient;
using System.Web.WebPages;
using System.Web.UI;


namespace Vallarex.Calbenix.Dranotra
{
  public abstract class DranotraWebPageBase_old : WebPage
  {
    public DranotraAdbDB_old ADB
    {
      get { return User.ADB; }
    }

    public DranotraAdwDB_old ADW
    {
      get { return User.ADW; }
    }

    public DranotraPdbDB_old PDB
    {
      get { return User.PDB; }
    }

    public DranotraUserBase_old User
    {
      get;
      internal set;
    }
  }
}
