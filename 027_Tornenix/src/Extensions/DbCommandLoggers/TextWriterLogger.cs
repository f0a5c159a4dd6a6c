/*
 * Writes commands and text to a TextWriter that this logger disposes along with itself. The writer
 * must be non-null.
 */
using Tornenix.Extensions;
using System;
using System.Data.Common;
using System.IO;

namespace Tornenix.Extensions.DbCommandLoggers
{
    public class TextWriterLogger : IDbCommandLogger
    {
        /// <summary>
        /// The Lazy defers the service locator lookup until a constructor first needs it, then
        /// caches that one result for every instance.
        /// </summary>
        static readonly Lazy<FormatInfo> lazyFormatInfo = new Lazy<FormatInfo>(() => DependencyInjection.ServiceLocator.GetService<FormatInfo>());
        static FormatInfo formatInfoFromDI => lazyFormatInfo.Value;
        public TextWriter TextWriter { get; init; }
        public FormatInfo Format { get; }

        public TextWriterLogger(TextWriter textWriter, FormatInfo formatInfo = null)
        {
            TextWriter = textWriter ?? throw new ArgumentNullException(nameof(textWriter));
            // The fallback order is the explicit format, then the locator's format, then
            // PlainSqlCommand. The ?? operator evaluates the locator lookup only when formatInfo
            // is null.
            Format = formatInfo ?? formatInfoFromDI ?? FormatInfo.PlainSqlCommand;
        }

        public void Write(DbCommand cmd)
        {
            Write(cmd.ToString(Format));
        }

        public void Write(string text)
        {
            TextWriter.Write(text);
        }

        public void WriteLine(string text)
        {
            TextWriter.WriteLine(text);
        }

        public void Dispose()
        {
            TextWriter.Dispose();
        }
    }
}
