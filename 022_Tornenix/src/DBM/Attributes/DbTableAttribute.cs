using System;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Extensions;

namespace Tornenix.DBM.Attributes
{
  /// <summary>
  /// Table Attribute extension.
  /// </summary>
  /// <seealso cref="TableAttribute" />
  /// <seealso cref="Attribute" />
  [AttributeUsage(AttributeTargets.Class)]
  public sealed class DbTableAttribute : Attribute, IDbTableOrView
  /* ========================================================================== */
  {
    /// <summary> Nome della tabella (TableAttribute of System.Data.Linq is sealed). </summary>
    public string Name { get; set; }
    /// <summary> Descrizione del campo/tabella. </summary>
    public string Description { get; set; }
    public string PrimaryKeys { get; set; }   //   ex Obj.KeyCols
    private string[] primaryKeysAA;
    /// <summary>
    /// Parsed once and cached; PrimaryKeys must be set or the first read throws, unlike the view
    /// variant.
    /// </summary>
    public string[] PrimaryKeysAA => primaryKeysAA ?? (primaryKeysAA = PrimaryKeys.Split(',').Select(e => e.Trim()).ToArray());
    public bool IsView { get; set; }

    public bool IsEnum { get; set; }

    public string ExternalIn { get; set; }  // ex. Obj.ExternalIn    (tabella in DB esterno)

    public string ExternalTo { get; set; }  // ex. Obj.ExternalTo   (tabella in DB esterno)
    private Domain[] externalToAD;
    /// <summary>
    /// Each comma-separated item is parsed as a Domain; an unset ExternalTo gives an empty array.
    /// </summary>
    public Domain[] ExternalToAA => externalToAD ?? (externalToAD = ExternalTo?.Split(',').Select(d => d.ParseAsEnum<Domain>()).ToArray() ?? new Domain[] { });

    public string[] LocalizedColumns { get; set; }    // ex. Obj.Translations

    /// <summary>
    /// Any ExternalIn value, even empty, marks the table as external.
    /// </summary>
    public bool IsExternal => ExternalIn != null;

    public bool IsFake { get; set; }      // true if table with fake definition (A MANO!!! usata per Enum !!!).

  }


  /// <summary>
  /// Diverso da TableAttribute per i database che lo supportano.<br />
  /// vedere il commento da comprendere in DbTableAttribute
  /// </summary>
  /// <seealso cref="Attribute" />
  [AttributeUsage(AttributeTargets.Class)]
  public class DbTableTypeAttribute : Attribute
  /* ========================================================================== */
  {
    public string Name { get; set; }
  }


  /// <summary>
  /// View Attribute (mono PrimaryKey).
  /// </summary>
  /// <seealso cref="TableAttribute" />
  /// <seealso cref="Attribute" />
  [AttributeUsage(AttributeTargets.Class)]
  public class DbViewAttribute : Attribute, IDbTableOrView
  /* ========================================================================== */
  {
    /// <summary> Nome della vista (TableAttribute of System.Data.Linq is sealed). </summary>
    public string Name { get; set; }
    /// <summary> Descrizione del campo/tabella. </summary>
    public string Description { get; set; }
    public bool IsView => true; // ex. Obj.QueryInfo.ForView => true 
    public string PrimaryKeys { get; set; }
    private string[] primaryKeysAA;
    /// <summary>
    /// A view without PrimaryKeys yields an empty array instead of throwing.
    /// </summary>
    public string[] PrimaryKeysAA => primaryKeysAA ?? (primaryKeysAA = PrimaryKeys?.Split(',').Select(e => e.Trim()).ToArray() ?? new string[] { });
  }
}
