/*
 * Maps each TSqlWhereOp value to its T-SQL WHERE comparison operator text, padded with a space on
 * each side so callers can place it straight between a column and a value.
 */
namespace Vallarex.Calbenix
{
    public static class ExtensionMethods_TSqlWhereOp
    {
        public static string ToTSqlOp(this TSqlWhereOp op)
        {
            switch (op)
            {
                case TSqlWhereOp.IsLike:
                    return " Like ";
                case TSqlWhereOp.IsNotLike:
                    return " Not Like ";
                case TSqlWhereOp.Equal:
                    return " = ";
                case TSqlWhereOp.NotEqual:
                    return " != ";
                case TSqlWhereOp.Greather:
                    return " > ";
                case TSqlWhereOp.GreatherOrEqual:
                    return " >= ";
                case TSqlWhereOp.Less:
                    return " < ";
                case TSqlWhereOp.LessOrEqual:
                    return " <= ";
                // Any other value, including an undefined cast, yields an empty string rather than
                // an exception.
                default:
                    return "";
            }
        }
    }
}
