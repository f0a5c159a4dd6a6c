/*
 * Creates class types at runtime from lists of property definitions, with an optional base class.
 * Every overload forwards to the single shared class factory instance.
 */
using System.Collections.Generic;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;

namespace Tornenix.Sme.Core
{
    public static class DynamicType
    {
        public static System.Type CreateClass(System.Type baseClassType, params DynamicProperty[] properties)
        {
            return ClassFactory.Instance.GetDynamicClass(baseClassType, properties);
        }

        public static System.Type CreateClass(System.Type baseClassType, IEnumerable<DynamicProperty> properties)
        {
            return ClassFactory.Instance.GetDynamicClass(baseClassType, properties);
        }

        public static System.Type CreateClass(params DynamicProperty[] properties)
        {
            // Passing null asks the factory for a class with no base type given. The array and
            // enumerable overloads differ only in how callers supply the properties.
            return ClassFactory.Instance.GetDynamicClass(null, properties);
        }

        public static System.Type CreateClass(IEnumerable<DynamicProperty> properties)
        {
            return ClassFactory.Instance.GetDynamicClass(null, properties);
        }
    }

}
