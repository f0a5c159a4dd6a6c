/*
 * Collects text written to a TextWriter and logs it at Debug level through log4net, one entry per
 * chunk ending in a newline. Every Write overload funnels into Write(string). That method trims
 * and buffers the fragments and calls Flush when a newline or an empty write arrives.
 */
using System;
using System.IO;
using System.Text;
using log4net;

namespace PelsaVex
{
    public class LinqLogger : TextWriter
    {
        protected ILog Logger { get; set; }
        private readonly StringBuilder _builder = new StringBuilder();

        public LinqLogger(ILog logger)
        {
            this.Logger = logger;
        }

        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }

        public override void Write(char value)
        {
            // A single space trims to nothing, and "\n" triggers Flush.
            Write(value.ToString());
        }

        public override void Flush()
        {
            if (_builder.Length > 0)
            {
                Logger.Debug(_builder.ToString());
                _builder.Clear();
            }
        }

        public override void Write(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Adjacent fragments are joined with their surrounding whitespace removed; for
                // example, "SELECT" then " * " becomes "SELECT*".
                string s = value.Trim(' ', '\n', '\t', '\r');
                if (!String.IsNullOrEmpty(s))
                {
                    _builder.Append(s);
                }
            }

            if (string.IsNullOrEmpty(value) || value.Contains("\n"))
            {
                Flush();
            }
        }

        public override void Write(char[] buffer, int index, int count)
        {
            // Invalid arguments are handed to the base overload, which throws for them.
            if (buffer == null || index < 0 || count < 0 || (buffer.Length - index) < count)
            {
                base.Write(buffer, index, count);
            }

            Write(new string(buffer, index, count));
        }
    }
}
