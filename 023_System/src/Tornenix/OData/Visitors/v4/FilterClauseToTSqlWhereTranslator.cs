/*
 * Turns a bound OData v4 filter tree into the text of a T-SQL WHERE condition by visiting each
 * node and returning its SQL fragment. Operands are translated first and then combined by the
 * operator or function visit, and literals are rendered through ToSqlLiteral. Columns named in
 * excludedColumns become a marker string. That marker spreads upward through every enclosing
 * expression except AND, which keeps its other side. Translate returns null when the whole filter
 * collapses to the marker.
 */
using Tornenix.Extensions;
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;

namespace Tornenix.OData.Visitors.v4 {
    public class FilterClauseToTSqlWhereTranslator : QueryNodeVisitor<string> {

        /// <summary>
        /// Marker for a subtree that touches an excluded column; it is never emitted as SQL.
        /// </summary>
        const string exclLiteral = "Ø";
        /// <summary>
        /// Both the output for a null constant and the sentinel that Equal and NotEqual test to
        /// emit IS NULL and IS NOT NULL.
        /// </summary>
        const string nullLiteral = "NULL";

        readonly HashSet<string> excludedColumns;

        public FilterClauseToTSqlWhereTranslator(params string[] excludedColumns) {
            // Adding the marker itself lets one lookup recognise both excluded column names and
            // subexpressions that have already collapsed.
            this.excludedColumns = new HashSet<string>(excludedColumns, StringComparer.InvariantCultureIgnoreCase) { exclLiteral };
        }

        /// <summary>
        /// A null result means no condition remains, e.g. when the filter's only comparison
        /// involves an excluded column.
        /// </summary>
        public string Translate(FilterClause filterAst) {
            var retVal = filterAst.Expression.Accept(this);
            return retVal == exclLiteral ? null : retVal;
        }

        public override string Visit(ConstantNode nodeIn) =>
            ToSqlLiteral(nodeIn.Value);

        /// <summary>
        /// Conversions add no CAST; the source operand's SQL is used as is.
        /// </summary>
        public override string Visit(ConvertNode nodeIn) =>
            nodeIn.Source.Accept(this);

        public override string Visit(ResourceRangeVariableReferenceNode nodeIn) =>
            string.Empty;

        /// <summary>
        /// Returns the bare property name, or the marker when the name is excluded.
        /// </summary>
        public override string Visit(SingleValuePropertyAccessNode nodeIn) =>
            chkExcluded(nodeIn.Property.Name);

        public override string Visit(SingleValueFunctionCallNode nodeIn) {

            // Both arguments are translated before the name is checked, so a call with fewer than
            // two parameters fails with IndexOutOfRangeException rather than
            // NotSupportedException.
            var realArgs = nodeIn.Parameters.Select(e => e.Accept(this)).ToArray();
            var (arg0, arg1) = (realArgs[0], realArgs[1]);

            switch (nodeIn.Name) {

                case "startswith":
                    // Only the first argument is tested for exclusion. With arg1 = 'a_b',
                    // escapeLike gives 'a[_]b' and appendPercent gives 'a[_]b%', so the result is
                    // Name LIKE 'a[_]b%'.
                    return chkExcluded(arg0, $"{arg0} LIKE {appendPercent(escapeLike(arg1))}");

                case "endswith":
                    return chkExcluded(arg0, $"{arg0} LIKE {prependPercent(escapeLike(arg1))}");

                case "indexof":
                    // CHARINDEX counts from 1 and returns 0 when nothing is found. Subtracting 1
                    // gives the zero-based position and -1 for a miss.
                    return chkExcluded(arg0, $"CHARINDEX({arg1}, {arg0}) - 1");

                default:
                    throw new NotSupportedException();
            }

        }

