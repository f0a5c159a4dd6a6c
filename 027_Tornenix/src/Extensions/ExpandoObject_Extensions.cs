using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace Tornenix.Extensions
{
    /// <summary>Provides extension methods for ExpandoObjects.</summary>
    public static class ExpandoObject_Extensions
    {
        /// <summary>Provides a string representation of the recieved ExpandoObject.</summary>
        /// <param name="rootElementName">The xml representation root element name (defaults to "Root").</param>
        public static XElement ToXElement(this ExpandoObject obj, string rootElementName = "Root")
        {
            // Nested ExpandoObjects become child elements named after their key; every other value
            // becomes an attribute. A null value makes the XAttribute constructor throw.
            List<XObject> parseAsXObjectList(IDictionary<string, object> dict)
            {
                var list = new List<XObject>();
                foreach(var key in dict.Keys)
                {
                    var val = dict[key];
                    if (val is ExpandoObject exp)
                        list.Add(exp.ToXElement(key));
                    else
                        list.Add(new XAttribute(key, val));
                }
                return list;
            }
                        
            return new XElement(rootElementName, parseAsXObjectList(obj));
        }

        /// <summary>Returns the ExpandoObject as a dictionary.</summary>
        public static IDictionary<string, object> AsDictionary(this ExpandoObject expando) => expando;

        /// <summary>Returns the value or a default one if it doesn't exist.</summary>
        public static TValue GetValueOrDefault<TValue>(this ExpandoObject expando, string key) => expando.GetValueOrDefault(key, default(TValue));
        
        /// <summary>Returns the value or, if it doesn't exist, the recieved <paramref name="defaultValue"/>.</summary>
        public static TValue GetValueOrDefault<TValue>(this ExpandoObject expando, string key, TValue defaultValue)
        {
            if (expando == null)
                return defaultValue;
            
            var dict = expando.AsDictionary();
            
            // A missing key and a null expando both give the default; a key that is present but
            // null returns null, not the default.
            if (!dict.ContainsKey(key))
                return defaultValue;
            
            // This is an unboxing cast: a stored value of another type, such as an int read as
            // long, throws InvalidCastException.
            return (TValue)dict[key];
        }

        /// <summary>Returns the value or, if it doesn't exist, the returned value of the recieved <paramref name="defaultValueProvider"/>.</summary>
        /// <param name="defaultValueProvider">The function that, if the key doesn't exists, provides the result.</param>
        public static TValue GetValueOrDefault<TValue>(this ExpandoObject expando, string key, Func<TValue> defaultValueProvider)
        {
            // The provider is checked up front so a null provider fails even when the key exists.
            if (defaultValueProvider == null)
                throw new ArgumentNullException("defaultValueProvider");

            if (expando == null)
                return defaultValueProvider();

            var dict = expando.AsDictionary();

            if (!dict.ContainsKey(key))
                return defaultValueProvider();

            return (TValue)dict[key];
        }

        /// <summary>Converts the object to an regular .NET object with no type</summary>
        public static dynamic ToDynamic<T>(this T obj)
        {
            IDictionary<string, object> result = new ExpandoObject();

            // Only the properties of the static type T are read, not those of the runtime type, so
            // a derived object passed as its base type loses its extra properties.
            foreach (var prop in typeof(T).GetProperties())
            {
                var memberExp = Expression.Property(Expression.Constant(obj), prop);
                // A new lambda is compiled for every property on every call, so this is costly in
                // hot paths.
                var value = Expression.Lambda<Func<object>>(Expression.Convert(memberExp, typeof(object))).Compile()();

                result.Add(prop.Name, value);
            }

            return result as ExpandoObject;
        }
    }
}
