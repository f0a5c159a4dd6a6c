using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Xml.Linq;

namespace DravaNia
{
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleType",
        Justification = "Reviewed. Suppression is OK here.")]
    static internal class ExpandoObject_Extensions
    {
        /// <summary>
        ///    Convert an ExpandoObject to an XElement
        /// </summary>
        /// <param name="obj">
        ///    The ExpandoObject that you want to serialize to XML.  You can
        ///    pass it as an object if you like, but it must be an ExpandoObject
        /// </param>
        /// <param name="rootElementName">
        ///    What do you want the root element to be called?
        /// </param>
        /// <returns>
        ///    The XElement containing the serialized ExpandoObject
        /// </returns>
        /// <remarks>
        ///    Adapted from the following:
        ///    http://social.msdn.microsoft.com/Forums/fr-FR/csharplanguage/thread/aa7f162c-d55b-43d9-999d-29943ecec26d
        ///
        /// </remarks>
        public static XElement ToXElement(this ExpandoObject obj, string rootElementName = "Root")
        {
            // Nested ExpandoObjects become child elements named after their key; every other value
            // becomes an attribute of the current element.
            IList<XObject> ProcessDictionary(IDictionary<string, object> dict)
            {
                List<XObject> lstXml = new List<XObject> {};
                // Attributes and child elements follow the dictionary's key order.
                foreach (string key in dict.Keys)
                {
                    object dictValue = dict[key];
                    if (dictValue is ExpandoObject)
                    {
                        lstXml.Add(ToXElement((ExpandoObject)dictValue, key));
                    }
                    else
                    {
                        // The key must be a valid XML name, and a null value makes XAttribute
                        // throw.
                        lstXml.Add(new XAttribute(key, dictValue));
                    }
                }
                return lstXml;
            }

            // The root element gets rootElementName, or "Root" by default; nested elements take
            // their key instead.
            return new XElement(rootElementName, ProcessDictionary(obj));
        }

        /// <summary>
        /// Gets the underlying dictionary from an ExpandoObject.
        /// </summary>
        /// <param name="expando">The ExpandoObject to see as a dictionary.</param>
        /// <returns>
        /// The dictionary.
        /// </returns>
        /// <remarks>
        /// Works as pointed out in http://stackoverflow.com/questions/844761/convert-anonymous-type-as-a-dictionarystring-object.
        /// </remarks>
        public static IDictionary<string, object> AsDictionary(this ExpandoObject expando) => expando;

        /// <summary>
        /// Returns a default value of the type specified by <typeparamref name="TValue"/> if <paramref name="key"/>
        /// is not found.
        /// </summary>
        /// <typeparam name="TValue">The type of the value associated with <paramref name="key"/>.</typeparam>
        /// <param name="expando">The <see cref="ExpandoObject"/> instance.</param>
        /// <param name="key">The key of the value to get.</param>
        /// <returns>
        /// A value based on value.Key
        /// </returns>
        public static TValue GetValueOrDefault<TValue>(this ExpandoObject expando, string key) => expando.GetValueOrDefault(key, default(TValue));

        /// <summary>
        /// Returns <paramref name="defaultValue"/> if <paramref name="key"/> is not found.
        /// </summary>
        /// <typeparam name="TValue">The type of the value associated with <paramref name="key"/>.</typeparam>
        /// <param name="expando">The <see cref="ExpandoObject"/> instance.</param>
        /// <param name="key">the key of the value to get.</param>
        /// <param name="defaultValue">the default value to use if <paramref name="key"/> is not found.</param>
        /// <returns>
        /// A value based on <paramref name="defaultValue"/>
        /// </returns>
        public static TValue GetValueOrDefault<TValue>(this ExpandoObject expando, string key, TValue defaultValue) => expando == null ? defaultValue : expando.AsDictionary().TryGetValue(key, out var value) ? (TValue)value : defaultValue;

        /// <summary>
        /// If <paramref name="key"/> is not found, returns the result of <paramref name="defaultValueProvider"/>,
        /// otherwise returns the value associated with <paramref name="key"/>.
        /// </summary>
        /// <typeparam name="TValue">The type of the value associated with <paramref name="key"/>.</typeparam>
        /// <param name="expando">The <see cref="ExpandoObject"/> instance.</param>
        /// <param name="key">the key of the value to get.</param>
        /// <param name="defaultValueProvider">
        /// the function used to provide a default value from the dictionary.
        /// </param>
        /// <returns>
        /// The value for the key. If the key is not found, returns the result of <paramref name="defaultValueProvider"/>.
        /// </returns>
        public static TValue GetValueOrDefault<TValue>(this ExpandoObject expando, string key, Func<TValue> defaultValueProvider)
        {
            // The provider is checked even when the key exists, but it is only invoked on a null
            // expando or a missing key.
            if (defaultValueProvider == null)
            {
                throw new ArgumentNullException(nameof(defaultValueProvider));
            }
            return expando == null ? defaultValueProvider() : expando.AsDictionary().TryGetValue(key, out var value) ? (TValue)value : defaultValueProvider();
        }
    }
}
