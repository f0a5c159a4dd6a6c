/*
 * Generates Visual Basic source text that wraps one expression in a class inheriting a given base
 * type, with a single parameterless Function returning that expression. It mirrors the C#
 * generator, using Imports, Namespace/End Namespace and Inherits in place of using, braces and the
 * colon base list.
 */
using System;
using Tornenix.ExpressionEval;

using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Core.ExpressionEval {
	public class VisualBasicExpressionCompiler : ExpressionCompilerBase {
		protected override ExpressionLanguage language {
			get { return ExpressionLanguage.VisualBasic; }
		}

		protected override string GenerateLanguageSpecificSource(Type baseClass, string inNamespace, string className, string returnType, string methodName, string expression) {
			// A null or empty namespace emits neither the Namespace line nor its End Namespace,
			// leaving the class at the root.
			string inlineNamespace = inNamespace.IsNullOrEmpty() ? string.Empty : "Namespace {0}\n".Merge(inNamespace);
			string closeNamespace = inNamespace.IsNullOrEmpty() ? string.Empty : "End Namespace\n";
			string baseClassNamespace = baseClass.Namespace != null ? "Imports {0}\n".Merge(baseClass.Namespace) : string.Empty;
			// Nested types report "Outer+Inner" in FullName; VB needs "Outer.Inner".
			string baseClassFullName = baseClass.FullName.Replace('+', '.');

			return
				new System.Text.StringBuilder()
					.AppendLine("Imports System")
					.Append(baseClassNamespace)
					.Append(inlineNamespace)
					.AppendLine("	Public Class {0} : Inherits {1}".Merge(className, baseClassFullName))
					.AppendLine("		Public Function {0}() As {1}".Merge(methodName, returnType))
					.AppendLine("			Return {0}".Merge(expression))
					.AppendLine("		End Function")
					.AppendLine("	End Class")
					.AppendLine(closeNamespace)
					.ToString();
		}
	}
}
