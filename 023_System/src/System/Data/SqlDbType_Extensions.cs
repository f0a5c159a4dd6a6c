/*
 * Maps a SqlDbType to the CLR type used to hold its values, and optionally to that type's nullable
 * form. The second overload calls the first and wraps only value types in Nullable<T>, since
 * reference types such as string and byte[] already accept null.
 */
namespace System.Data
{
    using System;
    using System.Data;

    static public class SqlDbType_Extensions
    {
        static public Type ToClosestRuntimeType(this SqlDbType val)
        {
            switch (val)
            {
                case SqlDbType.BigInt:
                    return typeof(long);

                case SqlDbType.Binary:
                case SqlDbType.Image:
                case SqlDbType.VarBinary:
                    return typeof(byte[]);

                case SqlDbType.Bit:
                    return typeof(bool);

                case SqlDbType.Char:
                case SqlDbType.NChar:
                case SqlDbType.NText:
                case SqlDbType.NVarChar:
                case SqlDbType.Text:
                case SqlDbType.VarChar:
                    return typeof(string);

                // All four date kinds collapse to DateTime, and only DateTimeOffset keeps its
                // offset.
                case SqlDbType.Date:
                case SqlDbType.DateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.SmallDateTime:
                    return typeof(DateTime);

                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney:
                    return typeof(decimal);

                case SqlDbType.Float:
                    return typeof(double);

                case SqlDbType.Int:
                    return typeof(int);

                case SqlDbType.Real:
                    return typeof(float);

                case SqlDbType.SmallInt:
                    return typeof(short);

                case SqlDbType.Time:
                    return typeof(TimeSpan);

                case SqlDbType.DateTimeOffset:
                    return typeof(DateTimeOffset);

                // Timestamp is an eight-byte row version rather than a date, so it maps to a byte
                // array.
                case SqlDbType.Timestamp:
                    return typeof(byte[]);

                case SqlDbType.TinyInt:
                    return typeof(byte);

                case SqlDbType.UniqueIdentifier:
                    return typeof(Guid);

                case SqlDbType.Xml:
                    return typeof(System.Xml.Linq.XElement);

                // Structured, Udt and any member not listed, such as Variant, fall back to object.
                case SqlDbType.Structured:
                    return typeof(object);

                case SqlDbType.Udt:
                    return typeof(object);

                default: return typeof(object);
            }
        }

        static public Type ToClosestRuntimeType(this SqlDbType val, bool nullable)
        {
            var type = val.ToClosestRuntimeType();
            // For example, Int with nullable true gives int?, while NVarChar with nullable true
            // stays string.
            return (nullable && type.IsValueType) ? typeof(Nullable<>).MakeGenericType(type) : type;
        }
    }
}
