/*
 * Rebuilds a percentage string into a canonical form by appending each token to Result. Numbers
 * lose redundant leading and trailing zeros. T__1 tokens are always kept, and T__0 tokens are
 * dropped only while Result is still empty.
 */
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using System;
using Vallarex.Dranotra.PercEng.Shared;

namespace Vallarex.Dranotra.PercEng.PercStr
{
    internal class PercStrNormalizerListener : PercStrBaseListener
    {
        public string Result = "";

        public override void VisitTerminal([NotNull] ITerminalNode node)
        {
            var text = node.GetText();

            string fixInteger(String n)
            {
                // Example: 007 becomes 7, and 000 becomes 0.
                n = n.TrimStart('0');
                if (n == "") return "0";
                return n;
            }

            string fixReal(String n)
            {
                // Example: 00.500 becomes .5 and then 0.5 below; 3.00 becomes 3.
                n = n.TrimEnd('0').TrimEnd('.').TrimStart('0');
                if (n == "" || n[0] == '.') return "0" + n;
                return n;
            }

            if (node.Symbol.Type == PercStrLexer.INTEGER)
            {
                Result += fixInteger(text);
                return;
            }
            if (node.Symbol.Type == PercStrLexer.REAL)
            {
                Result += fixReal(text);
                return;
            }
            if (node.Symbol.Type == PercStrLexer.T__0)
            {
                // A T__0 at the start adds nothing, so it is left out of the output.
                if (Result != "") Result += text;
                return;
            }
            if (node.Symbol.Type == PercStrLexer.T__1)
            {
                Result += text;
                return;
            }
            if (node.Symbol.Type == PercStrLexer.Eof)
            {
                // NO DOING ANYTHING.
                return;
            }
            throw new SyntaxErrorException(node.Symbol, String.Format("Unexpected token of type {0} with content {1}.", node.Symbol.Type, text));
        }
    }
}
