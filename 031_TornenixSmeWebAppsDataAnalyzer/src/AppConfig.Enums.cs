/*
 * Option enums for the settings page, which lists each member by its Description text and stores
 * its integer value. OwcFlagsEnum is a bit field whose members can be combined, while TempModeEnum
 * and the DataView enums each take a single value.
 */
namespace Tornenix.Sme.Web.Apps.DataAnalyzer
  {
  using System;
  using System.ComponentModel;


  [Flags]
  public enum OwcFlagsEnum
    {
    [Description("Forza la modalità non-ActiveX su IE")]
    DontUseActiveX = 1 << 0,

    [Description("Forza rendering html x le Pivot (non-ActiveX)")]
    RenderPivotAsHtml = 1 << 1,
    }


  public enum TempModeEnum
    {
    [Description("File temporanei")]
    TempFolder, // = 0

    [Description("Oggetto Session (readonly)")]
    ReadOnlySession, // = 1

    [Description("Oggetto Session")]
    Session, // = 2

    [Description("Oggetto Cache")]
    Cache,   // = 3
    }
  }

namespace Tornenix.Sme.Web.Apps.DataAnalyzer.DataView
  {

  public enum OwcDatasourceType
    {
    Undef,
    Query,
    OWC,
    }

  public enum OwcObjType
    {
    Undef,
    PivotTable,
    SpreadSheet,
    ChartSpace,
    }

  }
