using System;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    /// <summary>
    /// Metodi di estensione per Object
    /// </summary>
    public static class Object_Extensions
    {
        /// <summary>
        /// Converte un valore letto dal DB in un tipo .net normale
        /// </summary>
        /// <typeparam name="T">Tipo di destinazione</typeparam>
        /// <param name="val">Valore letto dal DB (SqlDataReader, generalmente)</param>
        /// <returns></returns>
        /// <example>
        /// SqlDataReader reader ...; string cod = reader[0].CastDbValueTo&lt;string&gt;();
        /// </example>
        public static T CastDbValueTo<T>(this object val)
        {
            // Non si può fare (T)(object)val dove T è un enum e val è una stringa:
            // per gli enum letti come stringa si usa Enum.Parse.

            if (typeof(T).IsEnum)
            {
                // cast a string solo se val è di quel tipo
                string t = val as string;
                // A value that is not a string is cast directly, so it must already be boxed as
                // the enum type. A numeric value read from the database is not unboxed as the enum
                // here, and a DBNull value makes the cast throw. Enum.Parse matches the text
                // case-sensitively and throws on an unknown name.
                return (t == null) ? (T)val
                                   : (T)Enum.Parse(typeof(T), t);
            }
            else
            {
                // DBNull is how the data reader reports SQL NULL, which is different from a null
                // reference.
                if (val is System.DBNull)
                {
                    // A non-nullable target type would silently turn NULL into default(T), so it
                    // throws instead of hiding the missing value.
                    if (!typeof(T).IsNullable()) throw new Exception("Cannot assign a DB NULL value to a not-nullable CLR type (" + typeof(T).Name + ")");
                    // For nullable target types, NULL becomes null.
                    return default(T);
                }
                // This is an unboxing cast, so the boxed type must match T exactly; for example an
                // Int16 column read as int throws InvalidCastException.
                return (T)val;
            }
        }
    }
}
