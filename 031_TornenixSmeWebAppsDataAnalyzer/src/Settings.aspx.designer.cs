namespace Tornenix.Sme.Web.Apps.DataAnalyzer
  {

  public partial class Settings
    {
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.RadioButtonList ui_TempMode;
    protected global::System.Web.UI.WebControls.CheckBoxList ui_OwcFlags;
    protected global::System.Web.UI.WebControls.TextBox ui_OwcMaxImageHeight;
    protected global::System.Web.UI.WebControls.TextBox errorBox;
    protected global::System.Web.UI.WebControls.TextBox infoBox;
    protected global::System.Web.UI.WebControls.Button buttonSubmit;
    }
  }
