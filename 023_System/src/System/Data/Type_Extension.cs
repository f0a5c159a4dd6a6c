/*
 * Adds a GetMethod overload that takes a name, binding flags and parameter types, using the
 * default binder and no parameter modifiers.
 */
namespace System.Data
{
    using System;
    using System.Reflection;

    public static class Type_Extension
    {
        public static MethodInfo GetMethod(this Type type, string methodName, BindingFlags bindingFlags, Type[] types)
        {
            return type.GetMethod(methodName, bindingFlags, Type.DefaultBinder, types, null);
        }
    }
}
