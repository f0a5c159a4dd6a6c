/*
 * Carries one log line with its severity and optional progress. The message is formatted once, in
 * the constructor, and can be rendered as a pipe-separated string for the installer window.
 */
using System;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    public class LogMessageEventArgs : EventArgs {
        #region Ctors

        public LogMessageEventArgs(LogLevelEnum level, string message, params object[] args) 
            : this(level, ProgressStatus.None, message, args) {
        }

        public LogMessageEventArgs(LogLevelEnum level, ProgressStatus status, string message, params object[] args) {
            Level = level;
            Status = status;
            // The message is always run through String.Format, so literal braces in it must be
            // doubled even when no arguments are passed.
            Message = String.Format(message, args);
        }

        #endregion

        public LogLevelEnum Level {
            get;
            protected set;
        }

        public string Message {
            get;
            protected set;
        }

        public ProgressStatus Status {
            get;
            protected set;
        }

        /// <summary>
        /// The progress part is added only when a status is present. An Info message "Done" gives
        /// "2|Done", and with progress 3 of 10 it gives "2|Done|3/10".
        /// </summary>
        public string ToInstaller() {
            if (Status.IsNone) {
                return ((int)Level) + "|" + Message;
            }
            return ((int)Level) + "|" + Message + "|" + Status.ToInstaller();
        }
    }
}
