/*
 * General object helpers: a static-class test on Type, conversion of database values to CLR types,
 * null tests, set membership, null fallback and case-converted ToString.
 */
using System;
using System.Linq;

namespace Tornenix.Extensions
{
    public static class Object_Extensions
    {
        /// <summary>
        /// Static classes are compiled as abstract and sealed, which is how reflection sees them.
        /// </summary>
        public static bool IsStatic(this Type type)
        {
            return type.IsAbstract && type.IsSealed;
        }

        /// <summary>
        /// Enums are handled first: strings are parsed by member name and other values are cast
        /// directly, so a DBNull bound for an enum fails that cast instead of reaching the DBNull
        /// branch. For other types, DBNull becomes default(T) when IsNullable holds, else an
        /// exception naming T.
        /// </summary>
        public static T CastDbValueTo<T>(this Object val)
        {
            if (typeof(T).IsEnum)
            {
                if (val is string)
                {
                    return (T)Enum.Parse(typeof(T), (string)val);
                }
                else
                {
                    return (T)val;
                }
            }

            if (val is DBNull)
            {
                if (typeof(T).IsNullable())
                {
                    return default(T);
                }
                else
                {
                    throw new Exception("Cannot assign a DB NULL value to a not-nullable CLR type ({0})".Merge(typeof(T).Name));
                }
            }

            return (T)val;
        }

        public static bool IsNull(this object value)
        {
            return value == null;
        }

        public static bool IsNotNull(this object value)
        {
            return value != null;
        }

        public static bool IsNotIn<T>(this T obj, params T[] c) => !c.Contains(obj);

        /// <summary>
        /// The value itself, or valueIfNull when it is null.
        /// </summary>
        public static T IfNull<T>(this T value, T valueIfNull) where T : class
        {
            return value ?? valueIfNull;
        }

        /// <summary>
        /// A null value throws on the ToString call; ToUpper uses the current culture.
        /// </summary>
        public static string ToUpperString(this object value)
        {
            return value.ToString().ToUpper();
        }

        public static string ToLowerString(this object value)
        {
            return value.ToString().ToLower();
        }
    }
}
