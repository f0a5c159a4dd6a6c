using System;

namespace Tornenix.Extensions
{
    /// <summary>
    ///     <see cref="Convert"/> extensions che implementano la funzione di <code>Convert</code>:<code>ToBoolean</code><br/>
    /// <br/>
    /// <br/>
    /// <p>Consentono di convertire il valore di ogni tipo numerico in <code>true</code> se diverso da zero.</p>
    /// </summary>
    /// <remarks>Non disponibile per double, float, decimal</remarks>
    public static class ToBoolean_Extensions
    {
        /// <summary>Converte la rappresentazione del tipo specificato di un numero in un valore di tipo booleano.</summary>
        /// <returns>true se il valore di value è diverso da zero; in caso contrario false.</returns>
        /// <param name="val">Un numero.</param>
        public static bool ToBoolean(this byte val)
        {
            // Any non-zero value, not just 1, gives true: 2 and 255 are true as well.
            return val != 0;
        }
        /// <summary>
        ///     Converte la rappresentazione del tipo specificato di un numero in un valore di tipo booleano.
        /// </summary>
        /// <returns>true se il valore di value è diverso da zero; in caso contrario false.</returns>
        /// <param name="val">Un numero.</param>
        public static bool ToBoolean(this short val)
        {
            // Negative values are non-zero and so give true: -1 gives true.
            return val != 0;
        }
        /// <summary>
        ///     Converte la rappresentazione del tipo specificato di un numero in un valore di tipo booleano.
        /// </summary>
        /// <returns>true se il valore di value è diverso da zero; in caso contrario false.</returns>
        /// <param name="val">Un numero.</param>
        public static bool ToBoolean(this int val)
        {
            // Negative values give true: only 0 gives false.
            return val != 0;
        }
        /// <summary>
        ///     Converte la rappresentazione del tipo specificato di un numero in un valore di tipo booleano.
        /// </summary>
        /// <returns>true se il valore di value è diverso da zero; in caso contrario false.</returns>
        /// <param name="val">Un numero.</param>
        public static bool ToBoolean(this long val)
        {
            // Negative values give true: only 0 gives false.
            return val != 0;
        }
        /// <summary>
        ///     Converte la rappresentazione del tipo specificato di un numero in un valore di tipo booleano.
        /// </summary>
        /// <returns>true se il valore di value è diverso da zero; in caso contrario false.</returns>
        /// <param name="val">Un numero.</param>
        [CLSCompliant(false)]
        public static bool ToBoolean(this ushort val)
        {
            // Marked non CLS-compliant because ushort is not a CLS type.
            return val != 0;
        }
        /// <summary>
        ///     Converte la rappresentazione del tipo specificato di un numero in un valore di tipo booleano.
        /// </summary>
        /// <returns>true se il valore di value è diverso da zero; in caso contrario false.</returns>
        /// <param name="val">Un numero.</param>
        [CLSCompliant(false)]
        public static bool ToBoolean(this uint val)
        {
            // Marked non CLS-compliant because uint is not a CLS type.
            return val != 0;
        }
        /// <summary>
        ///     Converte la rappresentazione del tipo specificato di un numero in un valore di tipo booleano.
        /// </summary>
        /// <returns>true se il valore di value è diverso da zero; in caso contrario false.</returns>
        /// <param name="val">Un numero.</param>
        [CLSCompliant(false)]
        public static bool ToBoolean(this ulong val)
        {
            // Marked non CLS-compliant because ulong is not a CLS type.
            return val != 0;
        }
    }
}
