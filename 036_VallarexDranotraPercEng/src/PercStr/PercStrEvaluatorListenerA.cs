/*
 * Adds each signed fraction to a Result that starts at zero, so numbers 10 and 2.5, the second
 * negated, give 0.075.
 */
using Antlr4.Runtime.Tree;

namespace Vallarex.Dranotra.PercEng.PercStr
{
    internal class PercStrEvaluatorListenerA : PercStrEvaluatorListener
    {
        public PercStrEvaluatorListenerA() : base(0.0M)
        {
        }

        protected override decimal ProcessNumber(decimal decValue)
        {
            return Result + decValue;
        }
    }
}
