/*
 * Generates C# source text that wraps one expression in a class derived from a given base type,
 * with a single parameterless method returning that expression. It supplies the C# language tag
 * and the source-generation override that ExpressionCompilerBase calls.
 */
using System;
using Tornenix.ExpressionEval;

using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Core.ExpressionEval {
	public class CSharpExpressionCompiler : ExpressionCompilerBase {
		protected override ExpressionLanguage language {
			get { return ExpressionLanguage.CSharp; }
		}

		protected override string GenerateLanguageSpecificSource(Type baseClass, string inNamespace, string className, string returnType, string methodName, string expression) {
			// With a null or empty namespace no namespace block is emitted, so the class lands in
			// the global namespace.
			string inlineNamespace = inNamespace.IsNullOrEmpty() ? string.Empty : "namespace {0}\n{{\n".Merge(inNamespace);
			string closeNamespace = inNamespace.IsNullOrEmpty() ? string.Empty : "}\n";
			string baseClassNamespace = baseClass.Namespace != null ? "using {0};\n".Merge(baseClass.Namespace) : string.Empty;
			// Nested types report "Outer+Inner" in FullName, which is not valid C#, so it becomes
			// "Outer.Inner".
			string baseClassFullName = baseClass.FullName.Replace('+', '.');

			return
				new System.Text.StringBuilder()
					.AppendLine("using System;")
					.Append(baseClassNamespace)
					.Append(inlineNamespace)
					.AppendLine("	public class {0} : {1}".Merge(className, baseClassFullName))
					.AppendLine("	{")
					.AppendLine("		public {0} {1}()".Merge(returnType, methodName))
					.AppendLine("		{")
					.AppendLine("			return {0};".Merge(expression))
					.AppendLine("		}")
					.AppendLine("	}")
					.AppendLine(closeNamespace)
					.ToString();
		}
	}
}
