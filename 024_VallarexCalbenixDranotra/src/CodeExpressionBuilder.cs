/*
 * Registers an expression builder for the "Evaluate" prefix that emits the bound expression text
 * unchanged as a code snippet, compiled into the page code.
 */
using System.CodeDom;
using System.Web.Compilation;
using System.Web.UI;

namespace Vallarex.Calbenix.Dranotra
{
    [ExpressionPrefix("Evaluate")]
    public class CodeExpressionBuilder : ExpressionBuilder
    {
        public override CodeExpression GetCodeExpression(BoundPropertyEntry entry, object parsedData, ExpressionBuilderContext context)
        {
            return new CodeSnippetExpression(entry.Expression);
        }
    }
}
