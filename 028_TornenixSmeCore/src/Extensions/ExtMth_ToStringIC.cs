#pragma warning disable 1591 // non documentazione

using System.Globalization;

namespace Tornenix.Sme.Core.Extensions {

  //
  // In particolare, anni fa mi irritò il fatto che ToString stampasse in maniera differente a seconda della current culture.
  // Io VOGLIO che ToString non sia sensibile alla cultura! I miei metodi giù di sotto fanno questa cosa
  //
  public static class ExtMth_ToStringIC {

    /// <summary>
    /// Always formats with the invariant culture, so 1.5 prints as "1.5" whatever the thread
    /// culture.
    /// </summary>
    public static string ToStringIC(this sbyte val) { return val.ToString(CultureInfo.InvariantCulture); }
    public static string ToStringIC(this byte val) { return val.ToString(CultureInfo.InvariantCulture); }

    public static string ToStringIC(this short val) { return val.ToString(CultureInfo.InvariantCulture); }
    public static string ToStringIC(this ushort val) { return val.ToString(CultureInfo.InvariantCulture); }

    public static string ToStringIC(this int val) { return val.ToString(CultureInfo.InvariantCulture); }
    public static string ToStringIC(this uint val) { return val.ToString(CultureInfo.InvariantCulture); }

    public static string ToStringIC(this long val) { return val.ToString(CultureInfo.InvariantCulture); }
    public static string ToStringIC(this ulong val) { return val.ToString(CultureInfo.InvariantCulture); }

    /// <summary>
    /// Default "G" format; a double may print in exponent notation, e.g. "1E+20".
    /// </summary>
    public static string ToStringIC(this float val) { return val.ToString(CultureInfo.InvariantCulture); }
    public static string ToStringIC(this double val) { return val.ToString(CultureInfo.InvariantCulture); }
    public static string ToStringIC(this decimal val) { return val.ToString(CultureInfo.InvariantCulture); }

  }
}
