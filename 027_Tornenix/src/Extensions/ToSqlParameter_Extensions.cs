using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

using Tornenix;
using Vallarex.Dranotra.IXTEREN.Shared.Extensions;

namespace Tornenix.Extensions
{
#pragma warning disable CA1062 // Convalida gli argomenti dei metodi pubblici

    /// This static extension class supports the following classes and types and enumerates:
    /// - object
    /// - System.Boolean (bool)
    /// - System.Byte (byte)
    /// - System.Decimal (decimal)
    /// - System.Double (double)
    /// - System.Enum (enum)
    /// - System.Int16 (short)
    /// - System.Int32 (int)
    /// - System.Int64 (long)
    /// - System.String (string)
    /// - System.Single (float)
    /// - System.DateTime
    /// - System.DateTimeOffset
    /// - System.Byte[] 
    /// - System.Guid
    /// - System.Nullable <T>
    /// 
    /// If you want adjust a SqlParameter's Direction, you just do it next:
    ///
    /// var l = new {Pippo = false}.ToSqlParameter();
    /// var l2 = new {Pippo = false}.ToSqlParameter(ParameterDirection.Input);
    /// var l3 = new { Pippo = "prova" }.ToSqlParameter();
    /// var l4 = new { Pippo = "prova" }.ToSqlParameter(ParameterDirection.InputOutput);
    ///
    ///
    public static class ToSqlParameter_Extensions
    {
        private static readonly System.Text.RegularExpressions.Regex rexValidSqlIdentifierSequence = new System.Text.RegularExpressions.Regex(@"^(([a-zA-Z_][a-zA-Z0-9_]*)\.)*(?<lastId>[@a-zA-Z_][a-zA-Z0-9_]*)$", System.Text.RegularExpressions.RegexOptions.Compiled);

        private static string checkAndFixParameterName(string parameterName)
        {
            Ensure.NotNullOrEmpty(parameterName, nameof(parameterName));
            System.Text.RegularExpressions.Match m = rexValidSqlIdentifierSequence.Match(parameterName);
            // When the match fails, for example on a call expression like "GetTotal()" that
            // CallerArgumentExpression captures as is, the lastId group has no value and the
            // caller must pass an explicit name.
            parameterName = m.GroupValue("lastId") ?? throw new InvalidSqlIdentifierException("In case of method call or expression parameterName is mandatory.", parameterName);
            // A captured name that already starts with '@' is returned unchanged, so "@Id" never
            // becomes "@@Id".
            if (parameterName[0] == '@') return parameterName;
            return "@" + parameterName;
        }


        #region P A R A M E T E R   F A C T O R Y 

        /// <summary>
        /// Every public overload in this class ends here; name checking always happens before the
        /// SqlParameter is built, so an invalid name throws before any parameter object exists.
        /// </summary>
        private static SqlParameter parameterFactory(string parameterName, object value, ParameterDirection pd = ParameterDirection.Input)
        {
            parameterName = checkAndFixParameterName(parameterName);
            // A null value is replaced with DBNull.Value so the parameter is sent as SQL NULL
            // rather than treated as unset. FixNCharProblem runs both here and again on the
            // non-null branch, so the order of these steps must stay as it is when either call is
            // changed.
            SqlParameter p = new SqlParameter(parameterName, value).FixNCharProblem();
            if (value == null)
                p.Value = DBNull.Value;
            else
                p = p.FixNCharProblem();

            // Direction is assigned last, after value and type adjustments, so a caller's Output
            // or InputOutput choice is the value that remains on the returned parameter.
            p.Direction = pd;
            return p;
        }
        /// <summary>
        /// The size overload is shared by the string and byte[] conversions. A size below -1 fails
        /// the Ensure check, while any size above 4000 is stored as -1.
        /// </summary>
        private static SqlParameter parameterFactory(string parameterName, object value, int size, ParameterDirection pd = ParameterDirection.Input)
        {
            parameterName = checkAndFixParameterName(parameterName);
            Ensure.True(size >= -1, null, "size >= -1");
            SqlParameter p = parameterFactory(parameterName, value, pd);
            // Example: size 50 stays 50, size 4000 stays 4000, size 4001 becomes -1. A size of 0
            // is passed through unchanged.
            p.Size = (size <= 4000) ? size : -1; // size == 0 è -1 per nvarchar + -1 per nchar; In Sql Server anche 0 è un valido size e non significa "senza limiti".
            return p;
        }
        /// <summary>
        /// Precision must be at least 1. The scale check can never fail because a byte is never
        /// negative, so any scale from 0 to 255 is accepted here.
        /// </summary>
        private static SqlParameter parameterFactory(string parameterName, object value, byte precision, byte scale, ParameterDirection pd = ParameterDirection.Input)
        {
            parameterName = checkAndFixParameterName(parameterName);
            Ensure.True(precision > 0, null, "precision >  0");
            Ensure.True(scale >= 0, null, "scale     >= 0");
            SqlParameter p = parameterFactory(parameterName, value, pd);
            p.Precision = precision;
            p.Scale = scale;
            return p;
        }

