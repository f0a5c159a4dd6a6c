/*
 * Holds the data analyzer's application settings as one instance created on the first read of
 * Current and loaded from saved data at that point. The base class drives persistence through the
 * overrides here. FromDatabase reads three attributes from an XML element and keeps each field's
 * current value when its attribute is missing. ToDatabase writes the same three attributes, but
 * only for the shared scope. Nothing is read from or written to the application config collection.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Xml.Linq;

using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Configuration;

namespace Tornenix.Sme.Web.Apps.DataAnalyzer
{
  [Serializable]
  public class AppConfig : ConfigData
  {
    public static AppConfig Current
    {
      get
      {
        // Only the first read creates and loads the instance; later reads return that same object.
        if (current == null)
        {
          current = new AppConfig();
          current.loadSavedData();
        }
        return current;
      }
    }

    protected override Guid cfgDataGUID { get { return new Guid("7FBC4731-0367-4149-A86B-B1A79E27EEF0"); } }
    protected override string cfgDataTAG { get { return typeof(AppConfig).FullName; } }
    protected override void FromDatabase(bool perUser, XElement cfgData)
    {
      // The enums are stored as integers, so the stored numbers must keep matching the enum
      // members when they are cast back.
      TempMode = (TempModeEnum)cfgData.AttributeValueOrDefault("TempMode", (int)TempMode);
      OwcFlags = (OwcFlagsEnum)cfgData.AttributeValueOrDefault("OwcFlags", (int)OwcFlags);
      OwcMaxImageHeight = cfgData.AttributeValueOrDefault("OwcMaxImageHeight", OwcMaxImageHeight);
    }
    protected override XAttribute[] ToDatabase(bool perUser)
    {
      // The per-user scope stores no attributes, so these settings exist only at the shared level.
      if (perUser)
        return null;
      return new XAttribute[]
      {
          new XAttribute("TempMode", (int)TempMode),
          new XAttribute("OwcFlags", (int)OwcFlags),
          new XAttribute("OwcMaxImageHeight", OwcMaxImageHeight),
      };
    }
    protected override void FromAppConfig(NameValueCollection data)
    {
    }
    protected override NameValueCollection ToAppConfig()
    {
      return new NameValueCollection();
    }

    private static AppConfig current;
    public TempModeEnum TempMode = TempModes.Default;
    public OwcFlagsEnum OwcFlags;                                  // flags
    public const int OwcCacheTimeout = 30;
    public int OwcMaxImageHeight = 16000;                          // max vertical size for OWC
  }
}
