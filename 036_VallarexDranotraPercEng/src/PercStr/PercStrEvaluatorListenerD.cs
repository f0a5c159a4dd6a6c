/*
 * Applies each fraction as a successive discount on a Result that starts at one: numbers 10 and 20
 * give 0.9 × 0.8 = 0.72.
 */
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using Vallarex.Dranotra.PercEng.Shared;

namespace Vallarex.Dranotra.PercEng.PercStr
{
    class PercStrEvaluatorListenerD : PercStrEvaluatorListener
    {
        public PercStrEvaluatorListenerD() : base(1.0M)
        {
        }

        protected override decimal ProcessNumber(decimal decValue)
        {
            return Result * (1.0M - decValue);
        }
    }
}
