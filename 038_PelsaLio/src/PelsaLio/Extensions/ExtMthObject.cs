using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PelsaLio.Extensions
{
    /// <summary>
    /// Extension methods of System.Object.
    /// </summary>
    internal static class ExtMthObject
    {
        /// <summary>
        /// Specialization of <see cref="Convert.ChangeType(Object,Type)"/> that recognize DB Values.
        /// </summary>
        /// <typeparam name="T">Destination type</typeparam>
        /// <param name="val">Object to cast</param>
        /// <returns>New type value result of cast</returns>
        /// <exception cref="System.Exception">Cannot assign a DB NULL value to a not-nullable CLR type</exception>
        internal static T CastDbValueTo<T>(this object val)
        {
            // For enums, a string is parsed by member name; any other value is cast directly, so a
            // DBNull value throws here.
            if (typeof(T).IsEnum)
            {
                // A null value throws here, because GetType is called on it.
                if (val.GetType() == typeof(String))
                {
                    // The name is matched case-sensitively, and an unknown name makes Enum.Parse
                    // throw.
                    return (T)Enum.Parse(typeof(T), (string)val);
                }
                else
                {
                    // A direct cast needs the boxed value to be of the enum's underlying type; for
                    // example, a boxed long fails for an int enum.
                    return (T)val;
                }
            }
            else if (!(val is DBNull))
            {
                // This is an unboxing cast, not a conversion: a boxed int cast to long throws
                // InvalidCastException.
                return (T)val;
            }
            else if (typeof(T).CanBeNull())
            {
                // DBNull becomes null for reference and nullable types.
                return default(T);
            }

            // This is reached only for DBNull with a target type that cannot be null, such as int
            // or bool.
            throw new Exception("Cannot assign a DB NULL value to a not-nullable CLR type ({0})".Merge(typeof(T).Name));
        }

        /// <summary>
        /// Dynamically Add event handler to an object. 
        /// Utilizzabile per aggiungere un handler ad un evento esposto da uno user control e gestito all'interno di un Web Page.
        /// </summary>
        /// <param name="objectEventRaiser">Target object.</param>
        /// <param name="eventName">Evento da intercettare.</param>
        /// <param name="targetObject">Oggetto Target.</param>
        /// <param name="targetMethod">Metodo da eseguire.</param>
        /// <exception cref="System.Exception">Impossibile individuare l'evento.</exception> 
        /// <exception cref="System.Exception">Impossibile individuare il metodo.</exception>
        internal static void AddHanlder(this object objectEventRaiser, string eventName, object targetObject, string targetMethod)
        {
            // Both empty and null names are rejected, together with the two objects.
            if (objectEventRaiser == null || targetObject == null ||
                String.IsNullOrEmpty(targetMethod) || String.IsNullOrEmpty(eventName))
            {
                // The exception does not say which argument was missing.
                throw new System.ArgumentNullException();
            }

            // Cerca l' EventInfo
            EventInfo evtInfo = objectEventRaiser.GetType().GetEvent(eventName);
            // Only public events can be found, because GetEvent is called without binding flags.
            if (evtInfo == null)
            {
                // An unknown event name throws before any method is looked up.
                throw new ArgumentException(String.Format("Impossibile trovare l'evento {0}", eventName));
            }

            // Cerca il MethodInfo (private)
            MethodInfo method = targetObject.GetType().GetMethod(targetMethod,
                                                                 BindingFlags.NonPublic | BindingFlags.Instance);
            // Only non-public instance methods are searched, so a public handler method is not
            // found.
            if (method == null)
            {
                // The method signature must still match the event's delegate type, or
                // CreateDelegate throws.
                throw new ArgumentException(String.Format("Impossibile trovare il metodo {0}", targetMethod));
            }

            // Crea un delegato che punta al metodo (targetObject + targetMethod) che implementa l'evento (EventHandlerType).
            Delegate hanlder = Delegate.CreateDelegate(evtInfo.EventHandlerType, targetObject, method);

            // Add the event handler 
            evtInfo.AddEventHandler(objectEventRaiser, hanlder);
        }


        // Extension Methods
        #region IsIn

        /// <summary>
        /// Determine whether a sequence contains a specified element by using the default equality comparer.
        /// </summary>
        /// <typeparam name="T">The type of the elements of <paramref name="c"/>.</typeparam>
        internal static bool IsIn<T>(this T obj, params T[] c)
        {
            // A null array throws; an empty array returns false.
            return c.Contains(obj);
        }

        /// <summary>
        /// Determine whether a sequence contains a specified element by using the default equality comparer.
        /// </summary>
        /// <typeparam name="T">The type of the elements of <paramref name="c"/>.</typeparam>
        internal static bool IsIn<T>(this T obj, IEnumerable<T> c)
        {
            // Contains uses the default equality comparer of T.
            return c.Contains(obj);
        }

        /// <summary>
        /// Determine whether a System.Collections.Generic.HashSet&lt;T&gt; contains the specified element.
        /// </summary>
        /// <typeparam name="T">The type of the elements of <paramref name="c"/>.</typeparam>
        /// <returns>true if the sequence contains an element that has the specified value; otherwise, false.</returns>
        internal static bool IsIn<T>(this T obj, HashSet<T> c)
        {
            // This uses the set's own comparer, with a constant-time lookup on average.
            return c.Contains(obj);
        }

        /// <summary>
        /// Determines whether a sequence contains a specified element by using a specified
        /// System.Collections.Generic.IEqualityComparer&lt;T&gt;.
        /// </summary>
        /// <param name="obj">Object component.</param>
        /// <param name="c">Collection.</param>
        /// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
        /// <returns><c>true</c> if [is in] [the specified c]; otherwise, <c>false</c>.</returns>
        internal static bool IsIn(this string obj, IEnumerable<String> c, bool ignoreCase)
        {
            // Consento la ricerca su stringhe case insensitive
            if (ignoreCase == true)
            {
                // The comparison uses the current culture, so its result can change with the
                // thread's culture.
                return c.Contains(obj, StringComparer.CurrentCultureIgnoreCase);
            }
            else
            {
                // Without ignoreCase the comparison is ordinal and case-sensitive.
                return c.Contains(obj);
            }
        }

        /// <summary>
        /// Determines whether a sequence contains a specified element by using a specified
        /// System.Collections.Generic.IEqualityComparer&lt;T&gt;.
        /// </summary>
        /// <param name="obj">Object component.</param>
        /// <param name="c">Collection.</param>
        /// <param name="comparer">The comparer.</param>
        internal static bool IsIn(this string obj, IEnumerable<String> c, StringComparer comparer)
        {
            //  Per la case insensitive
            // StringComparer.CurrentCultureIgnoreCase   
            return c.Contains(obj, comparer);
        }

        /// <summary>
        /// Determines whether a sequence contains a specified object booleano by using a
        /// IEqualityComparer&lt;T&gt; case insensitive comparer.
        /// </summary>
        /// <param name="obj">The object component.</param>
        /// <param name="c">Collection.</param>
        internal static bool IsInIcIc(this string obj, params string[] c)
        {
            // Consento la ricerca case insensitive
            return c.Contains(obj, StringComparer.CurrentCultureIgnoreCase);
        }
        #endregion
        #region IsNull

        /// <summary>
        /// True only for a CLR null; DBNull.Value is not null and gives false.
        /// </summary>
        internal static bool IsNull(this Object value)
        {
            return (value == null);
        }
        #endregion

        #region ToString

        // Note, ToUpper() (ToLower) è equivalente a ToUpper(CultureInfo.CurrentCulture) 

        internal static string ToUpperString(this object value)
        {
            // A null value throws, because ToString is called on it.
            return value.ToString().ToUpper();
        }

        /// <summary>
        /// The culture decides case rules, such as the Turkish dotted and dotless i.
        /// </summary>
        internal static string ToUpperString(this object value, System.Globalization.CultureInfo culture)
        {
            // A null value throws here as well.
            return value.ToString().ToUpper(culture);
        }

        /// <summary>
        /// This uses the current thread's culture.
        /// </summary>
        internal static string ToLowerString(this object value)
        {
            // A null value throws.
            return value.ToString().ToLower();
        }

        /// <summary>
        /// The culture is passed through to ToLower.
        /// </summary>
        internal static string ToLowerString(this object value, System.Globalization.CultureInfo culture)
        {
            // A null value throws.
            return value.ToString().ToLower(culture);
        }
        #endregion
    }
}
