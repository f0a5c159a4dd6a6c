namespace Vallarex.Dranotra.PercEng.PercStr
{
    /// <summary>
    /// Contract for evaluating and comparing percentage-string expressions.
    /// </summary>
    public interface IEvaluator
    {
        /// compare two expressions.
        bool Compare(Evaluator.CompareOp op, 
            string leftExpr, string rightExpr);
        /// <summary>
        /// Converts a value into a comparable form.
        /// </summary>
        decimal ToComparableValue(decimal value);
        // Evaluate expression to single value
        decimal Evaluate(string input);
        string Normalize(string input);
    }
}