        public override string Visit(BinaryOperatorNode nodeIn) {

            var (left, right) = (nodeIn.Left.Accept(this), nodeIn.Right.Accept(this));  //modular exclusion detection may return exclLiteral in place of sql expression strings that yield always-true, true results for the enclosing sql expressions.

            switch (nodeIn.OperatorKind) {

                case BinaryOperatorKind.And:

                    // An excluded side drops out and counts as true. With Secret excluded, Secret
                    // eq 5 and Age gt 3 gives left = marker and right = (Age > 3), so the result
                    // is (Age > 3).
                    return isExcluded(left)         ? right : isExcluded(right)         ? left : $"({left} AND {right})";

                case BinaryOperatorKind.Or:
                    return chkExcluded(left, right, $"({left} OR {right})");

                case BinaryOperatorKind.Equal:
                    // NULL is recognised only on the right: Name eq null gives Name IS NULL, while
                    // null eq Name gives (NULL = Name).
                    return chkExcluded(left, right, right != nullLiteral ? $"({left} = {right})" : $"{left} IS NULL");

                case BinaryOperatorKind.NotEqual:
                    return chkExcluded(left, right, right != nullLiteral ? $"({left} <> {right})" : $"{left} IS NOT NULL");

                case BinaryOperatorKind.GreaterThan:
                    return chkExcluded(left, right, $"({left} > {right})");

                case BinaryOperatorKind.GreaterThanOrEqual:
                    return chkExcluded(left, right, $"({left} >= {right})");

                case BinaryOperatorKind.LessThan:
                    return chkExcluded(left, right, $"({left} < {right})");

                case BinaryOperatorKind.LessThanOrEqual:
                    return chkExcluded(left, right, $"({left} <= {right})");

                case BinaryOperatorKind.Add:
                    return chkExcluded(left, right, $"({left} + {right})");

                case BinaryOperatorKind.Subtract:
                    return chkExcluded(left, right, $"({left} - {right})");

                case BinaryOperatorKind.Multiply:
                    return chkExcluded(left, right, $"({left} * {right})");

                case BinaryOperatorKind.Divide:
                    return chkExcluded(left, right, $"({left} / {right})");

                case BinaryOperatorKind.Modulo:
                    return chkExcluded(left, right, $"({left} % {right})");

                default:
                    throw new NotSupportedException();
            }

        }

        string chkExcluded(string arg) =>
            isExcluded(arg) ? exclLiteral : arg;

        string chkExcluded(string arg, string notExclExpr) =>
            isExcluded(arg) ? exclLiteral : notExclExpr;

        string chkExcluded(string arg0, string arg1, string notExclExpr) =>
            isExcluded(arg0, arg1) ? exclLiteral : notExclExpr;

        bool isExcluded(string name) =>
            excludedColumns.Contains(name);

        bool isExcluded(string name1, string name2) =>
            isExcluded(name1) || isExcluded(name2);

        /// <summary>
        /// A quoted literal gets % inserted before its closing quote, so 'ab' becomes 'ab%'.
        /// Anything else, such as a REPLACE expression, is concatenated with + '%'.
        /// </summary>
        string appendPercent(string arg) =>
            arg[arg.Length - 1] != '\'' ? arg + " + '%'" : $"{arg.Substring(0, arg.Length - 1)}%'";

        /// <summary>
        /// Tests the opening quote: 'ab' becomes '%ab', while an expression becomes '%' +
        /// expression.
        /// </summary>
        string prependPercent(string arg) =>
            arg[0] != '\'' ? "'%' + " + arg : $"'%{arg.Substring(1, arg.Length - 1)}";

        /// <summary>
        /// Brackets [, % and _ so they match as plain characters in a LIKE pattern. A quoted literal
        /// is rewritten as text; any other operand is wrapped in REPLACE calls.
        /// </summary>
        internal static string escapeLike(string arg) =>
            arg[arg.Length - 1] == '\''
                ? arg.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]")
                : $"REPLACE(REPLACE(REPLACE({arg}, '[', '[[]'), '%', '[%]'), '_', '[_]')";

        /// <summary>
        /// Dispatches on the runtime type to the matching ToSqlLiteral extension. Null yields NULL,
        /// and any type not listed throws with its full type name.
        /// </summary>
        string ToSqlLiteral(object value) {

            switch (value) {

                case string v:
                    return v.ToSqlLiteral();

                case byte v:
                    return v.ToSqlLiteral();

                case Int16 v:
                    return v.ToSqlLiteral();

                case Int32 v:
                    return v.ToSqlLiteral();

                case Int64 v:
                    return v.ToSqlLiteral();

                case float v:
                    return v.ToSqlLiteral();

                case double v:
                    return v.ToSqlLiteral();

                case decimal v:
                    return v.ToSqlLiteral();

                case Guid v:
                    return v.ToSqlLiteral();    //as Edm.Guid always generates FullURIFormat resulting in compromised sql literal (Cast('...' AS UNIQUEIDENTIFIER)).

                case DateTime v:
                    return v.ToSqlLiteral();    //as Edm.DateTime serializes to NonstandardISO8601Literal instead of LiteralFormatSupportsFrac... irrespective of request-specified replier format (v1-v3) :/

                case DateTimeOffset v:
                    return v.ToSqlLiteral();

                case bool v:
                    return v.ToSqlLiteral();

                case TimeSpan v:
                    return v.ToSqlLiteral();

                case Enum v:
                    return v.ToSqlLiteral(false);  //avoid acceptance of undefined enums by sqlserver

                case byte[] v:
                    return v.ToSqlLiteral();

                case null:
                    return nullLiteral;

                default:
                    throw new Exception("Unexpected type " + value.GetType().FullName + " in ToSqlLiteral");
            }
        }
    }
}
