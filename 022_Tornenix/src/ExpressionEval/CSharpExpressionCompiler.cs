/*
 * Builds C# source text for a class that derives from a given base type and has one parameterless
 * public method whose body returns the given expression. The class is wrapped in a namespace block
 * only when a namespace name is supplied. The opening and closing namespace pieces are both empty
 * or both present, so the braces stay balanced.
 */
using Tornenix.Extensions;
using System;
using System.Text;



namespace Tornenix.ExpressionEval
{
	public class CSharpExpressionCompiler : ExpressionCompilerBase
	{
		protected override ExpressionLanguage language => ExpressionLanguage.CSharp;
		

		protected override String GenerateLanguageSpecificSource(Type baseClass, String inNamespace, String className, String returnType, String methodName, String expression)
		{
			// A null base type is rejected here, before its Namespace or FullName is read below.
			if (baseClass == null)
				throw new ArgumentNullException(nameof(baseClass));


			// ---- setup the SourceCode output text

			var preNamespace  = inNamespace.IsNullOrEmpty()         ? String.Empty : "namespace {0}\n{{\n".Merge(inNamespace);
			var postNamespace = inNamespace.IsNullOrEmpty()         ? String.Empty : "}\n";
			// A type in the global namespace has a null Namespace, so no using line is emitted for
			// it.
			var importBase    = baseClass.Namespace == null         ? String.Empty : "using {0};\n".Merge(baseClass.Namespace);

			// Nested types report FullName with '+', as in Ns.Outer+Inner, which is not valid C#;
			// the replacement gives Ns.Outer.Inner.
			var baseClassDef = baseClass.FullName.Replace('+', '.');


			return (new StringBuilder().AppendLine("using System;")
			                           .Append    (importBase)                                        // baseClass source code may not be reference namespace, add 'using'
			                           .Append    (preNamespace)
			                           .AppendLine("\tpublic class {0} : {1}".Merge(className, baseClassDef))
			                           .AppendLine("\t{")
			                           .AppendLine("\t\tpublic {0} {1}()".Merge(returnType, methodName))
			                           .AppendLine("\t\t{")
			                           .AppendLine("\t\t\treturn {0};".Merge(expression))
			                           .AppendLine("\t\t}")
			                           .AppendLine("\t}")
			                           .AppendLine(postNamespace)
			                           .ToString());
		}
	}
}
