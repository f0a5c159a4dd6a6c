using System.Collections.Generic;
using System.IO;
using Antlr4.Runtime;

namespace Vallarex.Dranotra.PercEng.Shared
{
    /// <summary>
    /// Collects the parser's syntax errors instead of printing them, so the caller can throw them
    /// together as one SyntaxErrorException.
    /// </summary>
    public class ErrorListener : BaseErrorListener
    {
        public List<SyntaxError> Errors { get; } = new List<SyntaxError>();

        public bool HasErrors => Errors.Count > 0;

        public override void SyntaxError(TextWriter output, IRecognizer recognizer, IToken offendingSymbol,
            int line, int charPositionInLine, string msg, RecognitionException e)
        {
            Errors.Add(new SyntaxError(offendingSymbol.StartIndex, offendingSymbol.StopIndex, msg));
        }
    }
}
