/*
 * Evaluates a parsed formula as a chain of steps applied to one running decimal. The decimal
 * starts at the constructor's value, and each operator replaces it in turn. Each operator visit
 * reads its operand through the number or scale visits, checks it with ChkDecimal or ChkScale,
 * updates Value and returns the new total. Every update goes through the Value setter, so
 * ValueList collects the intermediate results in evaluation order. An invalid operand raises
 * SyntaxErrorException spanning the operand's tokens.
 */
using Antlr4.Runtime;
using System;
using System.Collections.Generic;
using System.Globalization;
using Tornenix.Extensions;
using Vallarex.Dranotra.IXTEREN.Shared.Extensions;
using Vallarex.Dranotra.PercEng.Shared;

namespace Vallarex.Dranotra.PercEng.PFormula
{
    internal class PFormulaEvaluatorVisitor : PFormulaBaseVisitor<decimal>
    {
        /// <summary>
        /// The setter both stores and appends, so a compound assignment such as Value += x adds
        /// exactly one entry to ValueList.
        /// </summary>
        public decimal Value
        {
            get => value;
            set
            {
                this.value = value;
                ValueList.Add(value);
            }
        }

        private decimal value;

        /// <summary>Restituisce l'elenco dei valori intermedi elaborati dalla formula.</summary>
        public List<decimal> ValueList { get; } = new List<decimal>();

        /// <summary>
        /// The starting value goes into the field rather than the property, so it is not recorded
        /// in ValueList. Reusing an instance keeps appending to the same list.
        /// </summary>
        internal PFormulaEvaluatorVisitor(decimal value)
        {
            this.value = value;
        }

        public override decimal VisitAssignOp(PFormulaParser.AssignOpContext context)
        {
            return Value = ChkDecimal(Visit(context.number()), context.number(), false);
        }

        public override decimal VisitAddOp(PFormulaParser.AddOpContext context)
        {
            return Value += ChkDecimal(Visit(context.number()), context.number(), false);
        }

        public override decimal VisitSubOp(PFormulaParser.SubOpContext context)
        {
            return Value -= ChkDecimal(Visit(context.number()), context.number(), false);
        }

        public override decimal VisitMulOp(PFormulaParser.MulOpContext context)
        {
            return Value *= ChkDecimal(Visit(context.number()), context.number(), false);
        }

        public override decimal VisitDivOp(PFormulaParser.DivOpContext context)
        {
            // Zero passes ChkDecimal, so a zero divisor reaches the decimal division, which throws
            // DivideByZeroException.
            return Value /= ChkDecimal(Visit(context.number()), context.number(), false);
        }

        public override decimal VisitAddPercOp(PFormulaParser.AddPercOpContext context)
        {
            // The operand is divided by 100 before checking, so ChkDecimal gets a fraction. For
            // example, 100 with +10 becomes 100 * 1.10 = 110, and -10 in VisitSubPercOp gives 100
            // * 0.90 = 90.
            return Value *= 1 + ChkDecimal(Visit(context.number()) / 100, context.number(), true);
        }

        public override decimal VisitSubPercOp(PFormulaParser.SubPercOpContext context)
        {
            return Value *= 1 - ChkDecimal(Visit(context.number()) / 100, context.number(), true);
        }

        public override decimal VisitAddMargOp(PFormulaParser.AddMargOpContext context)
        {
            var margin = ChkDecimal(Visit(context.number()) / 100, context.number(), true);
            // ChkDecimal accepts up to 2900%, so this extra check keeps 1 - margin above zero. For
            // example, 90 with a margin of 10 becomes 90 / 0.90 = 100.
            if (margin >= 1) throw new SyntaxErrorException(context.number().Start, context.number().Stop, "Il margine deve essere inferiore al 100%");
            return Value /= 1 - margin;
        }

        public override decimal VisitSubMargOp(PFormulaParser.SubMargOpContext context)
        {
            // Divides by 1 plus the fraction, so 110 with 10 becomes 110 / 1.10 = 100.
            return Value /= 1 + ChkDecimal(Visit(context.number()) / 100, context.number(), true);
        }

        public override decimal VisitRoundAcOp(PFormulaParser.RoundAcOpContext context)
        {
            return Value = RoundAC(Value, Visit(context.scale()));
        }

        public override decimal VisitRoundAdOp(PFormulaParser.RoundAdOpContext context)
        {
            return Value = RoundAD(Value, Visit(context.scale()));
        }

