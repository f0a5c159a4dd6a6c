/*
 * Lets callers write Dynamic LINQ strings against typed or untyped queries, and emits new CLR
 * classes at run time. Most operators pass their arguments straight on to
 * System.Linq.Dynamic.Core. The OrderBy overload that takes a LambdaExpression is different: it
 * builds the Queryable.OrderBy call tree itself and asks the source's provider to make the query.
 * ClassFactory keeps one in-memory module and a cache keyed by base type and property list. As a
 * result, each distinct class shape is emitted once and then reused for as long as the process
 * runs.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using Core = System.Linq.Dynamic.Core;

namespace Tornenix.Linq.Dynamic
{
	/// <summary>
	/// String based (Dynamic LINQ) query operators; parsing and execution are handed on to
	/// System.Linq.Dynamic.Core.
	/// </summary>
	public static class DynamicQueryable
	{
		public static IQueryable<T> Where<T>(this IQueryable<T> source, string predicate, params object[] values)
			=> Core.DynamicQueryableExtensions.Where(source, predicate, values);

		public static IQueryable Where(this IQueryable source, string predicate, params object[] values)
			=> Core.DynamicQueryableExtensions.Where(source, predicate, values);

		/// <summary>
		/// Queryable.Where for a query whose element type is known only at run time.
		/// </summary>
		public static IQueryable Where(this IQueryable source, LambdaExpression predicate)
			=> Core.DynamicQueryableExtensions.Where(source, predicate);

		/// <summary>
		/// The generic arguments come from the source's element type and the lambda's return type,
		/// so a lambda c =&gt; c.Name over Customer becomes OrderBy&lt;Customer, string&gt;. The
		/// lambda's parameter must be of the element type, or no matching method is found. Quote
		/// makes the provider receive an expression tree rather than a delegate.
		/// </summary>
		public static IQueryable OrderBy(this IQueryable source, LambdaExpression keySelector)
			=> source.Provider.CreateQuery(Expression.Call(typeof(Queryable), nameof(Queryable.OrderBy),
				new[] { source.ElementType, keySelector.ReturnType }, source.Expression, Expression.Quote(keySelector)));

		/// <summary>
		/// Applied after Skip by ODataHepler, so skip 20 with take 10 yields rows 21 to 30.
		/// </summary>
		public static IQueryable Take(this IQueryable source, int count)
			=> Core.DynamicQueryableExtensions.Take(source, count);

		public static IQueryable Skip(this IQueryable source, int count)
			=> Core.DynamicQueryableExtensions.Skip(source, count);

		/// <summary>
		/// Running the count sends the query to its provider.
		/// </summary>
		public static int Count(this IQueryable source)
			=> Core.DynamicQueryableExtensions.Count(source);

		/// <summary>
		/// A selector such as "new(A, B)" produces rows of a class made at run time.
		/// </summary>
		public static IQueryable Select(this IQueryable source, string selector, params object[] values)
			=> Core.DynamicQueryableExtensions.Select(source, selector, values);

		/// <summary>
		/// Projects each row on the named members: { "A", "B" } selects new(A, B).
		/// </summary>
		public static IQueryable Select(this IQueryable source, string[] members)
			=> Core.DynamicQueryableExtensions.Select(source, "new(" + string.Join(", ", members) + ")");

		public static IQueryable<T> OrderBy<T>(this IQueryable<T> source, string ordering, params object[] values)
			=> Core.DynamicQueryableExtensions.OrderBy(source, ordering, values);

		public static IQueryable OrderBy(this IQueryable source, string ordering, params object[] values)
			=> Core.DynamicQueryableExtensions.OrderBy(source, ordering, values);
	}

	/// <summary>
	/// Parses Dynamic LINQ text into lambda expressions.
	/// </summary>
	public static class DynamicExpression
	{
		/// <summary>
		/// The cast relies on the parser building a lambda whose parameter is T and whose result is
		/// TResult.
		/// </summary>
		public static Expression<Func<T, TResult>> ParseLambda<T, TResult>(string expression, params object[] values)
			=> (Expression<Func<T, TResult>>)Core.DynamicExpressionParser.ParseLambda(typeof(T), typeof(TResult), expression, values);

		/// <summary>
		/// itType is the type of the implicit "it" parameter that the expression text refers to.
		/// </summary>
		public static LambdaExpression ParseLambda(Type itType, Type resultType, string expression, params object[] values)
			=> Core.DynamicExpressionParser.ParseLambda(itType, resultType, expression, values);
	}

	/// <summary>
	/// A property of a class made at run time.
	/// </summary>
	public class DynamicProperty
	{
		/// <summary>
		/// Both values are required, because GetDynamicClass reads each name and type to build its
		/// cache key.
		/// </summary>
		public DynamicProperty(string name, Type type)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Type = type ?? throw new ArgumentNullException(nameof(type));
		}

		public string Name { get; }
		public Type Type { get; }
	}

	/// <summary>
	/// Makes classes at run time with public read/write properties, optionally derived from a
	/// base class; the same base and properties give the same class.
	/// </summary>
	public class ClassFactory
	{
		/// <summary>
		/// The single shared factory; the constructor is private, so every class comes from this
		/// one module and cache.
		/// </summary>
		public static readonly ClassFactory Instance = new ClassFactory();

		/// <summary>
		/// A run-only dynamic assembly, so the types emitted into it exist in memory only.
		/// </summary>
		private readonly ModuleBuilder module = AppDomain.CurrentDomain
			.DefineDynamicAssembly(new AssemblyName("Tornenix.Linq.Dynamic.Classes"), AssemblyBuilderAccess.Run)
			.DefineDynamicModule("Tornenix.Linq.Dynamic.Classes");
		/// <summary>
		/// Maps a shape key to the type built for it.
		/// </summary>
		private readonly ConcurrentDictionary<string, Type> classes = new ConcurrentDictionary<string, Type>();
		/// <summary>
		/// Numbers the emitted type names; it changes only inside the lock.
		/// </summary>
		private int classCount;

		private ClassFactory() { }

		public Type GetDynamicClass(Type baseClassType, IEnumerable<DynamicProperty> properties)
		{
			// Materialized once, because the properties are read both for the key and for building
			// the class.
			var props = properties.ToArray();
			// With no base type and one property Name of type string, the key is "|Name:" followed
			// by string's assembly-qualified name. The order of the properties counts, so the same
			// properties listed in a different order give a different class.
			var key = (baseClassType?.AssemblyQualifiedName ?? "") + "|" + string.Join(";", props.Select(p => p.Name + ":" + p.Type.AssemblyQualifiedName));
			// The lock makes the factory delegate run at most once per key, and it keeps two
			// threads from defining types in the module at the same time.
			lock (module)
				return classes.GetOrAdd(key, _ => createClass(baseClassType ?? typeof(object), props));
		}

		private Type createClass(Type baseClassType, DynamicProperty[] properties)
		{
			// The pre-increment makes the first type DynamicClass1, the next DynamicClass2, and so
			// on. When no base type is given, the caller has already substituted object.
			var tb = module.DefineType("DynamicClass" + ++classCount, TypeAttributes.Class | TypeAttributes.Public, baseClassType);
			tb.DefineDefaultConstructor(MethodAttributes.Public);
			// SpecialName and HideBySig mark these methods as property accessors, the way compiled
			// properties are marked.
			const MethodAttributes accessor = MethodAttributes.Public | MethodAttributes.SpecialName | MethodAttributes.HideBySig;
			foreach (var p in properties)
			{
				// Each property gets a private backing field named "_" plus the property name.
				var field = tb.DefineField("_" + p.Name, p.Type, FieldAttributes.Private);
				var property = tb.DefineProperty(p.Name, PropertyAttributes.HasDefault, p.Type, null);
				// The getter loads this, reads the field and returns its value.
				var getter = tb.DefineMethod("get_" + p.Name, accessor, p.Type, Type.EmptyTypes);
				var il = getter.GetILGenerator();
				il.Emit(OpCodes.Ldarg_0);
				il.Emit(OpCodes.Ldfld, field);
				il.Emit(OpCodes.Ret);
				// The setter loads this and the value argument, stores the value into the field
				// and returns nothing.
				var setter = tb.DefineMethod("set_" + p.Name, accessor, null, new[] { p.Type });
				il = setter.GetILGenerator();
				il.Emit(OpCodes.Ldarg_0);
				il.Emit(OpCodes.Ldarg_1);
				il.Emit(OpCodes.Stfld, field);
				il.Emit(OpCodes.Ret);
				property.SetGetMethod(getter);
				property.SetSetMethod(setter);
			}
			// CreateType finishes the type; after this call the builder can no longer be changed.
			return tb.CreateType();
		}
	}
}
