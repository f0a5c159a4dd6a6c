/*
 * Parses a set of T-SQL default-value expressions into ScriptDom expression trees, keyed by their
 * source text. ParseList embeds all of them as named columns of one SELECT statement, so the
 * parser runs only once. It then passes each column's expression through parseExprFromRoot, which
 * unwraps parentheses and folds a sign into an integer literal.
 */
namespace Dranotra.TSqlParser
{
    #region «usings»
    using System.IO;
    using System.Linq;
    using System.Collections.Generic;
    using Microsoft.SqlServer.TransactSql.ScriptDom;
    using Tornenix.Extensions;
    using System.Data;
    using Microsoft.OData.Edm;
    using System.Diagnostics.CodeAnalysis;
    #endregion

    public class DefaultExpressionParser
    {
        /// <summary>
        /// Parses a list of expressions all at once
        /// </summary>
        public Dictionary<string, ScalarExpression> ParseList(IEnumerable<string> defaultExpressions, bool addEmptyEntry)
        {
            // Nulls are dropped and duplicates removed because the texts become dictionary keys.
            // When nothing remains, no parsing happens and only the optional "" entry, mapped to
            // null, is returned.
            var queryStmts = defaultExpressions.Where(e => e != null).Distinct().ToArray();
            if (queryStmts.Length == 0)
            {
                var emptyExprs = new Dictionary<string, ScalarExpression>();
                if (addEmptyEntry)
                    emptyExprs.Add("", null);
                return emptyExprs;
            }
            {
                using TextReader tr = new StringReader($"Select\n{queryStmts.Select((e, i) => $"Col_{i} = {e}").Aggregate(",\n\t")}");
                var f = new TSql150Parser(false).Parse(tr, out var errorsOne);

                var selectColumns = ((f as TSqlScript)!.Batches[0].Statements[0] as SelectStatement)!.QueryExpression as QuerySpecification;
                var firstRef = selectColumns!.SelectElements;

                // The i-th select element comes from the i-th text, which is why the results are
                // paired by index. For the inputs "0", "(-1)", null and "0", the texts become "0"
                // and "(-1)", giving Col_0 and Col_1, and the map holds the literals 0 and -1.
                var scalarExprs = firstRef.OfType<SelectScalarExpression>().Select(e => parseExprFromRoot(e.Expression)).ToArray();

                var defaultExprs = queryStmts.Select((e, i) => new { Def = e, Expr = scalarExprs[i] }).ToDictionary(e => e.Def, e => e.Expr);
                if (addEmptyEntry)
                    defaultExprs.Add("", null);

                return defaultExprs;
            }
        }

        /// <summary>
        /// See https://stackoverflow.com/questions/38549824/unary-minus-operator-and-negative-literal-in-t-sql-ast-using-microsoft-sqlserver
        /// For some numerc constants (e.g. Int, Numeric) parsing -x will not result in a negative Literal
        /// 
        /// This function should transform those to are normal negative Literal
        /// </summary>
        internal static ScalarExpression parseExprFromRoot(ScalarExpression expr)
        {
            //Strip away any surrounding parentheses
            while (expr is ParenthesisExpression)
                expr = ((ParenthesisExpression)expr).Expression;

            // The literal's Value is rewritten in place, so the returned node is the parsed
            // literal itself. For example, "((-3))" yields an IntegerLiteral with Value "-3", and
            // "+3" yields "3". Any other operand keeps its unary node.
            if (expr is UnaryExpression ue)
            {
                if (ue.Expression is IntegerLiteral literal)
                {
                    literal.Value = (ue.UnaryExpressionType == UnaryExpressionType.Positive ? "" : "-") + literal.Value;
                    return literal;
                }
            }

            return expr;
        }
    }
}
