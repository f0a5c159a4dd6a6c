/*
 * Sends formatted SQL commands and plain text to an attached debugger through Debugger.Log,
 * tagging every message with the level and category fixed at construction. The parameterless form
 * uses level 0 and an empty category. When no format is passed, the format comes from the service
 * locator.
 */
using Tornenix.DependencyInjection;
using System;
using System.Data.Common;
using System.Diagnostics;

namespace Tornenix.Extensions.DbCommandLoggers
{
    public class DebugoutLogger : IDbCommandLogger
    {
        public int Level { get; }
        public string Category { get; }
        public FormatInfo Format { get; }

        public DebugoutLogger(FormatInfo formatInfo = null) : this(0, "", formatInfo) { }
        public DebugoutLogger(int level, string category, FormatInfo formatInfo = null)
        {
            Level = level;
            Category = category;
            Format = formatInfo ?? ServiceLocator.GetService<FormatInfo>();
        }

        /// <summary>
        /// Only this overload is virtual, so a subclass can change how commands are rendered
        /// without affecting the text writes.
        /// </summary>
        public virtual void Write(DbCommand cmd)
        {
            System.Diagnostics.Debugger.Log(Level, Category, cmd.ToString(Format));
        }

        public void Write(string text)
        {
            Debugger.Log(Level, Category, text);
        }

        public void WriteLine(string text)
        {
            // Environment.NewLine is appended here because Debugger.Log writes the text exactly as
            // given.
            Debugger.Log(Level, Category, text + Environment.NewLine);
        }

        public void Dispose()
        {
        }
    }
}