        public override decimal VisitRoundAeOp(PFormulaParser.RoundAeOpContext context)
        {
            return Value = RoundAE(Value, Visit(context.scale()));
        }

        public override decimal VisitNumberR(PFormulaParser.NumberRContext context)
        {
            // Invariant culture makes '.' the decimal separator whatever the thread culture is.
            return decimal.Parse(context.GetText(), CultureInfo.InvariantCulture);
        }

        public override decimal VisitNumberI(PFormulaParser.NumberIContext context)
        {
            // Text beyond the int range makes int.Parse throw OverflowException before any range
            // check runs.
            return int.Parse(context.GetText());
        }

        public override decimal VisitScale(PFormulaParser.ScaleContext context)
        {
            // The scale travels through Visit as a decimal, and the round helpers convert it back
            // to an int.
            return ChkScale(int.Parse(context.GetText()), context);
        }

        #region Validation code

        /// <summary>
        /// A percentage arrives already divided by 100, so it is multiplied back for the range
        /// test, while the GetScale limit of 5 applies to the divided value. Plain numbers are
        /// limited to plus or minus 9999.999, with a GetScale of at most 3.
        /// </summary>
        private decimal ChkDecimal(decimal value, ParserRuleContext ctx, bool percentage)
        {
            var decimals = value.GetScale();
            if (percentage)
            {
                var valuePercent = value * 100;
                if (valuePercent < -99.999m || valuePercent > 2900.000m || decimals > 5)
                {
                    throw new SyntaxErrorException(ctx.Start, ctx.Stop, "Le percentuali devono essere comprese tra -99.999% e +2900.000%");
                }
            }
            else
            {
                if (value < -9999.999m || value > 9999.999m || decimals > 3)
                {
                    throw new SyntaxErrorException(ctx.Start, ctx.Stop, "I numeri devono essere compresi tra -9999.999 e +9999.999");
                }
            }

            return value;
        }

        private int ChkScale(int value, ParserRuleContext ctx)
        {
            // Keeping the scale within -3..3 also keeps Math.Abs(decimals) inside the four entries
            // of Round's table.
            if (value < -3 || value > 3) throw new SyntaxErrorException(ctx.Start, ctx.Stop, "L'arrotondamento deve essere compreso tra 3 (arrotonda al millesimo) e -3 (arrotonda alle migliaia)");
            return value;
        }

        #endregion Validation code

        #region Round helper code

        private decimal RoundAC(decimal value, decimal decimals)
        {
            return Round(RoundType.C, value, Convert.ToInt32(decimals));
        }

        private decimal RoundAD(decimal value, decimal decimals)
        {
            return Round(RoundType.D, value, Convert.ToInt32(decimals));
        }

        private decimal RoundAE(decimal value, decimal decimals)
        {
            return Round(RoundType.E, value, Convert.ToInt32(decimals));
        }

        /// <summary>
        /// Moves the digits to keep in front of the decimal point, adjusts any leftover fraction by
        /// rounding type, truncates, then moves them back. For 12.345 with 2, the shifted 1234.5
        /// becomes 1235 for C (12.35), 1234 for D (12.34) and 1235 for E (12.35). For 1234 with -2,
        /// the shifted 12.34 becomes 12 for C and D (1200) and 13 for E (1300).
        /// </summary>
        private decimal Round(RoundType roundType, decimal value, int decimals)
        {
            bool hasDecimals(decimal d) => (d != decimal.Truncate(d));

            var scale = new uint[] { 1, 10, 100, 1000 }[Math.Abs(decimals)];

            if (decimals >= 0)
                value *= scale;
            else
                value /= scale;

            // Values without a fraction skip the adjustment; otherwise E would add one to an
            // already exact result.
            if (hasDecimals(value))
            {
                switch (roundType)
                {
                    case RoundType.C: value += 0.5m; break;
                    case RoundType.E: value += 1.0m; break;
                }
            }
            // Math.Truncate cuts toward zero, so for negative values the added 0.5 or 1.0 pulls
            // toward zero. For example, -12.345 with C and 2 gives -1234.5 + 0.5 = -1234, that is
            // -12.34.
            value = Math.Truncate(value);

            if (decimals < 0)
                return value * scale;
            else
                return value / scale;
        }

        /// <summary>
        /// Selects the adjustment made in Round before truncation: C adds 0.5, E adds 1.0 and D
        /// adds nothing.
        /// </summary>
        enum RoundType
        {
            C, D, E
        }

        #endregion Round helper code
    }
}
