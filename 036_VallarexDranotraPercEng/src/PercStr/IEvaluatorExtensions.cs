/*
 * Gives every IEvaluator one named method per Evaluator.CompareOp value, each passing both
 * expressions unchanged to Compare with that operator.
 */
using Vallarex.Dranotra.PercEng.PercStr;

namespace Vallarex.Dranotra.PercEng.PercStr
{
    public static class IEvaluatorExtensions
    {
        /// <summary>
        /// When the receiver is an Evaluator, both strings are evaluated in its mode and converted
        /// by ToComparableValue first. As a result, CompareLt on two CumulativeDecrement inputs
        /// tests the reverse order of their raw results.
        /// </summary>
        public static bool CompareEq(this IEvaluator evaluator, string leftExpr, string rightExpr)
            => evaluator.Compare(Evaluator.CompareOp.Eq, leftExpr, rightExpr);

        public static bool CompareNe(this IEvaluator evaluator, string leftExpr, string rightExpr)
            => evaluator.Compare(Evaluator.CompareOp.Ne, leftExpr, rightExpr);

        public static bool CompareLt(this IEvaluator evaluator, string leftExpr, string rightExpr)
            => evaluator.Compare(Evaluator.CompareOp.Lt, leftExpr, rightExpr);

        public static bool CompareLe(this IEvaluator evaluator, string leftExpr, string rightExpr)
            => evaluator.Compare(Evaluator.CompareOp.Le, leftExpr, rightExpr);

        public static bool CompareGt(this IEvaluator evaluator, string leftExpr, string rightExpr)
            => evaluator.Compare(Evaluator.CompareOp.Gt, leftExpr, rightExpr);

        public static bool CompareGe(this IEvaluator evaluator, string leftExpr, string rightExpr)
            => evaluator.Compare(Evaluator.CompareOp.Ge, leftExpr, rightExpr);
    }
}
