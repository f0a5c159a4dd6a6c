/*
 * Builds the same kind of T-SQL WHERE text as the bound-tree translator, but from the parser's
 * syntactic token tree instead of bound nodes. Path identifiers are checked against
 * excludedColumns before being bracket-quoted. An excluded one becomes the marker, which spreads
 * up through operators and function calls, while AND keeps its other side. Only binary operators,
 * literals, end paths, function calls and their parameters translate; every other token kind
 * throws NotSupportedException. Translate returns null when no condition remains.
 */
using Tornenix.Extensions;
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using Microsoft.OData.UriParser.Aggregation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;

namespace Tornenix.OData.Visitors.v4 {
    ///<remarks>$filter only processes and hence retrieves visits for following token kinds:
    ///literal tokens: BinaryOperator, Literal.
    ///non-literal tokens: EndPath, FunctionCall, FunctionParameter.
    ///
    ///all other visits aren't supported.</remarks>
    internal class QueryTokenToTSqlWhereTranslator : ISyntacticTreeVisitor<string> {

        /// <summary>
        /// Marker for an excluded subtree; because the exclusion set contains it, a column
        /// literally named Ø would also read as excluded.
        /// </summary>
        const string exclLiteral = "Ø";
        const string nullLiteral = "NULL";

        readonly HashSet<string> excludedColumns;

        /// <summary>
        /// Names match case-insensitively, and the marker is added so collapsed subexpressions are
        /// caught by the same lookup.
        /// </summary>
        public QueryTokenToTSqlWhereTranslator(params string[] excludedColumns)   
            => this.excludedColumns = new HashSet<string>(excludedColumns, StringComparer.InvariantCultureIgnoreCase) { exclLiteral };

        /// <summary>
        /// The is var pattern always matches; it only names the result so it can be compared with
        /// the marker, giving null for a fully excluded filter.
        /// </summary>
        public string Translate(QueryToken queryToken) => 
            queryToken.Accept(this) is var retVal && retVal != exclLiteral ? retVal : null;

        public string Visit(BinaryOperatorToken tokenIn) {

            var (left, right) = (tokenIn.Left.Accept(this), tokenIn.Right.Accept(this));  //modular exclusion detection may return exclLiteral in place of sql expression strings that yield always-true, true results for the enclosing sql expressions.

            switch (tokenIn.OperatorKind) {

                case BinaryOperatorKind.And:

                    // An excluded side drops out and counts as true. With Secret excluded, Secret
                    // eq 1 and Age gt 3 yields only the translated Age comparison.
                    return isExcluded(left)         ? right : isExcluded(right)         ? left : $"({left} AND {right})";

                case BinaryOperatorKind.Or:
                    // The marker stands for an always-true expression, and one true side makes OR
                    // true, so any excluded side turns the whole OR into the marker.
                    return chkExcluded(left, right, $"({left} OR {right})");

                case BinaryOperatorKind.Equal:
                    // The null check looks only at the right operand, which must be exactly the
                    // NULL text that ToSqlLiteral gives for a null literal.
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

        /// <summary>
        /// Exclusion is tested on the raw identifier before quoting, because the quoted form
        /// [Secret] would no longer match the set.
        /// </summary>
        public string Visit(EndPathToken tokenIn) => 
            isExcluded(tokenIn.Identifier) ? exclLiteral : quoteName(tokenIn.Identifier);

        public string Visit(LiteralToken tokenIn) => 
            ToSqlLiteral(tokenIn.Value);

        public string Visit(FunctionCallToken tokenIn) {

            // Both arguments are translated before the name is checked, so a call with fewer than
            // two arguments fails with IndexOutOfRangeException.
            var realArgs = tokenIn.Arguments.Select(e => e.Accept(this)).ToArray();
            var (arg0, arg1) = (realArgs[0], realArgs[1]);

            switch (tokenIn.Name) {

                case "startswith":
                    // Reuses the other translator's escapeLike so both produce identical LIKE
                    // patterns; exclusion is tested on the first argument only.
                    return chkExcluded(arg0, $"{arg0} LIKE {appendPercent(FilterClauseToTSqlWhereTranslator.escapeLike(arg1))}");

                case "endswith":
                    return chkExcluded(arg0, $"{arg0} LIKE {prependPercent(FilterClauseToTSqlWhereTranslator.escapeLike(arg1))}");

                case "indexof":
                    // Subtracting 1 from CHARINDEX's one-based result gives a zero-based position,
                    // and -1 when nothing is found.
                    return chkExcluded(arg0, $"CHARINDEX({arg1}, {arg0}) - 1");

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Translates the wrapped value token and passes the marker through, so an excluded
        /// argument stays visible to the enclosing function call.
        /// </summary>
        public string Visit(FunctionParameterToken tokenIn) => 
            chkExcluded(tokenIn.ValueToken.Accept(this));

        /// <summary>
        /// This and the remaining visits reject every other token kind with NotSupportedException,
        /// including unary operators, any/all, in and aggregation tokens.
        /// </summary>
        public string Visit(AllToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(AnyToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(CountSegmentToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(InToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(DottedIdentifierToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(ExpandTermToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(ExpandToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(LambdaToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(InnerPathToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(OrderByToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(CustomQueryOptionToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(RangeVariableToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(SelectToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(SelectTermToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(StarToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(UnaryOperatorToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(AggregateToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(AggregateExpressionToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(EntitySetAggregateToken tokenIn) => 
            throw new NotSupportedException();

        public string Visit(GroupByToken tokenIn) => 
            throw new NotSupportedException();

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
        /// Doubles any ] inside the name so it cannot end the bracketed identifier early; a]b
        /// becomes [a]]b].
        /// </summary>
        static string quoteName(string name) =>
            "[" + name.Replace("]", "]]") + "]";

        /// <summary>
        /// A quoted literal gets % before its closing quote ('ab' becomes 'ab%'); any other
        /// expression is concatenated with + '%'.
        /// </summary>
        string appendPercent(string arg) =>
            arg[arg.Length - 1] != '\'' ? arg + " + '%'" : $"{arg.Substring(0, arg.Length - 1)}%'";

        /// <summary>
        /// 'ab' becomes '%ab'; an expression that does not start with a quote becomes '%' +
        /// expression.
        /// </summary>
        string prependPercent(string arg) =>
            arg[0] != '\'' ? "'%' + " + arg : $"'%{arg.Substring(1, arg.Length - 1)}";

        /// <summary>
        /// Unlike the bound-tree version there is no Enum case, so an enum value reaches the
        /// default branch and throws.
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
