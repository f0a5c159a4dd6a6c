/*
 * Returns the default value of a Type known only at run time, such as null for a reference type or
 * a boxed 0 for int. It calls a generic method closed over that type and caches the result per
 * Type.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace Tornenix.Extensions
{
	internal static class DefaultForTypeHelper
	{
		private static readonly MethodInfo miGenericFactory = typeof(DefaultForTypeHelper).GetMethodWeiN("genericFactory", BindingFlags.Static | BindingFlags.NonPublic);

		private static readonly ConcurrentDictionary<Type, object> defaultValuesByTypeDictionary = new ConcurrentDictionary<Type, object>();

		private static T genericFactory<T>()
		{
			return default(T);
		}

		public static object Get(Type type)
		{
			return defaultValuesByTypeDictionary.GetOrAdd(type, delegate (Type t)
			{
				return miGenericFactory.MakeGenericMethod(t).Invoke(null, new object[0]);
			});
		}
	}
}
