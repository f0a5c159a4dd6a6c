namespace Tornenix.Sme.Web.Apps.DataAnalyzer.DataView
{
  using System;
  using System.Globalization;
  using Tornenix.Sme.Core.DevSupport;

  /// <summary>
  /// Base of the data view page's text templates (ShowPage_NoActiveX_Epilogo, ShowPage_ActiveX_Epilogo): the text they
  /// write, with its stack of indents, and their values written in the invariant culture.
  /// </summary>
  public class ShowPage_NoActiveX_EpilogoBase : CodeWriter
  {
    public ShowPage_NoActiveX_EpilogoBase() : base(null)
    {
    }

    protected CodeWriter GenerationEnvironment { get { return this; } }

    protected ToStringInstanceHelper ToStringHelper { get; } = new ToStringInstanceHelper();

    public class ToStringInstanceHelper
    {
      public string ToStringWithCulture(object objectToConvert)
      {
        return Convert.ToString(objectToConvert, CultureInfo.InvariantCulture);
      }
    }
  }
}
