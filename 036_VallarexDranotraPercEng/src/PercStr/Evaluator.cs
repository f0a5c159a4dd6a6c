/*
 * Evaluates, compares and normalizes signed number lists. The grammar is an optional leading + or
 * -, a number, then any further sign-and-number pairs up to end of input. The Mode chosen in the
 * constructor decides which of three tree listeners walks the parse tree in Evaluate. It also
 * decides how ToComparableValue converts results before Compare relates them. Every non-blank
 * input goes through createParseTree, which throws SyntaxErrorException instead of returning a
 * tree when the parser reported errors.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

using Vallarex.Dranotra.PercEng.Shared;

namespace Vallarex.Dranotra.PercEng.PercStr
{
    public class Evaluator : IEvaluator
    {
        #region Enums
        /// <summary>
        /// Sconto and Provvigione share the numeric values of the members they alias, so every
        /// switch on Mode handles them exactly like those members.
        /// </summary>
        public enum Mode
        {
            NormalArithmetic,
            CumulativeDecrement,
            CumulativeIncrement,

            #region Aliases
            /// <summary>Alias for <see cref="CumulativeDecrement"/>.</summary>
            Sconto = CumulativeDecrement,

            /// <summary>Alias for <see cref="NormalArithmetic"/>.</summary>
            Provvigione = NormalArithmetic
            #endregion Aliases
        }

        public enum CompareOp
        {
            Eq, Ne, Lt, Le, Gt, Ge
        }
        #endregion Enums

        #region Class Constructor
        public Evaluator(Mode mode)
        {
            this.mode = mode;
        }
        #endregion Class Constructor

        #region Fields
        private Mode mode;
        #endregion Fields

        public decimal Evaluate(string input)
        {
            // Any value not named here falls through to CumulativeIncrement.
            switch (mode)
            {
                case Mode.NormalArithmetic: return Evaluate_NormalArithmetic(input);
                case Mode.CumulativeDecrement: return Evaluate_CumulativeDecrement(input);
                default:
                case Mode.CumulativeIncrement: return Evaluate_CumulativeIncrement(input);
            }
        }

        /// <summary>
        /// Only CumulativeDecrement is converted, and this reverses the order. For example, results
        /// 0.9 and 0.8 become 0.1 and 0.2, so the input that evaluated to 0.8 compares as greater.
        /// CumulativeIncrement takes the default branch and comes back unchanged.
        /// </summary>
        public decimal ToComparableValue(decimal value)
        {
            switch (mode)
            {
                default:
                case Mode.NormalArithmetic: return value;
                case Mode.CumulativeDecrement: return 1 - value;
            }
        }

        /// <summary>
        /// Both sides are evaluated in the same mode, and either side can throw
        /// SyntaxErrorException. An op outside the enum yields false.
        /// </summary>
        public bool Compare(CompareOp op, string leftExpr, string rightExpr)
        {
            var leftValue = ToComparableValue(Evaluate(leftExpr));
            var rightValue = ToComparableValue(Evaluate(rightExpr));

            switch (op)
            {
                case CompareOp.Eq: return leftValue == rightValue;
                case CompareOp.Ne: return leftValue != rightValue;
                case CompareOp.Gt: return leftValue > rightValue;
                case CompareOp.Lt: return leftValue < rightValue;
                case CompareOp.Ge: return leftValue >= rightValue;
                case CompareOp.Le: return leftValue <= rightValue;
                default: return false;
            }
        }

        public string Normalize(string input)
        {
            // Blank input returns an empty string without any parsing.
            if (string.IsNullOrWhiteSpace(input)) return "";

            var tree = createParseTree(input);

            var normalizerVisitor = new PercStrNormalizerListener();
            var walker = new ParseTreeWalker();
            walker.Walk(normalizerVisitor, tree);

            return normalizerVisitor.Result;
        }

        private IParseTree createParseTree(string expression)
        {
            var inputStream = new AntlrInputStream(expression);

            var lexer = new PercStrLexer(inputStream);
            var commonTokenStream = new CommonTokenStream(lexer);
            var parser = new PercStrParser(commonTokenStream);

            var errorListener = new ErrorListener();

            // The parser's default console listener is replaced, so syntax errors are gathered in
            // errorListener instead of being printed.
            parser.RemoveErrorListeners();
            parser.AddErrorListener(errorListener);
            var tree = parser.formula();

            // The check runs only after formula() has returned, so every error collected during
            // the parse is passed on at once.
            if (errorListener.HasErrors) throw new SyntaxErrorException(errorListener.Errors);

            return tree;
        }

        private decimal Evaluate_NormalArithmetic(string input)
        {
            // In this mode blank input gives 0, whereas both cumulative modes give 1.
            if (string.IsNullOrWhiteSpace(input)) return 0.0M;

            var tree = createParseTree(input);

            var normalArithmeticEvaluator = new PercStrEvaluatorListenerA();
            var walker = new ParseTreeWalker();
            walker.Walk(normalArithmeticEvaluator, tree);

            return normalArithmeticEvaluator.Result;
        }

        private decimal Evaluate_CumulativeDecrement(string input)
        {
            // Blank input gives 1.0, which ToComparableValue turns into 0 in this mode.
            if (string.IsNullOrWhiteSpace(input)) return 1.0M;

            var tree = createParseTree(input);

            var cumulativeDecrementEvaluator = new PercStrEvaluatorListenerD();
            var walker = new ParseTreeWalker();
            walker.Walk(cumulativeDecrementEvaluator, tree);

            return cumulativeDecrementEvaluator.Result;
        }

        private decimal Evaluate_CumulativeIncrement(string input)
        {
            if (string.IsNullOrWhiteSpace(input)) return 1.0M;

            var tree = createParseTree(input);

            var cumulativeIncrementEvaluator = new PercStrEvaluatorListenerI();
            var walker = new ParseTreeWalker();
            walker.Walk(cumulativeIncrementEvaluator, tree);

            return cumulativeIncrementEvaluator.Result;
        }
    }
}
