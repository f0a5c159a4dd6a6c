using System.CodeDom;
using System.Web.Compilation;
using System.Web.UI;

namespace Tornenix
{
    /// <summary>
    /// ASPX expression builder with the "Evaluate" prefix.
    /// The expression text is emitted as a code snippet, e.g. &lt;%$ Evaluate: user.Name %&gt;
    /// </summary>
    [ExpressionPrefix("Evaluate")]
    public class CodeExpressionBuilder : ExpressionBuilder
    {
        public override CodeExpression GetCodeExpression(BoundPropertyEntry entry, object parsedData, ExpressionBuilderContext context)
        {
            // The expression text becomes compiled page code verbatim, so it must be valid in the
            // page language.
            return new CodeSnippetExpression(entry.Expression);
        }
    }
}
