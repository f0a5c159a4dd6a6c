using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

using Microsoft.Data.SqlClient;

#pragma warning disable CA1062 // Convalida gli argomenti dei metodi pubblici

namespace Tornenix.Extensions
{
    /// <summary>
    /// Mirrors the System.Data.SqlClient extensions for the Microsoft.Data.SqlClient provider.
    /// Names are passed through unchecked here and no '@' prefix is added, so every caller must
    /// supply a complete parameter name.
    /// </summary>
    public static class ToSqlParameter_Extensions_Microsoft_Data_SqlClient
    {
        #region P A R A M E T E R   F A C T O R Y 

        /// <summary>
        /// A null value becomes DBNull.Value; as in the other class, FixNCharProblem is applied
        /// both when the parameter is built and again for a non-null value.
        /// </summary>
        private static Microsoft.Data.SqlClient.SqlParameter parameterFactory(string parameterName, object value, ParameterDirection pd = ParameterDirection.Input)
        {
            Microsoft.Data.SqlClient.SqlParameter p = new Microsoft.Data.SqlClient.SqlParameter(parameterName, value).FixNCharProblem();
            if (value == null)
                p.Value = DBNull.Value;
            else
                p = p.FixNCharProblem();

            // Direction is set after the value handling, so the caller's direction is the one left
            // on the returned parameter.
            p.Direction = pd;
            return p;
        }
        /// <summary>
        /// Unlike the System.Data.SqlClient version, size is not checked here, so a negative size
        /// goes straight to the Size comparison below.
        /// </summary>
        private static Microsoft.Data.SqlClient.SqlParameter parameterFactory(string parameterName, object value, int size, ParameterDirection pd = ParameterDirection.Input)
        {
            Microsoft.Data.SqlClient.SqlParameter p = parameterFactory(parameterName, value, pd);
            // Example: 200 stays 200, 5000 becomes -1, and a negative value is passed to Size
            // unchanged because it is also at most 4000.
            p.Size = (size <= 4000) ? size : -1; // size == 0 è -1 per nvarchar + -1 per nchar; In Sql Server anche 0 è un valido size e non significa "senza limiti".
            return p;
        }
        /// <summary>
        /// Precision and scale are applied exactly as given, with no Ensure checks, so a precision
        /// of 0 is passed through to the parameter.
        /// </summary>
        private static Microsoft.Data.SqlClient.SqlParameter parameterFactory(string parameterName, object value, byte precision, byte scale, ParameterDirection pd = ParameterDirection.Input)
        {
            Microsoft.Data.SqlClient.SqlParameter p = parameterFactory(parameterName, value, pd);
            p.Precision = precision;
            p.Scale = scale;
            return p;
        }

        #endregion P A R A M E T E R   F A C T O R Y




        //---------------------------------{ o b j e c t }-----------------------------------



        /// <summary>
        /// Trasfroms a object's property into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ObjectToSqlParameter2(this object value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //---------------------------------{ b o o l }---------------------------------------



        /// <summary>
        /// Trasfroms a System.Boolean into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this bool value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }



        /// <summary>
        /// Trasfroms a System.Boolean into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this bool? value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //----------------------------------{ b y t e }--------------------------------------



        /// <summary>
        /// Trasfroms a System.Byte into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this byte value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// <summary>
        /// Trasfroms a System.Byte into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this byte? value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //--------------------------------{ s h o r t }--------------------------------------



        /// <summary>
        /// Trasfroms a System.Int16 into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this short value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// <summary>
        /// Trasfroms a System.Int16 into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this short? value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //----------------------------------{ i n t }----------------------------------------



        /// <summary>
        /// Trasfroms a System.Int32 into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this int value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// <summary>
        /// Trasfroms a System.Int32 into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this int? value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //----------------------------------{ l o n g }---------------------------------------



        /// <summary>
        /// Trasfroms a System.Int64 into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this long value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// <summary>
        /// Trasfroms a System.Int64 into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this long? value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //---------------------------------{ d e c i m a l }---------------------------------



