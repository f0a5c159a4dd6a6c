/*
 * Routes command and text logging to a log4net ILog at debug level, and requires both the logger
 * and the format up front. Every write goes through Write(string), so WriteLine only appends
 * Environment.NewLine and a command is rendered with Format first.
 */
using log4net;
using System;
using System.Data.Common;
using System.Diagnostics;

namespace Tornenix.Extensions.DbCommandLoggers
{
    public class Log4NetLogger : IDbCommandLogger
    {
        public readonly ILog Log;
        public FormatInfo Format { get; }

        public Log4NetLogger(ILog log, FormatInfo format)
        {
            Log = log ?? throw new ArgumentNullException(nameof(log));
            Format = format ?? throw new ArgumentNullException(nameof(format));
        }

        public void Write(string text)
        {
            Log.Debug(text);
        }

        public void Write(DbCommand cmd)
        {
            Write(cmd.ToString(Format));
        }

        public void WriteLine(string text)
        {
            Write(text + Environment.NewLine);
        }

        /// <summary>
        /// Dispose releases nothing, and the ILog stays usable.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
