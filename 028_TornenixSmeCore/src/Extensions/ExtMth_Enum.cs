using System;
using System.Collections.ObjectModel;

namespace Tornenix.Sme.Core.Extensions
{
    public static class ExtMth_Enum
    {
        /// <summary>
        /// Returns a collection of each value of the enumeration part of This.
        /// </summary>
        public static Collection<T> Selected<T>(this T enumInputValue) where T : struct
        {
            var type = typeof(T);
            if (!type.IsEnum)
                throw new ArgumentException(type + " is not an Enum.", "T");

            // Determine the values within the value
            var values = Enum.GetValues(type);
            // Widening to Int64 lets one mask test cover every enum underlying type; a ulong value
            // above long.MaxValue makes Convert.ToInt64 throw OverflowException.
            var enumInFlag = Convert.ToInt64(enumInputValue);

            var result = new Collection<T>();
            // Each member is listed once per distinct value, so aliases with the same value both
            // appear.
            foreach (T value in values)
            {
                var enumInquiredValue = Convert.ToInt64(value);

                // Select the item only if the given has at least all flags of the inquired one
                if ((enumInquiredValue & enumInFlag) == enumInquiredValue && enumInquiredValue != 0)
                    result.Add(value);
            }

            // Nessun valore selezionato: inserisce il primo valore dell'enumerazione se pari a 0
            if (result.Count == 0 && values.GetLength(0) > 1)
            {
                var nullEnum = (T)values.GetValue(0);
                if (Convert.ToInt64(nullEnum) == 0)
                    result.Add(nullEnum);
            }

            return result;
        }
    }
}
