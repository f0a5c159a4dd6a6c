using System;
using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime;

namespace Vallarex.Dranotra.PercEng.Shared
{
    /// <summary>
    /// One error found in an input string: the characters it covers and its message.
    /// </summary>
    public class SyntaxError
    {
        public SyntaxError(int startIndex, int stopIndex, string message)
        {
            StartIndex = startIndex;
            StopIndex = stopIndex;
            Message = message;
        }

        public int StartIndex { get; }
        public int StopIndex { get; }
        public string Message { get; }
    }

    /// <summary>
    /// Thrown when a string does not parse, or when a value in it is out of range; Errors lists
    /// each error with its position, and Message joins their messages.
    /// </summary>
    public class SyntaxErrorException : Exception
    {
        public SyntaxErrorException(IEnumerable<SyntaxError> errors)
            : base(string.Join(Environment.NewLine, errors.Select(e => e.Message)))
        {
            Errors = errors.ToList();
        }

        public SyntaxErrorException(IToken token, string message)
            : this(token, token, message)
        {
        }

        public SyntaxErrorException(IToken start, IToken stop, string message)
            : this(new[] { new SyntaxError(start.StartIndex, stop.StopIndex, message) })
        {
        }

        public IReadOnlyList<SyntaxError> Errors { get; }
    }
}
