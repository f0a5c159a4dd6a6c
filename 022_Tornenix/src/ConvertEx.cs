/*
 * Converts values to Guid and to nullable forms of the built-in primitive types, each conversion
 * done by Guid.Parse or System.Convert. The nullable methods follow one pattern: a null reference
 * or an empty nullable becomes null, and any other value goes to System.Convert. Range checks,
 * rounding and parsing rules therefore come from Convert, and failures surface as its exceptions
 * rather than as null. Overloads that take object or string pass CultureInfo.InvariantCulture, so
 * parsing does not depend on the current thread culture. Nothing is shared between calls, so the
 * methods can be called in any order; the Guid methods delegate down to ToGuid(string).
 */
using System;
using System.Globalization;
using Tornenix.Extensions;

namespace Tornenix
{
    /// <summary>
    /// Stateless static helpers; the overload is picked at compile time from the argument's static
    /// type, so a string held in an object variable goes to the object overload. A bare null
    /// literal passed to any ToN group other than ToNGuid matches both the string overload and
    /// every Nullable overload, none of them better, so the call does not compile; pass a typed
    /// null instead. ToNGuid(null) binds to the string overload and returns null.
    /// </summary>
    public static class ConvertEx
    {
        /// <summary>
        /// Accepts only a boxed Guid or a string; every other runtime type is rejected with an
        /// exception instead of a default value.
        /// </summary>
        public static Guid ToGuid(object value)
        {
            Guid result;
            // A boxed Guid? that holds a value is boxed as a plain Guid, so it also passes this
            // test and is unboxed unchanged.
            if (value is Guid) {
                result = (Guid)value;
                return result;
            }
            // The as cast yields null for any non-string, which sends those values to the throw
            // below; a string is parsed by the string overload.
            string str = value as string;
            if (str != null) {
                return ToGuid(str);
            }

            // Reached for non-null values of other types; a boxed Int32 5, for example, ends in
            // InvalidCastException with the runtime type name Int32 passed to the Merge extension
            // alongside the {0} template. A null argument fails both tests above, so the GetType
            // call raises NullReferenceException first.
            throw new InvalidCastException("Can't convert Object({0}) to Guid".Merge(value.GetType().Name));
        }
        public static Guid ToGuid(string value)
        {
            // Guid.Parse accepts the standard textual forms (32 hex digits, optionally hyphenated
            // or wrapped in braces or parentheses) and throws FormatException for anything else,
            // including an empty string, and ArgumentNullException for null.
            return Guid.Parse(value);
        }
        public static Guid? ToNGuid(object value)
        {
            // Only a null reference maps to null; DBNull.Value or an int is non-null, goes through
            // ToGuid(object) and throws InvalidCastException there.
            return value != null ? ToGuid(value) : (Guid?)null;
        }
        public static Guid? ToNGuid(string value)
        {
            // An empty or whitespace string is not null, so it still reaches Guid.Parse and throws
            // FormatException rather than producing null.
            return value != null ? ToGuid(value) : (Guid?)null;
        }
        //-----------------------------------------------------------------------
        // To nullable types
        //-----------------------------------------------------------------------
        //ToNullableBoolean
        public static Boolean? ToNBoolean(object value)
        {
            // Only a null reference gives null; DBNull.Value is a real object and Convert throws
            // InvalidCastException for it. A boxed number converts as nonzero true and zero false,
            // and a boxed string is parsed like the string overload below.
            return value != null ? Convert.ToBoolean(value, CultureInfo.InvariantCulture) : (Boolean?)null;
        }
        public static Boolean? ToNBoolean(string value)
        {
            // Convert parses the text with Boolean.Parse rules: "True", "false" and " TRUE " are
            // accepted regardless of case and surrounding whitespace, while "1", "yes" and ""
            // throw FormatException.
            return value != null ? Convert.ToBoolean(value, CultureInfo.InvariantCulture) : (Boolean?)null;
        }
        public static Boolean? ToNBoolean(Boolean? value)
        {
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }
        public static Boolean? ToNBoolean(Char? value)
        {
            // Convert.ToBoolean(char) always throws InvalidCastException, so this overload returns
            // normally only for an empty input, which gives null.
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(Byte? value)
        {
            // Convert maps zero to false and any other value to true, so 0 gives false and 2 gives
            // true; the integer overloads below follow the same rule.
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(SByte? value)
        {
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(Int16? value)
        {
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(UInt16? value)
        {
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(Int32? value)
        {
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(UInt32? value)
        {
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(Int64? value)
        {
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(UInt64? value)
        {
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(Single? value)
        {
            // Both 0.0 and -0.0 compare equal to zero and give false; any other value, including
            // 0.1 and NaN, compares unequal and gives true.
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(double? value)
        {
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        public static Boolean? ToNBoolean(Decimal? value)
        {
            // Decimal zero in any scale, such as 0.00m, gives false; every nonzero amount gives
            // true.
            return value.HasValue ? Convert.ToBoolean(value.Value) : (Boolean?)null;
        }

        //ToNChar
        public static Char? ToNChar(object value)
        {
            // A boxed char is returned as is, a boxed string must be exactly one character long,
            // and a boxed integer must lie in 0 to 65535; boxed Boolean, Single, Double and
            // Decimal values throw InvalidCastException.
            return value != null ? Convert.ToChar(value, CultureInfo.InvariantCulture) : (Char?)null;
        }

        public static Char? ToNChar(string value)
        {
            // The string must hold exactly one character: "A" gives 'A', while "" and "AB" throw
            // FormatException.
            return value != null ? Convert.ToChar(value, CultureInfo.InvariantCulture) : (Char?)null;
        }

        public static Char? ToNChar(Boolean? value)
        {
            // Convert.ToChar(bool) always throws InvalidCastException, so only an empty input
            // returns, as null.
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(Char? value)
        {
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(Byte? value)
        {
            // The byte becomes the UTF-16 code unit with the same number, so 65 gives 'A'; every
            // byte value fits.
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(SByte? value)
        {
            // Negative values have no char equivalent and throw OverflowException, so -1 fails
            // while 65 gives 'A'.
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(Int16? value)
        {
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(UInt16? value)
        {
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(Int32? value)
        {
            // Values outside 0 to 65535 throw OverflowException: 65 gives 'A', but 70000 and -1
            // both fail.
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(UInt32? value)
        {
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(Int64? value)
        {
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(UInt64? value)
        {
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(Single? value)
        {
            // Convert has no numeric mapping from floating-point or decimal to char and throws
            // InvalidCastException, so this and the Double and Decimal overloads below succeed
            // only for empty input.
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(double? value)
        {
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        public static Char? ToNChar(Decimal? value)
        {
            return value.HasValue ? Convert.ToChar(value.Value) : (Char?)null;
        }

        //ToNByte
        public static Byte? ToNByte(object value)
        {
            // A boxed value must be IConvertible and lie in 0 to 255 after conversion; a boxed
            // string is parsed with invariant culture like the string overload below.
            return value != null ? Convert.ToByte(value, CultureInfo.InvariantCulture) : (Byte?)null;
        }

        public static Byte? ToNByte(string value)
        {
            // Parsing uses integer number style: " 42 " and "+7" give 42 and 7, "256" throws
            // OverflowException, and "4.0", "0x10" and "" throw FormatException.
            return value != null ? Convert.ToByte(value, CultureInfo.InvariantCulture) : (Byte?)null;
        }

        public static Byte? ToNByte(Boolean? value)
        {
            // True becomes 1 and false becomes 0; the same mapping holds for every integer and
            // floating target below.
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(Char? value)
        {
            // The char's code unit must be at most 255, so 'A' gives 65 and characters above that
            // range throw OverflowException.
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(Byte? value)
        {
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(SByte? value)
        {
            // Negative values throw OverflowException instead of wrapping, so -1 fails rather than
            // giving 255.
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(Int16? value)
        {
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(UInt16? value)
        {
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(Int32? value)
        {
            // Values outside 0 to 255 throw OverflowException; the wider integer overloads around
            // it do the same.
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(UInt32? value)
        {
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(Int64? value)
        {
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(UInt64? value)
        {
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(Single? value)
        {
            // Convert rounds to the nearest integer with ties going to the even neighbour before
            // range checking: 2.5 gives 2, 3.5 gives 4, and 255.5 rounds to 256 and throws
            // OverflowException; the Double and Decimal overloads below round the same way.
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(double? value)
        {
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        public static Byte? ToNByte(Decimal? value)
        {
            return value.HasValue ? Convert.ToByte(value.Value) : (Byte?)null;
        }

        //ToNSByte
        public static SByte? ToNSByte(object value)
        {
            // Result range is -128 to 127; a boxed string is parsed with invariant culture and
            // boxed non-IConvertible objects throw InvalidCastException.
            return value != null ? Convert.ToSByte(value, CultureInfo.InvariantCulture) : (SByte?)null;
        }

        public static SByte? ToNSByte(string value)
        {
            // "-128" parses, "128" throws OverflowException and "1.0" throws FormatException,
            // since only integer number style is allowed.
            return value != null ? Convert.ToSByte(value, CultureInfo.InvariantCulture) : (SByte?)null;
        }

        public static SByte? ToNSByte(Boolean? value)
        {
            return value.HasValue ? Convert.ToSByte(value.Value) : (SByte?)null;
        }

        public static SByte? ToNSByte(Char? value)
        {
            // The char's code unit must be at most 127; 'A' gives 65.
            return value.HasValue ? Convert.ToSByte(value.Value) : (SByte?)null;
        }

        public static SByte? ToNSByte(Byte? value)
        {
            // Here and in every overload below that passes value rather than value.Value, C# binds
            // Convert's object overload; a non-empty nullable boxes as its underlying value, so
            // the result is the same as the direct conversion, e.g. 200 throws OverflowException
            // and 100 gives 100.
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        public static SByte? ToNSByte(SByte? value)
        {
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        public static SByte? ToNSByte(Int16? value)
        {
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        public static SByte? ToNSByte(UInt16? value)
        {
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        public static SByte? ToNSByte(Int32? value)
        {
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        public static SByte? ToNSByte(UInt32? value)
        {
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        public static SByte? ToNSByte(Int64? value)
        {
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        public static SByte? ToNSByte(UInt64? value)
        {
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        public static SByte? ToNSByte(Single? value)
        {
            // Rounding is to the nearest integer with ties to even before the range check, so
            // -128.5 gives -128 while 127.5 rounds to 128 and throws OverflowException.
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        public static SByte? ToNSByte(double? value)
        {
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        public static SByte? ToNSByte(Decimal? value)
        {
            return value.HasValue ? Convert.ToSByte(value) : (SByte?)null;
        }

        //ToNInt16
        public static Int16? ToNInt16(object value)
        {
            // Result range is -32768 to 32767; boxed strings parse with invariant culture, and
            // DBNull.Value or other non-convertible objects throw InvalidCastException.
            return value != null ? Convert.ToInt16(value, CultureInfo.InvariantCulture) : (Int16?)null;
        }

        public static Int16? ToNInt16(string value)
        {
            // Only integer text is accepted: "-32768" parses, "32768" throws OverflowException and
            // "12.0" throws FormatException.
            return value != null ? Convert.ToInt16(value, CultureInfo.InvariantCulture) : (Int16?)null;
        }

        public static Int16? ToNInt16(Boolean? value)
        {
            // Passed as a whole nullable, the Boolean is boxed and converted through its
            // IConvertible, giving 1 for true and 0 for false.
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(Char? value)
        {
            // The char's numeric code is used, so 'A' gives 65; characters above 32767 throw
            // OverflowException.
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(Byte? value)
        {
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(SByte? value)
        {
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(Int16? value)
        {
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(UInt16? value)
        {
            // UInt16 values above 32767 throw OverflowException rather than becoming negative.
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(Int32? value)
        {
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(UInt32? value)
        {
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(Int64? value)
        {
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(UInt64? value)
        {
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(Single? value)
        {
            // Rounds to nearest with ties to even, then checks the Int16 range; the Double and
            // Decimal overloads below behave the same.
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(double? value)
        {
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        public static Int16? ToNInt16(Decimal? value)
        {
            return value.HasValue ? Convert.ToInt16(value) : (Int16?)null;
        }

        //ToNUInt16
        public static UInt16? ToNUInt16(object value)
        {
            // Result range is 0 to 65535; boxed strings are parsed with invariant culture.
            return value != null ? Convert.ToUInt16(value, CultureInfo.InvariantCulture) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(string value)
        {
            // "65535" parses, "65536" throws OverflowException and "-1" fails rather than
            // wrapping.
            return value != null ? Convert.ToUInt16(value, CultureInfo.InvariantCulture) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(Boolean? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(Char? value)
        {
            // Every char code unit lies in 0 to 65535, so this conversion never overflows; 'A'
            // gives 65.
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(Byte? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(SByte? value)
        {
            // Negative inputs throw OverflowException, so -1 fails instead of producing 65535; the
            // other signed overloads below do the same.
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(Int16? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(UInt16? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(Int32? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(UInt32? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(Int64? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(UInt64? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(Single? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(double? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        public static UInt16? ToNUInt16(Decimal? value)
        {
            return value.HasValue ? Convert.ToUInt16(value) : (UInt16?)null;
        }

        //ToNInt32
        public static Int32? ToNInt32(object value)
        {
            // A boxed value converts through its IConvertible with invariant culture; for example
            // a boxed long 5 gives 5 and a boxed string "5" is parsed.
            return value != null ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : (Int32?)null;
        }

        public static Int32? ToNInt32(string value)
        {
            // Integer number style only: " -12 " gives -12, "12.0" throws FormatException and
            // "2147483648" throws OverflowException.
            return value != null ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : (Int32?)null;
        }

        public static Int32? ToNInt32(Boolean? value)
        {
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(Char? value)
        {
            // A char gives its numeric code, so 'A' gives 65 and no char overflows Int32.
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(Byte? value)
        {
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(SByte? value)
        {
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(Int16? value)
        {
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(UInt16? value)
        {
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(Int32? value)
        {
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(UInt32? value)
        {
            // UInt32 values above 2147483647 throw OverflowException rather than turning negative.
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(Int64? value)
        {
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(UInt64? value)
        {
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(Single? value)
        {
            // Rounds half to even before the range check: 0.5 gives 0, 1.5 gives 2 and -2.5 gives
            // -2; the Double and Decimal overloads below behave the same.
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(double? value)
        {
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        public static Int32? ToNInt32(Decimal? value)
        {
            return value.HasValue ? Convert.ToInt32(value) : (Int32?)null;
        }

        //ToNUInt32
        public static UInt32? ToNUInt32(object value)
        {
            // Result range is 0 to 4294967295; boxed strings parse with invariant culture.
            return value != null ? Convert.ToUInt32(value, CultureInfo.InvariantCulture) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(string value)
        {
            // "4294967295" parses, while "-1" and "4294967296" throw OverflowException.
            return value != null ? Convert.ToUInt32(value, CultureInfo.InvariantCulture) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(Boolean? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(Char? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(Byte? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(SByte? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(Int16? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(UInt16? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(Int32? value)
        {
            // Negative values throw OverflowException, so -1 fails instead of giving 4294967295.
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(UInt32? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(Int64? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(UInt64? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(Single? value)
        {
            // Rounds half to even, then rejects negatives and values above the UInt32 maximum with
            // OverflowException; -0.4 rounds to 0 and succeeds.
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(double? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        public static UInt32? ToNUInt32(Decimal? value)
        {
            return value.HasValue ? Convert.ToUInt32(value) : (UInt32?)null;
        }

        //ToNInt64
        public static Int64? ToNInt64(object value)
        {
            // Boxed values convert through IConvertible with invariant culture; a boxed UInt64
            // above Int64.MaxValue throws OverflowException.
            return value != null ? Convert.ToInt64(value, CultureInfo.InvariantCulture) : (Int64?)null;
        }

        public static Int64? ToNInt64(string value)
        {
            // Integer text only, with an optional sign and surrounding whitespace; "1e3" throws
            // FormatException.
            return value != null ? Convert.ToInt64(value, CultureInfo.InvariantCulture) : (Int64?)null;
        }

        public static Int64? ToNInt64(Boolean? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(Char? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(Byte? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(SByte? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(Int16? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(UInt16? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(Int32? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(UInt32? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(Int64? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(UInt64? value)
        {
            // UInt64 values above 9223372036854775807 throw OverflowException.
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(Single? value)
        {
            // Rounds half to even, then checks the Int64 range; the Double and Decimal overloads
            // below behave the same.
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(double? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        public static Int64? ToNInt64(Decimal? value)
        {
            return value.HasValue ? Convert.ToInt64(value) : (Int64?)null;
        }

        //ToNUInt64
        public static UInt64? ToNUInt64(object value)
        {
            // Result range is 0 to 18446744073709551615; boxed strings parse with invariant
            // culture.
            return value != null ? Convert.ToUInt64(value, CultureInfo.InvariantCulture) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(string value)
        {
            // A leading minus on a nonzero number, as in "-1", throws OverflowException;
            // "18446744073709551615" parses.
            return value != null ? Convert.ToUInt64(value, CultureInfo.InvariantCulture) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(Boolean? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(Char? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(Byte? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(SByte? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(Int16? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(UInt16? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(Int32? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(UInt32? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(Int64? value)
        {
            // Negative Int64 values throw OverflowException instead of wrapping to large unsigned
            // numbers.
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(UInt64? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(Single? value)
        {
            // Rounds half to even, then rejects negatives beyond -0.5 and values above the UInt64
            // maximum with OverflowException; 1.5 gives 2.
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(double? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        public static UInt64? ToNUInt64(Decimal? value)
        {
            return value.HasValue ? Convert.ToUInt64(value) : (UInt64?)null;
        }

        //ToNSingle
        public static Single? ToNSingle(object value)
        {
            // Boxed numbers are widened or narrowed to float; a boxed string is parsed like the
            // overload below.
            return value != null ? Convert.ToSingle(value, CultureInfo.InvariantCulture) : (Single?)null;
        }

        public static Single? ToNSingle(string value)
        {
            // Parsing allows an exponent and invariant thousands separators, so "1.5e3" gives 1500
            // and "1,234.5" gives 1234.5; group sizes are not checked, so "1,5" reads as 15, not
            // 1.5.
            return value != null ? Convert.ToSingle(value, CultureInfo.InvariantCulture) : (Single?)null;
        }

        public static Single? ToNSingle(Boolean? value)
        {
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(Char? value)
        {
            // Convert rejects char to float with InvalidCastException, so only an empty input
            // returns, as null.
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(Byte? value)
        {
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(SByte? value)
        {
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(Int16? value)
        {
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(UInt16? value)
        {
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(Int32? value)
        {
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(UInt32? value)
        {
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(Int64? value)
        {
            // Float keeps about 7 significant digits, so large integers are rounded: 16777217
            // comes back as 16777216.
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(UInt64? value)
        {
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(Single? value)
        {
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(double? value)
        {
            // Narrowing from double is not range-checked: values beyond the float range become
            // infinity and extra precision is rounded away.
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        public static Single? ToNSingle(Decimal? value)
        {
            // Decimal amounts are rounded to the nearest representable float, so 0.1m does not
            // come back as an exact tenth.
            return value.HasValue ? Convert.ToSingle(value) : (Single?)null;
        }

        //ToNDouble
        public static Double? ToNDouble(object value)
        {
            // A boxed value converts through its IConvertible; boxed strings use the invariant
            // parsing described below.
            return value != null ? Convert.ToDouble(value, CultureInfo.InvariantCulture) : (Double?)null;
        }

        public static Double? ToNDouble(string value)
        {
            // Same text rules as ToNSingle(string): exponents and invariant thousands separators
            // are accepted, so "1,234.5" gives 1234.5 and "1,5" gives 15.
            return value != null ? Convert.ToDouble(value, CultureInfo.InvariantCulture) : (Double?)null;
        }

        public static Double? ToNDouble(Boolean? value)
        {
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(Char? value)
        {
            // Char to double throws InvalidCastException, so only an empty input returns, as null.
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(Byte? value)
        {
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(SByte? value)
        {
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(Int16? value)
        {
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(UInt16? value)
        {
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(Int32? value)
        {
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(UInt32? value)
        {
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(Int64? value)
        {
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(UInt64? value)
        {
            // Integers above 2^53 can lose low digits, because double keeps 53 bits of mantissa.
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(Single? value)
        {
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(double? value)
        {
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        public static Double? ToNDouble(Decimal? value)
        {
            // Decimal is converted to the nearest double, so decimal digits beyond double
            // precision are lost.
            return value.HasValue ? Convert.ToDouble(value) : (Double?)null;
        }

        //ToNDecimal
        public static Decimal? ToNDecimal(object value)
        {
            // A boxed value converts through IConvertible; boxed floating values outside the
            // decimal range throw OverflowException.
            return value != null ? Convert.ToDecimal(value, CultureInfo.InvariantCulture) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(string value)
        {
            // Parsing uses number style without exponents: "1,234.50" gives 1234.50, while "1e3"
            // throws FormatException.
            return value != null ? Convert.ToDecimal(value, CultureInfo.InvariantCulture) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(Boolean? value)
        {
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(Char? value)
        {
            // Char to decimal throws InvalidCastException, so only an empty input returns, as
            // null.
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(Byte? value)
        {
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(SByte? value)
        {
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(Int16? value)
        {
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(UInt16? value)
        {
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(Int32? value)
        {
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(UInt32? value)
        {
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(Int64? value)
        {
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(UInt64? value)
        {
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(Single? value)
        {
            // NaN, infinity and magnitudes beyond the decimal range throw OverflowException; other
            // values are converted with the float's limited precision.
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(double? value)
        {
            // Same rule as the Single overload: NaN, infinity or an out-of-range double throws
            // OverflowException.
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }

        public static Decimal? ToNDecimal(Decimal? value)
        {
            // Decimal to decimal returns the same value, scale included, so 1.50m stays 1.50m.
            return value.HasValue ? Convert.ToDecimal(value) : (Decimal?)null;
        }
    }
}