        #endregion P A R A M E T E R   F A C T O R Y




        //---------------------------------{ o b j e c t }-----------------------------------



        /// Trasfroms a object's property into a new SqlParameter.
        public static SqlParameter ObjectToSqlParameter(this object value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }
        //-----------------------------------------------------------------------------------




        //---------------------------------{ b o o l }---------------------------------------



        /// Trasfroms a System.Boolean into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this bool value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }



        /// Trasfroms a System.Boolean into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this bool? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //----------------------------------{ b y t e }--------------------------------------



        /// Trasfroms a System.Byte into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this byte value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// Trasfroms a System.Byte into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this byte? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //--------------------------------{ s h o r t }--------------------------------------



        /// Trasfroms a System.Int16 into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this short value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// Trasfroms a System.Int16 into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this short? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //----------------------------------{ i n t }----------------------------------------



        /// Trasfroms a System.Int32 into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this int value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// Trasfroms a System.Int32 into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this int? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //----------------------------------{ l o n g }---------------------------------------



        /// Trasfroms a System.Int64 into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this long value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// Trasfroms a System.Int64 into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this long? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //---------------------------------{ d e c i m a l }---------------------------------



        /// Trasforms a System.Decimal into a new SqlParameter if user not specify precision and scale.
        /// To support numbers with decimal digits, precision and scale are calculated again of this factory.
        public static SqlParameter ToSqlParameter(this decimal value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, decimalPrecision(value, value.GetScale()), value.GetScale(), pd); }

        private static byte decimalPrecision(decimal value, byte scale)
        {
            int intDigits = 0;
            for (decimal i = Math.Truncate(Math.Abs(value)); i >= 1; i = Math.Truncate(i / 10)) intDigits++;
            return (byte)Math.Max(18, intDigits + scale);
        }

