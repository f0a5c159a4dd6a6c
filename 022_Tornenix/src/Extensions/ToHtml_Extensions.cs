using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.Web;

namespace Tornenix.Extensions
{
    /// <summary>
    ///     <see cref="string"/> extensions per aiutare a scrivere HTML secondo le convenzioni adottate.
    /// <br/>
    /// <br/>
    /// <p>Usano il Culture Invariant per l'inglese ma l'italiano per gli altri valori
    /// </p>
    /// <p>Usano la convenzione di dare sempre 2 decimali nei valori con i decimali.</p>
    /// </summary>
    /// <remarks>Funziona per i tipi: string, double, decimal, Date, Null</remarks>
    public static class ToHtml_Extensions
    {
        /// <summary>
        ///     Sostituisce la funzione <see cref="HttpUtility.HtmlEncode(string)"/> evitandomi di scrivere:<br/>
        ///     <code>HttpUtility.HtmlEncode(string)</code><br/>
        /// <br/>
        ///     <p>Utilizzo: <code>a.ToHtml()</code></p>
        /// </summary>
        /// <param name="value">Stringa da convertire in una stringa inserita in HTML.</param>
        /// <returns>Stringa inserita a HTML. </returns>
        public static string ToHtml(this string value)
        {
            // A null input gives null, which callers then put into the page.
            return HttpUtility.HtmlEncode(value);
        }

