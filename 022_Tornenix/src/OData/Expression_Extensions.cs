/*
 * Extension check that spots an untyped null constant, which the filter visitor's lifting rules
 * treat separately from typed operands.
 */
using System.Linq.Expressions;

namespace Tornenix.OData
{
    using Tornenix.Linq.Dynamic;

    internal static class Expression_Extensions
    {

        internal static bool IsObjectNullLiteral(this Expression e)
        {
            return e is ConstantExpression ce && ce.Type == typeof(object) && ce.Value == null;
        }

        
    }
}
