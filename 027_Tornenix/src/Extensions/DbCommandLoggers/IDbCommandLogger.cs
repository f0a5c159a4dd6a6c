/*
 * Contract that every command logger implements: write a DbCommand rendered with Format, or write
 * raw text.
 */
using Tornenix.Extensions;
using System;
using System.Data.Common;

namespace Tornenix.Extensions.DbCommandLoggers
{
    public interface IDbCommandLogger : IDisposable
    {
        FormatInfo Format { get; }
        void Write(DbCommand cmd);
        void Write(string text);
        void WriteLine(string text);
    }
}
