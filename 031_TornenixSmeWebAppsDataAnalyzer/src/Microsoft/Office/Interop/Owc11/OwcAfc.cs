/*
 * COM interop interfaces for the Owc11 pivot control. Each Guid and DispId identify the COM
 * interface or member they stand for, so they must match the component's own. A caller reaches a
 * field's formatting through a chain: IPivotControl.ActiveData, PivotData.RowAxis,
 * PivotResultRowAxis.SourceRowAxis, PivotGroupAxis.FieldSets, an indexed PivotFieldSet, its
 * Fields, then an indexed PivotField. Strings are marshalled as BSTRs and object members as COM
 * interfaces.
 */
namespace Microsoft.Office.Interop.Owc11
  {
  using System.Runtime.InteropServices;


  /// <summary>
  /// ComImport together with TypeIdentifier marks these as embedded interop types, matched to the
  /// real COM type by Guid for type equivalence.
  /// </summary>
  [ComImport]
  [TypeIdentifier]
  [Guid("E759580F-3F1C-46D1-A2AB-6DCF017B68EF")]
  public interface IPivotControl
    {
    PivotData ActiveData {[return: MarshalAs(UnmanagedType.Interface)][DispId(6048)] get; }

    msdatasrc.DataSource DataSource
      {
      [return: MarshalAs(UnmanagedType.Interface)] [DispId(6037)] get;
      [param: In] [param: MarshalAs(UnmanagedType.Interface)] [DispId(6037)] set;
      }

    string XMLData
      {
      [return: MarshalAs(UnmanagedType.BStr)] [DispId(6002)] get;
      [param: In] [param: MarshalAs(UnmanagedType.BStr)] [DispId(6002)] set;
      }

    /// <summary>
    /// If the caller omits the arguments, the picture is written to pivot.gif in gif format at 1024
    /// by 1024.
    /// </summary>
    [DispId(1610743859)]
    void ExportPicture([In][MarshalAs(UnmanagedType.BStr)] string Filename = "pivot.gif", [In][MarshalAs(UnmanagedType.BStr)] string FilterName = "gif", [In] int Width = 1024, [In] int Height = 1024);
    /// <summary>
    /// HTMLData has only a getter, unlike XMLData, which can also be set.
    /// </summary>
    string HTMLData { [return: MarshalAs(UnmanagedType.BStr)][DispId(1610743909)] get; }
    }


  [ComImport]
  [TypeIdentifier]
  [Guid("1FA46D87-6F7B-4368-A452-E0392E50EEE1")]
  public interface PivotData
    {
    PivotResultRowAxis RowAxis {[return: MarshalAs(UnmanagedType.Interface)][DispId(1610743809)] get; }
    }


  [TypeIdentifier]
  [Guid("B5F35B0D-867F-4622-9B99-AD47415F6D18")]
  [ComImport]
  public interface PivotFieldSet
    {
    PivotFields Fields {[return: MarshalAs(UnmanagedType.Interface)][DispId(1610743812)] get; }
    }

  [ComImport]
  [TypeIdentifier]
  [Guid("63A400F3-C50D-4E77-9723-2D094EFC6A22")]
  public interface PivotFieldSets: System.Collections.IEnumerable
    {
    /// <summary>
    /// Index is marshalled as a VARIANT, so a boxed number or string is passed on for the COM
    /// collection to interpret.
    /// </summary>
    [DispId(0)]
    PivotFieldSet this[[In][MarshalAs(UnmanagedType.Struct)] object Index] {[return: MarshalAs(UnmanagedType.Interface)][DispId(0)] get; }
    int Count                                                              {[DispId(1610743809)]                                  get; }
    }

  [ComImport]
  [Guid("615DF50C-5670-4032-878C-2D178830164A")]
  [TypeIdentifier]
  public interface PivotFields: System.Collections.IEnumerable
    {
    [DispId(0)]
    PivotField this[[In][MarshalAs(UnmanagedType.Struct)] object Index] {[return: MarshalAs(UnmanagedType.Interface)][DispId(0)] get; }
    }


  [ComImport]
  [TypeIdentifier]
  [Guid("32B6E7D8-B6BB-4C41-BABA-42CCE5777274")]
  public interface PivotField
    {
    int  GroupedWidth   { [DispId(1610743816)] get; [DispId(1610743816)][param: In] set; }

    string NumberFormat
      {
      [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743838)] get;
      [param: In] [param: MarshalAs(UnmanagedType.BStr)] [DispId(1610743838)] set;
      }

    bool GroupedAutoFit { [DispId(1610743854)] get; [DispId(1610743854)][param: In] set; }

    bool IsHyperlink { [DispId(1610743863)] get; [DispId(1610743863)][param: In] set; }
    }



  [ComImport]
  [Guid("773F0129-FD36-4D7A-8C24-93E9CE3426B8")]
  [TypeIdentifier]
  public interface PivotGroupAxis: PivotAxis
    {
    PivotFieldSets FieldSets {[return: MarshalAs(UnmanagedType.Interface)][DispId(1610743809)] get; }
    }


  [ComImport]
  [Guid("ECDC80DB-2C73-4590-8992-BD0E70C91D6C")]
  [TypeIdentifier]
  public interface PivotResultRowAxis: PivotResultGroupAxis, PivotResultAxis
    {
    PivotGroupAxis SourceRowAxis {[return: MarshalAs(UnmanagedType.Interface)][DispId(1610874880)] get; }
    }
  }
