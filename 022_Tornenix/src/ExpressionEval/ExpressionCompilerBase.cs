using System;
using System.CodeDom.Compiler;
using System.Reflection;

namespace Tornenix.ExpressionEval
{
	public enum ExpressionLanguage
	{
		CSharp,
		VisualBasic
	}

	/// <summary>
	/// Compiles an expression into a class that derives from a given base class, with one
	/// parameterless method returning the expression; the source comes from the language
	/// specific subclass.
	/// </summary>
	public abstract class ExpressionCompilerBase
	{
		protected abstract ExpressionLanguage language { get; }

		protected abstract string GenerateLanguageSpecificSource(Type baseClass, string inNamespace, string className, string returnType, string methodName, string expression);

		/// <summary>
		/// Returns the method of the compiled class; a compile error throws CompileException.
		/// </summary>
		public MethodInfo Compile(Type baseClass, Type returnType, string expression, string methodName = "Evaluate")
		{
			const string inNamespace = "Tornenix.ExpressionEval.Dynamic", className = "Expression";
			var source = GenerateLanguageSpecificSource(baseClass, inNamespace, className, returnType.FullName, methodName, expression);
			using (var provider = CodeDomProvider.CreateProvider(language == ExpressionLanguage.CSharp ? "CSharp" : "VisualBasic"))
			{
				var parameters = new CompilerParameters { GenerateInMemory = true, GenerateExecutable = false };
				parameters.ReferencedAssemblies.Add("System.dll");
				parameters.ReferencedAssemblies.Add("System.Core.dll");
				parameters.ReferencedAssemblies.Add(baseClass.Assembly.Location);
				var results = provider.CompileAssemblyFromSource(parameters, source);
				if (results.Errors.HasErrors)
					throw new CompileException(results.Errors);
				return results.CompiledAssembly.GetType(inNamespace + "." + className).GetMethod(methodName);
			}
		}
	}
}
