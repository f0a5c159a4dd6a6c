/*
 * Expands a flags-style enum value into the defined members whose bits are all set in it,
 * comparing each member as an Int64; a non-enum T throws ArgumentException.
 */
using System;
using System.Collections.ObjectModel;

namespace Vallarex.Calbenix
{
    static class ExtensionMethods_Enum
    {
        public static Collection<T> Selected<T>(this T enumInputValue) where T : struct
        {
            Type typeInfo = typeof(T);
            if (!typeInfo.IsEnum)
            {
                throw new ArgumentException(typeInfo.ToString() + " is not an Enum.", "T");
            }
            Array enumValues = Enum.GetValues(typeInfo);

            long enumInputLongValue = Convert.ToInt64(enumInputValue);

            var retVals = new Collection<T>();

            foreach (T value in enumValues)
            {/* evaluate each enum value to determine if it has been selected by comparing
              * its value with the bit values of the input value. */
                long longValue = Convert.ToInt64(value);
                // Composite members count too: with Read=1, Write=2 and ReadWrite=3, an input of 3
                // yields all three; zero-valued members never match here.
                if (((longValue & enumInputLongValue) == longValue) && (longValue != 0))
                {
                    retVals.Add(value);
                }
            }

            // A zero first member is returned only when nothing matched and the enum has more than
            // one member.
            if (retVals.Count == 0 && enumValues.GetLength(0) > 1)
            {
                T firstValue = (T)enumValues.GetValue(0);
                if (Convert.ToInt64(firstValue) == 0)
                {
                    retVals.Add(firstValue);
                }
            }

            return retVals;
        }
    }
}
