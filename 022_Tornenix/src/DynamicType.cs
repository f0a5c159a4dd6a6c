/*
 * Builds runtime types by handing a list of named, typed properties and an optional base class to
 * ClassFactory.Instance.GetDynamicClass, which every overload calls. The DynamicProperty overloads
 * pass their input on directly. The PropertyInfo, FieldInfo and MemberInfo overloads first map
 * each member to a DynamicProperty with the member's name and type. Only the first two overloads
 * take a base class; all the others pass null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix
{
    /// <summary>
    /// Creates a class with object initializer on the fly.
    /// E.g DynamicType.Create(new DynamicProperty("Name", typeof(string)), new DynamicProperty("Address", typeof(string)));
    /// E.g. DynamicType.Create(baseClassType: typeof(DbTableEntity), new DynamicProperty("Name", typeof(string)), new DynamicProperty("Address", typeof(string)));
    /// E.g. from type properties;
    /// DynamicType.Create(typeof(T).GetProperties());
    /// </summary>
    public static class DynamicType
    {
        /// <summary>
        /// Calls that start with a Type bind here, so the base class must come first, with the
        /// properties as the remaining arguments.
        /// </summary>
        public static Type Create(Type baseClassType, params DynamicProperty[] properties)
        {
            return ClassFactory.Instance.GetDynamicClass(baseClassType, properties);
        }
        public static Type Create(Type baseClassType, IEnumerable<DynamicProperty> properties)
        {
            return ClassFactory.Instance.GetDynamicClass(baseClassType, properties);
        }
        public static Type Create(params DynamicProperty[] properties)
        {
            return ClassFactory.Instance.GetDynamicClass(null, properties);
        }
        public static Type Create(IEnumerable<DynamicProperty> properties)
        {
            return ClassFactory.Instance.GetDynamicClass(null, properties);
        }

        #region Create From PropertyInfo
        /// <summary>
        /// Each property becomes one DynamicProperty with the same name and its PropertyType. A
        /// call such as typeof(T).GetProperties() binds to the params overload below and gives the
        /// same result.
        /// </summary>
        public static Type Create(IEnumerable<PropertyInfo> propertyInfo)
        {
            return ClassFactory.Instance.GetDynamicClass(null, propertyInfo.Select(e => new DynamicProperty(e.Name, e.PropertyType)));
        }
        public static Type Create(params PropertyInfo[] propertyInfo)
        {
            return ClassFactory.Instance.GetDynamicClass(null, propertyInfo.Select(e => new DynamicProperty(e.Name, e.PropertyType)));
        }
        #endregion
        #region Create From FieldInfo
        /// <summary>
        /// Fields map by name and FieldType, the same way properties do above.
        /// </summary>
        public static Type Create(IEnumerable<FieldInfo> fieldInfo)
        {
            return ClassFactory.Instance.GetDynamicClass(null, fieldInfo.Select(e => new DynamicProperty(e.Name, e.FieldType)));
        }
        public static Type Create(params FieldInfo[] fieldInfo)
        {
            return ClassFactory.Instance.GetDynamicClass(null, fieldInfo.Select(e => new DynamicProperty(e.Name, e.FieldType)));
        }
        #endregion
        #region Create From MemberInfo
        /// <summary>
        /// Each member's type comes from the MemberType extension, applied to the members one by
        /// one.
        /// </summary>
        public static Type Create(IEnumerable<MemberInfo> memberInfo)
        {
            return ClassFactory.Instance.GetDynamicClass(null, memberInfo.Select(e => new DynamicProperty(e.Name, e.MemberType())));
        }
        public static Type Create(params MemberInfo[] memberInfo)
        {
            return ClassFactory.Instance.GetDynamicClass(null, memberInfo.Select(e => new DynamicProperty(e.Name, e.MemberType())));
        }
        #endregion
    }
}