        /// <summary>
        ///     Converte il valore numerico di un numero decimale nella sua rappresentazione in forma di stringa in Invariant Culture.
        /// </summary>
        /// <param name="value">Valore decimal</param>
        /// <returns>Ritorna la rappresentazione in forma di stringa del valore di <code>value</code>.</returns>
        public static string ToHtml(this decimal value)
        {
            // Invariant culture: the decimal point is '.' with no thousand separator, unlike the
            // mask overloads, which use Italian format.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        ///     Converte il valore numerico di un numero decimale nella sua rappresentazione in forma di stringa seguendo la
        ///     maschera specificata.
        /// </summary>
        /// <param name="value">Valore decimal</param>
        /// <param name="mask">Maschera da utilizzare</param>
        /// <returns>Ritorna la rappresentazione in forma di stringa del valore di <code>value</code> seguendo la maschera di <code>mask</code>.</returns>
        /// <example>10.123 viene rappresentato come 10,12 grazie alla maschera "#,0.00"</example>
        public static string ToHtml(this decimal value, string mask)
        {
            // Italian number format: '.' groups thousands and ',' is the decimal mark, so 1234.5
            // with "#,0.00" gives "1.234,50". A new culture object is created on every call.
            return value.ToString(mask, CultureInfo.CreateSpecificCulture("it").NumberFormat);
        }

        /// <summary>
        ///     Converte il valore numerico di un numero decimale nella sua rappresentazione in forma di stringa seguendo la
        ///     maschera standard e la precisione specificata.<br/>
        /// <br/>
        ///     <p><code>decimals</code> >=  0.<br/>
        ///     Si consiglia di usare sempre 2 decimali come convenzione applicativa</p>
        /// </summary>
        /// <param name="value">Valore decimal</param>
        /// <param name="decimals">Numero di decimali da visualizzare. >= 0.</param>
        /// <param name="useThousandSeparator"></param>
        /// <returns>Ritorna la rappresentazione in forma di stringa del valore di <code>value</code> seguendo la maschera standard di base del numero decimal e
        /// la precisione specificata in <code>decimals</code>.</returns>
        /// <example>
        ///     <code>10.123</code> viene rappresentato come <code>10,12</code> grazie a <code>2</code> decimali.<br/>
        ///     <code>10.123456</code> viene rappresentato come <code>10,1234[56]</code> grazie a <code>6</code> decimali.
        /// </example>
        /// <remarks>
        /// <p>Serve ad adattarsi alle esigenze di visualizzazione dell'applicativo.</p>
        /// <p>Quando si vuole visualizzare un valore in valuta. Si consiglia di usare sempre 2 decimali.</p>
        /// </remarks>
        public static string ToHtml(this decimal value, int decimals, bool useThousandSeparator = true)
        {
            // decimals = 3 gives the mask "#,0.000", and 12345.6789 shows as "12.345,679" with
            // rounding. decimals = 0 leaves the mask with no decimal part, and a negative value
            // throws.
            string mask = useThousandSeparator ? "#,0" : "#0";
            if (decimals > 0)
            {
                if (decimals != 2)
                {
                    mask = mask + "." + String_Extensions.Replicate("0", decimals);
                }
                else
                    mask = mask + ".00";

            }
            else
                if (decimals != 0) throw new ArgumentException("Il numero di decimali deve essere >= 0", "decimals");

            return value.ToHtml(mask);
        }



        /// <summary>
        ///     Converte il valore numerico di un numero intero nella sua rappresentazione in forma di stringa.
        /// </summary>
        /// <param name="value">Valore int</param>
        /// <param name="useThousandSeparator">Indica se deve usare il separatore</param>
        /// <returns>Ritorna la rappresentazione in forma di stringa del valore di <code>value</code>.</returns>
        public static string ToHtml(this int value, bool useThousandSeparator = false)
        {
            // Without the separator this uses the thread's current culture, not Italian. The inner
            // conditional is always true at that point, so the mask is always "#,0": 10000 gives
            // "10.000".
            return useThousandSeparator ? value.ToHtml(useThousandSeparator ? "#,0" : "#0") : value.ToString();
        }

        /// <summary>
        ///     Converte il valore numerico di un numero intero nella sua rappresentazione in forma di stringa seguendo la
        ///     maschera specificata.
        /// </summary>
        /// <param name="value">Valore int</param>
        /// <param name="mask">Maschera da utilizzare</param>
        /// <returns>Ritorna la rappresentazione in forma di stringa del valore di <code>value</code> seguendo la maschera di <code>mask</code>.</returns>
        /// <example>10000 viene rappresentato come 10.000 grazie alla maschera "#,0"</example>
        public static string ToHtml(this int value, string mask)
        {
            return value.ToString(mask, CultureInfo.CreateSpecificCulture("it").NumberFormat);
        }

        /// <summary>
        ///     Converte il valore della data in una stringa rappresentate in html format il tempo.
        /// </summary>
        /// <param name="value">Data da rappresentare.</param>
        /// <param name="keepTime">Mantiene l'orario</param>
        /// <returns>Ritorna la rappresentazione in forma di stringa del valore di <code>value</code> seguendo la maschera standard di base della <code>Date</code> e
        /// la precisione di defaults.</returns>
        /// <remarks>Per la data senza ora usa: 31/01/2016. L'ora viene visualizzata in formato hh:mm:ss</remarks>
        public static string ToHtml(this DateTime value, bool keepTime = false)
        {
            // "d" and "G" follow the thread's current culture, not Italian, so the date layout
            // changes with the request culture.
            return value.ToHtml(keepTime ? "G" : "d");
        }

        /// <summary>
        ///     Converte il valore della data in una stringa rappresentate in html seguendo la maschera di date.
        /// </summary>
        /// <param name="value">Data da rappresentare.</param>
        /// <param name="format">Formato dove esplicitare la precisione delle cifre.</param>
        /// <returns>Ritorna la rappresentazione in forma di stringa del valore di <code>value</code> seguendo la maschera standard di base della <code>Date</code> e
        /// la precisione di fine secondo <code>format</code>.</returns>
        public static string ToHtml(this DateTime value, string format)
        {
            // The current culture is used for both the format and the separators.
            return value.ToString(format);
        }




        /// <summary>
        /// Rappresenta in Html un valore <code>INullable</code> anche per i valori null. 
        /// </summary>
        /// <param name="value"><code>INullable</code> da convertire</param>
        /// <param name="valueForNull">valore da tornare se null</param>
        /// <returns></returns>
        /// <remarks>Questa funzione supporta i valori INullable</remarks>
        public static string ToHtml(this INullable value,  string valueForNull = null)
        {
            // A null value gives valueForNull, or an empty string when that is also null.
            // valueForNull is returned without HTML encoding, while real values are encoded.
            return value.IsNull ? valueForNull ?? string.Empty : value.ToString().ToHtml();
        }

        /// <summary>
        /// Rappresenta in Html una SqlString con valori null. 
        /// </summary>
        /// <param name="value"><code>SqlString</code> da convertire</param>
        /// <param name="valueForNull">valore da tornare se null</param>
        /// <returns></returns>
        /// <remarks>Questa funzione supporta i valori SqlString</remarks>
        public static string ToHtml(this SqlString value,  string valueForNull = null)
        {
            // valueForNull is returned without encoding, unlike the value.
            return value.IsNull ? valueForNull ?? string.Empty : value.Value.ToHtml();
        }

        /// <summary>
        /// Rappresenta in Html una <code>SqlInt32</code> con valori null. 
        /// </summary>
        /// <param name="value"><code>SqlInt32</code> da convertire</param>
        /// <param name="valueForNull">valore da tornare se null</param>
        /// <returns></returns>
        /// <remarks>Questa funzione supporta i valori SqlInt32</remarks>
        public static string ToHtml(this SqlInt32 value,  string valueForNull = null)
        {
            // Goes through ToHtml(int), so there is no thousand separator and the current culture
            // is used.
            return value.IsNull ? valueForNull ?? string.Empty : value.Value.ToHtml();
        }

        /// <summary>
        /// Rappresenta in Html una <code>SqlDateTime</code> con valori null. 
        /// </summary>
        /// <param name="value"><code>SqlDateTime</code> da convertire</param>
        /// <param name="keepTime"></param>
        /// <param name="valueForNull">valore da tornare se null</param>
        /// <returns></returns>
        /// <remarks>Questa funzione supporta i valori SqlDateTime</remarks>
        /// <see cref="ToHtml(DateTime,bool)"/>
        public static string ToHtml(this SqlDateTime value, bool keepTime = false, string valueForNull = null)
        {
            // keepTime chooses between the "d" and "G" patterns, as in ToHtml(DateTime, bool).
            return value.IsNull ? valueForNull ?? string.Empty : value.Value.ToHtml(keepTime);
        }

        /// <summary>
        /// Rappresenta in Html una <code>SqlDateTime</code> con valori null. 
        /// </summary>
        /// <param name="value"><code>SqlDateTime</code> da convertire</param>
        /// <param name="format"></param>
        /// <param name="valueForNull">valore da tornare se null</param>
        /// <returns></returns>
        /// <remarks>Questa funzione supporta i valori SqlDateTime</remarks>
        /// <see cref="ToHtml(DateTime,string)"/>
        public static string ToHtml(this SqlDateTime value, string format, string valueForNull = null)
        {
            return value.IsNull ? valueForNull ?? string.Empty : value.Value.ToHtml(format);
        }

        /// <summary>
        /// Rappresenta in Html una <code>SqlDecimal</code> con valori null. 
        /// </summary>
        /// <param name="value"><code>SqlDecimal</code> da convertire</param>
        /// <param name="valueForNull">valore da tornare se null</param>
        /// <returns></returns>
        /// <remarks>Questa funzione supporta i valori SqlDecimal</remarks>
        public static string ToHtml(this SqlDecimal value,  string valueForNull = null)
        {
            // value.Value is converted to decimal. A SqlDecimal whose precision does not fit in
            // decimal throws OverflowException. The result uses invariant culture.
            return value.IsNull ? valueForNull ?? string.Empty : value.Value.ToHtml();
        }

        /// <summary>
        /// Rappresenta in Html una <code>SqlDecimal</code> con valori null con una mask specifica. 
        /// </summary>
        /// <param name="value"><code>SqlDecimal</code> da convertire</param>
        /// <param name="mask"></param>
        /// <param name="valueForNull">valore da tornare se null</param>
        /// <returns></returns>
        /// <remarks>Questa funzione supporta i valori SqlDecimal</remarks>
        /// <see cref="ToHtml(decimal,string)"/>
        public static string ToHtml(this SqlDecimal value, string mask,  string valueForNull = null)
        {
            // Applies the mask with Italian separators, as in ToHtml(decimal, string).
            return value.IsNull ? valueForNull ?? string.Empty : value.Value.ToHtml(mask);
        }

        /// <summary>
        /// Rappresenta in Html una <code>SqlDecimal</code> con valori null con una mask specifica. 
        /// </summary>
        /// <param name="value"><code>SqlDecimal</code> da convertire</param>
        /// <param name="decimals"></param>
        /// <param name="valueForNull">valore da tornare se null</param>
        /// <param name="useThousandSeparator"></param>
        /// <returns></returns>
        /// <remarks>Questa funzione supporta i valori SqlDecimal</remarks>
        /// <see cref="ToHtml(decimal,int,bool)"/>
        public static string ToHtml(this SqlDecimal value, int decimals, string valueForNull = null, bool useThousandSeparator = true)
        {
            // Unlike the other overloads, a null value with no valueForNull gives null, not an
            // empty string.
            return value.IsNull ? valueForNull : value.Value.ToHtml(decimals, useThousandSeparator);
        }

        /// <summary>
        /// Converte una colonna di un datareader in una stringa rappresentata in html ma con il trim dello spazio in destra. 
        /// </summary>
        /// <param name="dr">istanza della classe DataReader</param>
        /// <param name="i">index della colonna da convertire</param>
        /// <returns></returns>
        /// <remarks><p>La funzione seleziona la colonna di index <code>i</code> di <code>dr</code> e <br/>
        /// sfrutta la funzione <code>ToHtml()</code> di <see cref="string"/> con il tirm dello spazio in destra.</p>
        /// <p>Per null torna <code>string.Empty</code></p>
        /// </remarks>
        public static string ToHtml(this SqlDataReader dr, int i)
        {
            // DBNull turns into an empty string. TrimEnd strips the padding of fixed-length char
            // columns before encoding.
            return dr[i].ToString().TrimEnd().ToHtml();
        }

        /// <summary>
        /// Converte una colonna di un datareader in una stringa rappresentata in html. 
        /// </summary>
        /// <param name="dr">istanza della classe DataReader</param>
        /// <param name="name">nome della colonna da convertire</param>
        /// <returns></returns>
        /// <remarks><p>La funzione seleziona la colonna di nome <code>name</code> di <code>dr</code> e <br/>
        /// sfrutta la funzione <code>ToHtml()</code> di <see cref="string"/>.</p>
        /// <p>Per null torna <code>string.Empty</code></p>
        /// </remarks>
        public static string ToHtml(this SqlDataReader dr, string name)
        {
            // Not trimmed, unlike the overload that takes an index, so fixed-length columns keep
            // their trailing spaces. An unknown name throws IndexOutOfRangeException.
            return dr[name].ToString().ToHtml();
        }





    }
}