        /// <summary>
        /// Trasforms a System.Decimal into a new SqlParameter with the given precision and scale.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this decimal value, string parameterName, byte precision, byte scale, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, precision, scale, pd); }


        /// <summary>
        /// Trasfroms a System.Decimal into a new SqlParameter with the given precision and scale.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this decimal? value, string parameterName, byte precision, byte scale, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, precision, scale, pd); }

        //-----------------------------------------------------------------------------------




        //----------------------------------{ d o u b l e }----------------------------------



        /// <summary>
        /// Trasfroms a System.Double into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this double value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// <summary>
        /// Trasfroms a System.Double into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this double? value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //----------------------------------{ f l o a t }------------------------------------



        /// <summary>
        /// <see cref="https://docs.microsoft.com/en-us/dotnet/framework/data/adonet/sql/mapping-sql-server-data-types-to-ado-net"/>
        /// 
        /// Trasfroms a System.Single (equivalent to float SQL Type when floatType=1 e real SQL Type when floatType=24) into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this float value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }



        /// <summary>
        /// <see cref="https://docs.microsoft.com/en-us/dotnet/framework/data/adonet/sql/mapping-sql-server-data-types-to-ado-net"/>
        /// 
        /// Trasfroms a System.Single (equivalent to float SQL Type when floatType=1 e real SQL Type when floatType=24) into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this float? value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //-------------------------------{ s t r i n g }-------------------------------------



        /// <summary>
        /// Trasfroms a System.String into a new SqlParameter. Automatically calculed value.Length.
        /// value=string.empty and value=null aren't equivalent!
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this string value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { int size = (pd == ParameterDirection.Input) ? (string.IsNullOrEmpty(value) ? 1 : value.Length) : -1; return parameterFactory(parameterName, value, size, pd); }


        /// <summary>
        /// Trasfroms a System.String into a new SqlParameter. Declared size has priority versus value.Length.
        /// value=string.empty and value=null aren't equivalent!
        /// </summary>
        /// <param name="size">0 for omit size trunctation.</param>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this string value, string parameterName, int size, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, size, pd); }

        //-----------------------------------------------------------------------------------




        //--------------------------{ D a t e T i m e }---------------------------------------



        /// <summary>
        /// Trasfroms a System.DateTime into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this DateTime value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// <summary>
        /// Trasfroms a System.DateTime into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this DateTime? value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //--------------------------{ D a t e T i m e O f f s e t }--------------------------



        /// <summary>
        /// Trasfroms a System.DateTimeOffset into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this DateTimeOffset value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// <summary>
        /// Trasfroms a System.DateTimeOffset into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this DateTimeOffset? value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //---------------------------------{ B y t e [] }-------------------------------------



        /// <summary>
        /// Trasfroms a System.Byte[] into a new SqlParameter. Automatically calculed value.Length.
        /// value = new byte[0] and value = null aren't equivalent!
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this byte[] value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { int size = (pd == ParameterDirection.Input) ? ((value == null || value.Length == 0) ? 1 : value.Length) : -1; return parameterFactory(parameterName, value, size, pd); }

        //-----------------------------------------------------------------------------------




        //--------------------------------{ G u i d }----------------------------------------



        /// <summary>
        /// Trasfroms a System.Guid into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this Guid value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }


        /// <summary>
        /// Trasfroms a System.Guid into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this Guid? value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

        //-----------------------------------------------------------------------------------




        //--------------------------{ E n u m e r a t o r }-----------------------------------



        /// <summary>
        /// Transforms a System.Enum into a new SqlParameter.
        /// </summary>
        public static Microsoft.Data.SqlClient.SqlParameter ToSqlParameter2(this Enum value, string parameterName, ParameterDirection pd = ParameterDirection.Input)
        { return parameterFactory(parameterName, value, pd); }

    }
}
