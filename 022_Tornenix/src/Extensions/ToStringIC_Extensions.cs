using System.Globalization;

namespace Tornenix.Extensions
{
    public static class ToStringIC_Extensions
    {
        /// <summary>
        /// Invariant culture only
        /// Tostring but without using culture specific decimal signs (which makes the backend invalid)
        /// Simpler for sending string number values to a backend that will convert it properly
        /// </summary>
        public static string ToStringIc(this sbyte val) { return val.ToString(CultureInfo.InvariantCulture); }

        public static string ToStringIc(this byte val) { return val.ToString(CultureInfo.InvariantCulture); }

        public static string ToStringIc(this short val) { return val.ToString(CultureInfo.InvariantCulture); }

        public static string ToStringIc(this ushort val) { return val.ToString(CultureInfo.InvariantCulture); }

        public static string ToStringIc(this int val) { return val.ToString(CultureInfo.InvariantCulture); }

        public static string ToStringIc(this uint val) { return val.ToString(CultureInfo.InvariantCulture); }

        public static string ToStringIc(this long val) { return val.ToString(CultureInfo.InvariantCulture); }

        public static string ToStringIc(this ulong val) { return val.ToString(CultureInfo.InvariantCulture); }

        /// <summary>
        /// Float and double use default formatting, which can yield exponent forms such as "1E+20"
        /// that the receiver must accept.
        /// </summary>
        public static string ToStringIc(this float val) { return val.ToString(CultureInfo.InvariantCulture); }

        public static string ToStringIc(this double val) { return val.ToString(CultureInfo.InvariantCulture); }

        public static string ToStringIc(this decimal val) { return val.ToString(CultureInfo.InvariantCulture); }

    }
}
