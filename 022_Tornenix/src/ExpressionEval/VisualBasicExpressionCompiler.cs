/*
 * Builds Visual Basic source text for a class that inherits a given base type and has one
 * parameterless public function returning the given expression. It has the same structure as the
 * C# generator in Visual Basic syntax, with a Namespace block only when a namespace name is
 * supplied.
 */
using Tornenix.Extensions;
using System;
using System.Text;



namespace Tornenix.ExpressionEval
{
	public class VisualBasicExpressionCompiler : ExpressionCompilerBase
	{
		protected override ExpressionLanguage language => ExpressionLanguage.VisualBasic;
		

		protected override String GenerateLanguageSpecificSource(Type baseClass, String inNamespace, String className, String returnType, String methodName, String expression)
		{
			// A null base type is rejected here, before its Namespace or FullName is read below.
			if (baseClass == null)
				throw new ArgumentNullException(nameof(baseClass));


			// ---- setup the SourceCode output text

			var preNamespace  = inNamespace.IsNullOrEmpty() ? String.Empty : "Namespace {0}\n".Merge(inNamespace);
			var postNamespace = inNamespace.IsNullOrEmpty() ? String.Empty : "End Namespace\n";
			// Types in the global namespace have a null Namespace, so no Imports line is emitted
			// for them.
			var importBase    = baseClass.Namespace == null ? String.Empty : "Imports {0}\n".Merge(baseClass.Namespace);

			// Turns nested-type names such as Outer+Inner into the dotted Outer.Inner that Visual
			// Basic source expects.
			var baseClassDef = baseClass.FullName.Replace('+', '.');


			return (new StringBuilder().AppendLine("Imports System")
			                           .Append    (importBase)								// baseClass source code may not be reference namespace, add 'Imports'
			                           .Append    (preNamespace)
			                           .AppendLine("\tPublic Class {0} : Inherits {1}".Merge(className, baseClassDef))
			                           .AppendLine("\t\tPublic Function {0}() As {1}".Merge(methodName, returnType))
			                           .AppendLine("\t\t\tReturn {0}".Merge(expression))
			                           .AppendLine("\t\tEnd Function")
			                           .AppendLine("\tEnd Class")
			                           .AppendLine(postNamespace)
			                           .ToString());
		}
	}
}
