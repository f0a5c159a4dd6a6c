/*
 * Rewrites a parsed formula as canonical text. Each operator becomes its symbol followed by its
 * operand: % marks a percentage, & marks a margin, and AC, AD or AE wrap a rounding scale. Numbers
 * lose redundant zeros, scales lose a leading '+', and the operator texts are combined using the
 * constructor's separator. Values are rewritten but never range-checked.
 */
using System.Linq;

using Vallarex.Dranotra.IXTEREN.Shared.Extensions;

namespace Vallarex.Dranotra.PercEng.PFormula
{
    internal class PFormulaNormalizerVisitor : PFormulaBaseVisitor<string>
    {
        /// <summary>
        /// The separator, a space unless given, is the value handed to Aggregate in VisitPFormula.
        /// </summary>
        public PFormulaNormalizerVisitor(char tokenSeparator = ' ')
        {
            this.tokenSeparator = tokenSeparator;
        }

        public override string VisitPFormula(PFormulaParser.PFormulaContext context)
        {
            // The op children are visited in parse order, so the output keeps the operator
            // sequence of the input.
            return context.op().Select(Visit).Aggregate(tokenSeparator); // join(...)
        }

        #region Operators rules
        public override string VisitAssignOp(PFormulaParser.AssignOpContext context)
        {
            return $"={Visit(context.number())}";
        }

        public override string VisitAddOp(PFormulaParser.AddOpContext context)
        {
            return $"+{Visit(context.number())}";
        }

        public override string VisitSubOp(PFormulaParser.SubOpContext context)
        {
            return $"-{Visit(context.number())}";
        }

        public override string VisitMulOp(PFormulaParser.MulOpContext context)
        {
            return $"*{Visit(context.number())}";
        }

        public override string VisitDivOp(PFormulaParser.DivOpContext context)
        {
            return $"/{Visit(context.number())}";
        }

        public override string VisitAddPercOp(PFormulaParser.AddPercOpContext context)
        {
            // This uses the same + prefix as VisitAddOp, so only the trailing % tells a percentage
            // apart from a plain addition.
            return $"+{Visit(context.number())}%";
        }

        public override string VisitSubPercOp(PFormulaParser.SubPercOpContext context)
        {
            return $"-{Visit(context.number())}%";
        }

        public override string VisitAddMargOp(PFormulaParser.AddMargOpContext context)
        {
            // The trailing & is what separates a margin from a percentage that carries the same
            // sign.
            return $"+{Visit(context.number())}&";
        }

        public override string VisitSubMargOp(PFormulaParser.SubMargOpContext context)
        {
            return $"-{Visit(context.number())}&";
        }

        public override string VisitRoundAcOp(PFormulaParser.RoundAcOpContext context)
        {
            return $"AC({Visit(context.scale())})";
        }

        public override string VisitRoundAdOp(PFormulaParser.RoundAdOpContext context)
        {
            return $"AD({Visit(context.scale())})";
        }

        public override string VisitRoundAeOp(PFormulaParser.RoundAeOpContext context)
        {
            return $"AE({Visit(context.scale())})";
        }
        #endregion Operators rules

        #region Value rules
        public override string VisitNumberR(PFormulaParser.NumberRContext context)
        {
            return NormalizeR(context.GetText());
        }

        public override string VisitNumberI(PFormulaParser.NumberIContext context)
        {
            return NormalizeI(context.GetText());
        }

        /// <summary>
        /// A '-' sign survives, so +2 becomes 2 while -2 stays -2.
        /// </summary>
        public override string VisitScale(PFormulaParser.ScaleContext context)
        {
            // removes '+' if exists
            return context.GetText().TrimStart('+');
        }
        #endregion Value rules

        #region Normalization code

        /// <summary>
        /// Trim('0') strips zeros at both ends, and a leading 0 is restored when the point would
        /// come first. For example, 007.500 becomes 7.5, and 000.250 becomes .25 and then 0.25.
        /// </summary>
        private string NormalizeR(string real)
        {
            real = real.Trim('0');
            if (real[0] == '.') real = "0" + real;
            return real;
        }

        private string NormalizeI(string integer)
        {
            // Only leading zeros are stripped. An all-zero input such as 000 would end up empty,
            // so it becomes 0, while an empty input stays empty.
            var normalized = integer.TrimStart('0');
            if (normalized.Length == 0 && integer.Length > 0) normalized = "0";
            return normalized;
        }

        #endregion Normalization code

        #region Fields
        private char tokenSeparator;
        #endregion Fields
    }
}
