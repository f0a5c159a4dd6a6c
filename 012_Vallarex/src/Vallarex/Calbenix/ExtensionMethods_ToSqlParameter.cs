using System.Data;
using System.Data.SqlClient;


namespace Vallarex.Calbenix
{
    /// <summary>
    /// metodi di estensione che trasformano le classi base in parametri per query sql
    /// dipende da System.Data da Aggiungere come riferimento   
    /// dati sulla lunghezza massima delle variabili
    /// da http://www.sqlteam.com/article/understanding-the-sqlparameter-size-property
    /// legge con i client: si applica con versioni maggiori della 6.5
    /// scrive sul server: si applica con versioni maggiori della 7.0
    /// esce con eccezione sulle altre versioni
    /// Negli altri casi la lunghezza della variabile è uguale a quella del campo della tabella
    /// System Type=	     Size=
    /// AnsiString           2147483647
    /// AnsiStringFixedLength length of parameter value
    /// Binary               2147483647
    /// Byte()               2147483647
    /// Object               8000
    /// String               2147483647
    /// StringFixedLength    Length of string passed for the parameter value
    /// </summary>
    public static class ExtensionMethods_ToSqlParameter {


        /// <summary>
        /// A null value is replaced with DBNull.Value because SqlClient does not send a parameter
        /// whose Value is null, and the statement would then see it as not supplied instead of as
        /// SQL NULL.
        /// </summary>
        private static SqlParameter SqlParameterFactory(string parameterName, object value) {
            SqlParameter sqlPrm = new SqlParameter(parameterName, value);
            if (value == null) sqlPrm.Value = System.DBNull.Value;
            return sqlPrm;

        }
        private static SqlParameter SqlParameterFactory(string parameterName, object value,
            ParameterDirection pd) {
            SqlParameter sqlPrm = SqlParameterFactory(parameterName, value);
            sqlPrm.Direction = pd;
            return sqlPrm;
        }
        private static SqlParameter SqlParameterFactory(string parameterName, object value,
            ParameterDirection pd, int size) {
            SqlParameter sqlPrm = SqlParameterFactory(parameterName, value, pd);
            // Sizes above 4000 become -1, the max length. For example, 4000 stays 4000 and 4001
            // becomes -1. Values at or below 4000, including -1, are kept as given.
            sqlPrm.Size = size <= 4000 ? size : -1;
            return sqlPrm;
        }



        /// <summary>
        /// Converte un oggetto in un parametro di tipo base per query Sql
        /// NB: questo metodo è applicabile a tutti i tipi tranne oggetti bit[], byte[] perchè
        /// potrebbero superare 4000 caratteri ed ha bisogno di un parametro Size
        /// passato al server che imposta il buffer di scambio. 
        /// Per gli altri tipi ha senso passare solo 2 parametri
        /// </summary>
        /// <param name="value">Valore del parametro</param>
        /// <param name="parameterName">Nome del parametro</param> 
        /// <returns></returns>
        public static SqlParameter ToSqlParameter(this object value,
            string parameterName) {
            // Size is left unset, so SqlClient infers it from the value. A string or byte[] whose
            // static type is object also lands here and gets no explicit size.
            return SqlParameterFactory(parameterName, value);

        }

        /// <summary>
        /// Converte un oggetto in un parametro di tipo base per query Sql
        /// NB: questo metodo è applicabile a tutti i tipi tranne byte[] perchè
        /// potrebbero superare 4000 caratteri ed ha bisogno di un parametro Size
        /// passato al server che imposta il buffer di scambio. 
        /// Per gli altri tipi ha senso passare solo 2 parametri
        /// </summary>
        /// <remarks>E' testato con int </remarks>
        /// <param name="value">Valore del parametro</param>
        /// <param name="parameterName">Nome del parametro</param>
        /// <param name="pd">Direzione del parametro</param>
        /// <returns></returns>
        public static SqlParameter ToSqlParameter(this object value,
            string parameterName, ParameterDirection pd) {
            return SqlParameterFactory(parameterName, value, pd);

        }

        /// <summary>
        /// Converte un oggetto in un parametro di tipo base per query Sql
        /// </summary>
        /// <remarks>Testato con string</remarks>
        /// <param name="value">Valore del parametro</param>
        /// <param name="parameterName">Nome del parametro</param>
        /// <param name="pd">Direzione del parametro</param>
        /// <param name="size">Dimensione del parametro</param>
        /// <returns></returns>
        public static SqlParameter ToSqlParameter(this object value,
            string parameterName, ParameterDirection pd, int size) {
            return SqlParameterFactory(parameterName, value, pd, size);

        }

        /// <summary>
        /// Converte un oggetto in un parametro di tipo base per query Sql
        /// </summary>
        /// <remarks>E' testato con string</remarks>
        /// <param name="value">Valore del parametro</param>
        /// <param name="parameterName">Nome del parametro</param>
        /// <returns></returns>
        public static SqlParameter ToSqlParameter(this string value,
            string parameterName) {
            // Input is the default direction. The size rule is applied in the overload below.
            return value.ToSqlParameter(parameterName, ParameterDirection.Input);
        }

        /// <summary>
        /// Converte un oggetto in un parametro di tipo base per query Sql
        /// </summary>
        /// <remarks>E' testato con string</remarks>
        /// <param name="value">Valore del parametro</param>
        /// <param name="parameterName">Nome del parametro</param>
        /// <param name="pd">Direzione del parametro</param>
        /// <returns></returns>
        public static SqlParameter ToSqlParameter(this string value,
            string parameterName, ParameterDirection pd) {
            int size;
            // For input, the size is the text length, with a minimum of 1 for null or empty text.
            // For example, "abc" gives 3, and 5000 characters give 5000, which the factory turns
            // into -1. For other directions it is -1, so a returned value is not cut to the length
            // of the value sent.
            if (pd == ParameterDirection.Input)
                size = string.IsNullOrEmpty(value) ? 1 : value.Length;
            else
                size = -1;
            // No string overload takes a size, so this call resolves to the object overload and
            // does not recurse.
            return value.ToSqlParameter(parameterName, pd, size);
        }

        /// <summary>
        /// Converte un array di byte in un parametro di tipo base per query Sql
        /// passato bloccato Object
        /// </summary>
        /// <param name="value">Valore del parametro</param>
        /// <param name="parameterName">Nome del parametro</param> 
        /// <returns></returns>
        public static SqlParameter ToSqlParameter(this byte[] value,
            string parameterName) {
            // The static-call form still resolves to the byte[] overload with a direction, because
            // byte[] is more specific than object.
            return ToSqlParameter(value, parameterName, ParameterDirection.Input);

        }

        /// <summary>
        /// Converte un oggetto in un parametro di tipo base per query Sql
        /// </summary>
        /// <remarks>E' testato con byte[]</remarks>
        /// <param name="value">Valore del parametro</param>
        /// <param name="parameterName">Nome del parametro</param>
        /// <param name="pd">Direzione del parametro</param>
        /// <returns></returns>
        public static SqlParameter ToSqlParameter(this byte[] value,
 string parameterName, ParameterDirection pd) {
            int size;
            // For input, the size is the array length, with a minimum of 1 for null or empty
            // arrays. For example, 10 bytes give 10 and 4001 bytes give -1. For other directions
            // it is -1.
            if (pd == ParameterDirection.Input)
                size = value == null || value.Length == 0 ? 1 : value.Length;
            else
                size = -1;
            // This resolves to the object overload with a size, which applies the 4000 limit.
            return value.ToSqlParameter(parameterName, pd, size);

        }

    }
}
