using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace Tornenix.ExpressionEval
{
	/// <summary>
	/// Evaluates an expression written in the given language as a method of a class derived from
	/// TBase, run with the state (the instance fields) of the TBase instance passed in. Each
	/// expression is compiled once.
	/// </summary>
	public class ExpressionEvaluator
	{
		private readonly ExpressionCompilerBase compiler;
		private readonly ConcurrentDictionary<(Type, Type, string), MethodInfo> compiled = new ConcurrentDictionary<(Type, Type, string), MethodInfo>();

		public ExpressionEvaluator(ExpressionLanguage language)
		{
			compiler = language == ExpressionLanguage.CSharp ? new CSharpExpressionCompiler() : new VisualBasicExpressionCompiler();
		}

		public TResult Evaluate<TResult, TBase>(string expression, TBase instance) where TBase : class
		{
			var method = compiled.GetOrAdd((typeof(TResult), typeof(TBase), expression), k => compiler.Compile(typeof(TBase), typeof(TResult), expression));
			var target = Activator.CreateInstance(method.DeclaringType);
			for (var type = typeof(TBase); type != null; type = type.BaseType)
				foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					field.SetValue(target, field.GetValue(instance));
			return (TResult)method.Invoke(target, null);
		}
	}
}
