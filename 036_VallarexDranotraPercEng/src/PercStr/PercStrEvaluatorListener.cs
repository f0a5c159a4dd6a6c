/*
 * Walks the terminal tokens of a parsed percentage string and folds each number into a running
 * decimal Result. Each numeric token is divided by 100 and multiplied by the current sign, which
 * T__0 and T__1 tokens set. The fraction then goes to ProcessNumber, which subclasses override to
 * decide how it combines with Result.
 */
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using System;
using System.Globalization;
using Vallarex.Dranotra.PercEng.Shared;

namespace Vallarex.Dranotra.PercEng.PercStr
{
    internal abstract class PercStrEvaluatorListener : PercStrBaseListener
    {
        /// <summary>
        /// Once a T__0 or T__1 token sets it, it holds for every later number until another such
        /// token changes it; reading a number does not reset it.
        /// </summary>
        protected decimal sign;

        protected PercStrEvaluatorListener(decimal initValue)
        {
            this.Result = initValue;
            this.sign = 1;
        }
        public decimal Result { get; protected set; }

        /// <summary>
        /// The base version ignores the value and returns Result unchanged.
        /// </summary>
        protected virtual decimal ProcessNumber(decimal decValue)
        {
            return this.Result;
        }

        public override void VisitTerminal([NotNull] ITerminalNode node)
        {
            var text = node.GetText();
            if (node.Symbol.Type == PercStrLexer.REAL)
            {
                // Example: token 12.5 with sign -1 passes -0.125.
                Result = ProcessNumber(ParseDecimal(text) * sign / 100);
                return;
            }
            if (node.Symbol.Type == PercStrLexer.INTEGER)
            {
                Result = ProcessNumber(ParseInteger(text) * sign / 100);
                return;
            }
            if (node.Symbol.Type == PercStrLexer.T__0)
            {
                sign = 1;
                return;
            }
            if (node.Symbol.Type == PercStrLexer.T__1)
            {
                sign = -1;
                return;
            }
            if (node.Symbol.Type == PercStrLexer.Eof)
            {
                // NO DOING ANYTHING.
                return;
            }
            throw new SyntaxErrorException(node.Symbol, String.Format("Unexpected token of type {0} with content {1}.", node.Symbol.Type, text));
        }

        internal static decimal ParseDecimal(string text)
        {
            return Decimal.Parse(text, CultureInfo.InvariantCulture);
        }

        internal static decimal ParseInteger(string text)
        {
            return Int32.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
