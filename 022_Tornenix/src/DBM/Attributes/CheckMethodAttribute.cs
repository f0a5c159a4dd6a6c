using System;
using System.Diagnostics;
using System.Linq;
using Tornenix.Extensions;

namespace Tornenix.DBM.Attributes
{
  /// <summary>
  /// CheckMethod Attribute: da applicare ai metodi di una <see cref="DbmEntity" /> che implementano i controlli di validazione.
  /// </summary>
  /// <example>
  /// Metodo decorato con <see cref="CheckMethodAttribute" /> C#:<code title="chkOROw_Code">
  /// [ CheckMethod( Name = "chkOROw_" + nameof(IdOrderRow_Override), Message = "Codice in conflitto con codici già esistenti",
  ///                ColumnsProp = nameof(IdOrderRow_Override), SourceCheckSQL = SourceCheckSQL.AllOrNoneIsNull )
  /// ]
  /// public bool chkOROw_IdOrderRow_Override()
  /// { ... }
  /// </code>
  /// Stesso metodo decorato con <see cref="CheckMethodAttribute" /> in Source Generator .ts T4 T4 Template:<code title="chkOROw_Template">
  /// [ CheckMethod( Name = "chkOROw_IdOrderRow_Override", Message = "Codice in conflitto con codici già esistenti",
  ///                Columns = "IdOrderRow_Override", SourceCheckSQL = SourceCheckSQL.AllOrNoneIsNull,
  ///                SourceTS = @"
  /// public chkOROw_IdOrderRow_Override() {
  ///   return chkRequired( { name: 'IdOrderRow_Override', label: 'Ordine di Riga RdO', placeholder: 'Cod. Dranotra' } )
  ///          || chkMaxLength( { name: 'IdOrderRow_Override', label: 'Ordine di Riga RdO', placeholder: 'Cod. Dranotra', maxLength: 50 } )
  ///          || chkIdOrderRow_Override();
  /// }" ) ]
  /// public bool chkOROw_IdOrderRow_Override()
  /// { ... }
  /// </code>
  /// </example>
  [AttributeUsage(AttributeTargets.Method)]
  [DebuggerDisplay("{" + nameof(Name) + "}")]
  public class CheckMethodAttribute : Attribute
  /* ========================================================================== */
  {
    /* ----------------------------- casistiche STANDARD: */
    public string Name { get; set; }
    /// <summary>
    /// SQL source of the check.
    /// </summary>
    public string SourceSQL { get; set; }
    /// <summary> Exp C# per CheckMethod ≡ Override solo sul check lato CS </summary>
    public string SourceCS { get; set; }
    public string SourceTS { get; set; }
    public string Message { get; set; }
    public string Columns { get; set; }
    private System.Collections.Generic.List<string> columnsAA;
    /// <summary>
    /// Parsed lazily and kept, so changing Columns after the first read has no effect; a null
    /// Columns is passed straight to SplitAndTrim.
    /// </summary>
    public System.Collections.Generic.List<string> ColumnsAA => columnsAA ?? (columnsAA = Columns.SplitAndTrim(',').ToList());
    /// <summary>
    /// True when the check spans two or more columns, e.g. "A, B" gives 2.
    /// </summary>
    public bool IsMultiColCheck => ColumnsAA.Count > 1;
  }
}