        /// <summary>
        /// The caller's precision and scale are applied to the parameter exactly as given, with no
        /// comparison against the digits actually held by the value.
        /// </summary>
        public static SqlParameter ToSqlParameter(this decimal value, byte precision, byte scale, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, precision, scale, pd); }



        /// Trasfroms a System.Decimal into a new SqlParameter if user not specify precision and scale.
        /// To support numbers with decimal digits, precision and scale are calculated again of this factory.
        public static SqlParameter ToSqlParameter(this decimal? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, decimalPrecision(value ?? 0, value?.GetScale() ?? 0), value?.GetScale() ?? 0, pd); }


        /// <summary>
        /// For a null value the precision and scale are still set on the parameter, while the value
        /// itself becomes DBNull.
        /// </summary>
        public static SqlParameter ToSqlParameter(this decimal? value, byte precision, byte scale, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, precision, scale, pd); }

        //-----------------------------------------------------------------------------------




        //----------------------------------{ d o u b l e }----------------------------------



        /// Trasfroms a System.Double into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this double value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// Trasfroms a System.Double into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this double? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //----------------------------------{ f l o a t }------------------------------------



        /// <see cref="https://docs.microsoft.com/en-us/dotnet/framework/data/adonet/sql/mapping-sql-server-data-types-to-ado-net"/>
        /// 
        /// Trasfroms a System.Single (equivalent to float SQL Type when floatType=1 e real SQL Type when floatType=24) into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this float value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// <see cref="https://docs.microsoft.com/en-us/dotnet/framework/data/adonet/sql/mapping-sql-server-data-types-to-ado-net"/>
        /// 
        /// Trasfroms a System.Single (equivalent to float SQL Type when floatType=1 e real SQL Type when floatType=24) into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this float? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //-------------------------------{ s t r i n g }-------------------------------------



        /// Trasfroms a System.String into a new SqlParameter. Automatically calculed value.Length.
        /// value=string.empty and value=null aren't equivalent!
        public static SqlParameter ToSqlParameter(this string value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            // Input strings are sized by their own length: "abc" gives 3, while null and "" both
            // give 0. Any other direction gives -1 so an output value is not cut to the length of
            // the input.
            int size = (pd == ParameterDirection.Input) ? ((value == null || value.Length == 0) ? 0 : value.Length) : -1;
            return parameterFactory(parameterName, value, size, pd);
        }



        /// Trasfroms a System.String into a new SqlParameter. Declared size has priority versus value.Length.
        /// value=string.empty and value=null aren't equivalent!
        /// <param name="size"> 0 for omit size trunctation.
        public static SqlParameter ToSqlParameter(this string value, int size, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, Math.Max(size, value?.Length ?? 0), pd); }

        //-----------------------------------------------------------------------------------




        //--------------------------{ D a t e T i m e }---------------------------------------



        /// Trasfroms a System.DateTime into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this DateTime value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// Trasfroms a System.DateTime into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this DateTime? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //--------------------------{ D a t e T i m e O f f s e t }--------------------------



        /// Trasfroms a System.DateTimeOffset into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this DateTimeOffset value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// Trasfroms a System.DateTimeOffset into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this DateTimeOffset? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //---------------------------------{ B y t e [] }-------------------------------------



        /// Trasfroms a System.Byte[] into a new SqlParameter. Automatically calculed value.Length.
        /// value = new byte[0] and value = null aren't equivalent!
        public static SqlParameter ToSqlParameter(this byte[] value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            // Uses the same sizing rule as strings: a 10-byte array gives 10, null or an empty
            // array gives 0, and a non-Input direction gives -1.
            int size = (pd == ParameterDirection.Input) ? ((value == null || value.Length == 0) ? 0 : value.Length) : -1;
            return parameterFactory(parameterName, value, size, pd);
        }

        //-----------------------------------------------------------------------------------




        //--------------------------------{ G u i d }----------------------------------------



        /// Trasfroms a System.Guid into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this Guid value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// Trasfroms a System.Guid into a new SqlParameter.
        public static SqlParameter ToSqlParameter(this Guid? value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //--------------------------{ E n u m e r a t o r }-----------------------------------



        /// Transforms a System.Enum into a new SqlParameter.
        ///
        /// Supporta tutti i tipi base integer per enum: byte, short e int.
        /// In caso di base-type long (Int64) chiamare Convert.ToInt64() manualmente sull'enum,
        /// perchè non essendo supportato il tipo SqlDbType.BigInt dal parametrizzatore l'enum verrebbe castato a Int32 (Int) potenzialmente con overflow.
        public static SqlParameter ToSqlParameter(this Enum value, [CallerArgumentExpression("value")] string? parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            // Only byte, short and int underlying types are handled. Any other underlying type,
            // including long, sbyte, ushort and uint, reaches the ArgumentException below.
            Type enumUnderlyingType = Enum.GetUnderlyingType(value.GetType());
            // The enum is converted to its numeric value before the parameter is built, so the
            // column receives a number and never the member's name.
            if (enumUnderlyingType == typeof(byte)) return parameterFactory(parameterName, Convert.ToByte(value), pd);
            if (enumUnderlyingType == typeof(short)) return parameterFactory(parameterName, Convert.ToInt16(value), pd);
            if (enumUnderlyingType == typeof(int)) return parameterFactory(parameterName, Convert.ToInt32(value), pd);
            throw new ArgumentException("Tipo base per enum non supportato.", nameof(value));
        }
        //-----------------------------------------------------------------------------------

    }
}
