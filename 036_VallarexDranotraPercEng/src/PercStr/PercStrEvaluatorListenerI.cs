/*
 * Compounds each fraction as an increase on a Result that starts at one: 10 then 10 give 1.21.
 */
namespace Vallarex.Dranotra.PercEng.PercStr
{
    class PercStrEvaluatorListenerI : PercStrEvaluatorListener
    {
        public PercStrEvaluatorListenerI() : base(1.0M)
        {
        }

        protected override decimal ProcessNumber(decimal decValue)
        {
            return Result * (1.0M + decValue);
        }
    }
}
