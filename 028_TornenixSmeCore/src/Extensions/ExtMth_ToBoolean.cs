/*
 * Adds ToBoolean to the signed integer types and byte, mapping zero to false and every other
 * value, negatives included, to true.
 */
#pragma warning disable 1591 // non documentazione
using System.Data.Linq.Mapping;


namespace Tornenix.Sme.Core.Extensions {
  public static class ExtMth_ToBoolean {

    public static bool ToBoolean(this byte val) { return val != 0; }
    public static bool ToBoolean(this short val) { return val != 0; }
    public static bool ToBoolean(this int val) { return val != 0; }
    public static bool ToBoolean(this long val) { return val != 0; }

  }
}
