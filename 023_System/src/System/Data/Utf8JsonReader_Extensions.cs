/*
 * Helpers for walking a Utf8JsonReader token by token: checking the current token type, reading a
 * property name, and converting the current value into a requested CLR type. None of them advance
 * the reader. Callers call Read first, and these helpers then inspect or convert the token it
 * landed on.
 */
namespace System.Data
{
    using System;
    using System.Text.Json;

    static public class Utf8JsonReader_Extensions
    {
        static public void EnsureToken(this ref Utf8JsonReader reader, JsonTokenType jsonTokenType)
        {
            if (reader.TokenType != jsonTokenType) throw new Exception($"After Utf8JsonReader.Read() TokenType was {reader.TokenType} when exptected token is {jsonTokenType}.");
        }

        static public string ReadPropertyName(this ref Utf8JsonReader reader)
        {
            reader.EnsureToken(JsonTokenType.PropertyName);
            return reader.GetString();
        }

        static public object GetTypedValue(this ref Utf8JsonReader reader, Type type, bool nullAllowed)
        {
            // A JSON null becomes DBNull.Value only when nullAllowed is true, which matches how a
            // DataRow stores missing values.
            if (nullAllowed && reader.TokenType == JsonTokenType.Null) return DBNull.Value;
            if (type == typeof(DateTime)) return reader.GetDateTime();
            if (type == typeof(DateTimeOffset)) return reader.GetDateTimeOffset();
            // An empty string yields Guid.Empty instead of a format error from GetGuid.
            if (type == typeof(Guid)) return string.IsNullOrEmpty(reader.GetString()) ? Guid.Empty : reader.GetGuid();
            if (type == typeof(bool)) return reader.GetBoolean();
            if (type == typeof(byte)) return reader.GetByte();
            if (type == typeof(byte[])) return reader.GetBytesFromBase64();
            if (type == typeof(decimal)) return reader.GetDecimal();
            if (type == typeof(double)) return reader.GetDouble();
            if (type == typeof(float)) return reader.GetSingle();
            if (type == typeof(int)) return reader.GetInt32();
            if (type == typeof(long)) return reader.GetInt64();
            if (type == typeof(sbyte)) return reader.GetSByte();
            if (type == typeof(short)) return reader.GetInt16();
            if (type == typeof(string)) return reader.GetString();
            if (type == typeof(uint)) return reader.GetUInt32();
            if (type == typeof(ulong)) return reader.GetUInt64();
            if (type == typeof(ushort)) return reader.GetUInt16();
            // Types are compared exactly, so Nullable<T> types such as int?, and unlisted types
            // such as TimeSpan, land here; nullability is carried only by nullAllowed.
            throw new Exception($"Unexpected col.datatype {type}");
        }
    }
}
