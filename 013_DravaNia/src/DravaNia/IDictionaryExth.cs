/*
 * Converts a string-keyed dictionary into an ExpandoObject, recursing into nested dictionaries,
 * including those held inside collections, so the whole tree becomes dynamic objects.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;

namespace DravaNia
{
    [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnASingleLine",
        Justification = "Reviewed. Suppression is OK here.")]
    public static class IDictionaryExth
    {
        public static ExpandoObject ToExpando(this IDictionary<string, object> dictionary)
        {
            var expando = new ExpandoObject();
            // The expando is filled through its dictionary view, so each key becomes a dynamic
            // member name.
            IDictionary<string, object> dic = expando;
            foreach (var item in dictionary)
            {
                // The dictionary test must come before the ICollection test, since a Dictionary
                // also implements ICollection and would otherwise be flattened into a list of
                // key/value pairs.
                if (item.Value is IDictionary<string, object>)
                {
                    var dicItem = ((IDictionary<string, object>)item.Value).ToExpando();
                    dic.Add(item.Key, dicItem);
                }
                else if (item.Value is ICollection)
                {
                    // Any ICollection value, arrays included, is copied into a new List<object>;
                    // for example, an array holding two dictionaries and a number becomes a list
                    // of two ExpandoObjects and that number.
                    var list = new List<object>();
                    foreach (var collectionItem in (ICollection)item.Value)
                    {
                        if (collectionItem is IDictionary<string, object>)
                        {
                            var dicItem = ((IDictionary<string, object>)collectionItem).ToExpando();
                            list.Add(dicItem);
                        }
                        else
                        {
                            list.Add(collectionItem);
                        }
                    }

                    dic.Add(item.Key, list);
                }
                else
                {
                    // Other values, strings included because a string is not an ICollection, are
                    // added unchanged under their key.
                    dic.Add(item);
                }
            }

            return expando;
        }
    }
}
