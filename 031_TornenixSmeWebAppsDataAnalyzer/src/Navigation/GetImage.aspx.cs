/*
 * Serves an image named by the Name query value. The name gets the /cruscotto/ prefix unless a
 * segment split on '/' or '\' is "..", once trimmed; in that case, or when Name is absent,
 * TransmitImage receives null.
 */
namespace Tornenix.Sme.Web.Apps.DataAnalyzer.Navigation
  {
  using Tornenix.Sme.Core.Extensions;
  using System;
  using System.Linq;
  using System.Web.UI;
  using Tornenix.Sme.Web.Http;


  public class GetImage: BaseForm
    {

    protected void Page_Load(object sender, EventArgs e)
      {
      var nameParam = this.Request.QueryString.GetString("Name");
      string imageName = nameParam;

      if (nameParam != null)
        imageName = HasParentSegment(nameParam) ? null : "/cruscotto/" + nameParam;

      this.TransmitImage(imageName);
      }

    private static bool HasParentSegment(string name)
      {
      return name.Split('/', '\\').Any(segment => segment.Trim() == "..");
      }
    }
  }
