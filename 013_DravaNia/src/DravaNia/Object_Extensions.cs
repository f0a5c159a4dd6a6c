using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DravaNia
{
    public static class Object_Extensions
    {
        /// <summary>
        ///    Converts a db generic object value to a specified type.
        /// </summary>
        /// <typeparam name="T">The type to which the object value must be converted</typeparam>
        /// <param name="this">The object value to convert</param>
        /// <returns>The converted value</returns>
        [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow",
            Justification = "Reviewed. Suppression is OK here.")]
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation",
            Justification = "Reviewed. Suppression is OK here.")]
        public static T CastDbValueTo<T>(this object val)
        {
            if (!(val is DBNull))
            {
                return (T)val;
            } // if

            // DBNull maps to default(T) only when Type_Extensions.CanBeNull accepts T. Otherwise
            // an exception naming the type is thrown.
            if (Type_Extensions.CanBeNull(typeof(T)))
            {
                return default(T);
            }

            throw new Exception("Cannot assign a DB NULL value to a not-nullable CLR type ({0})"
                .Merge(typeof(T).Name));
        }

        /// <summary>
        /// Invoke a static or instance event, setting a custom object as target for event raised
        /// </summary>
        /// <param name="objectEventRaiser">object raising the event</param>
        /// <param name="eventName">Name of the event raised by sender</param>
        /// <param name="targetObject">object witch gonna be called as target for the event (can be null if method is static)</param>
        /// <param name="targetMethod">Method that Gonna be called for event (ATTANTION, it MUST have the signature of an event receiver, like void OnPropertyChanged(object sender, EventArgs e) )</param>
        public static void AddHanlder(this object objectEventRaiser, string eventName, object targetObject,
            string targetMethod)
        {
            // The non-short-circuit | evaluates all four checks. Any failure throws a single
            // ArgumentNullException that carries no parameter name.
            if ((objectEventRaiser == null) |
                (targetObject == null) |
                string.IsNullOrEmpty(targetMethod) |
                string.IsNullOrEmpty(eventName))
            {
                throw new ArgumentNullException();
            }
            EventInfo eventInfo = objectEventRaiser.GetType().GetEvent(eventName);
            if (eventInfo == null)
            {
                throw new ArgumentException(string.Format("Impossibile trovare l'evento {0}", eventName));
            }
            // Only non-public instance methods of targetObject are found, so a public or static
            // handler is reported as missing.
            MethodInfo methodInfo = targetObject.GetType().GetMethod(targetMethod, BindingFlags.Instance | BindingFlags.NonPublic); // provate andandoci a mettera a giro
            if (methodInfo == null)
            {
                throw new ArgumentException(string.Format("Impossibile trovare il metodo {0}", targetMethod));
            }
            // CreateDelegate throws when the method signature does not match the event's handler
            // type.
            Delegate delegat = Delegate.CreateDelegate(eventInfo.EventHandlerType, targetObject, methodInfo);
            eventInfo.AddEventHandler(objectEventRaiser, delegat);
        }

        /// <summary>
        /// Membership uses the default equality of T.
        /// </summary>
        public static bool IsIn<T>(this T obj, params T[] c) => ((IEnumerable<T>)c).Contains<T>(obj);

        public static bool IsNotIn<T>(this T obj, params T[] c) => !((IEnumerable<T>)c).Contains<T>(obj);

        public static bool IsIn<T>(this T obj, IEnumerable<T> c) => c.Contains(obj);

        public static bool IsIn<T>(this T obj, HashSet<T> c) => c.Contains(obj);

        /// <summary>
        /// With ignoreCase, matching uses the current culture, unlike ContainsIcIc, which uses the
        /// invariant culture.
        /// </summary>
        public static bool IsIn(this string obj, IEnumerable<string> c, bool ignoreCase) => ignoreCase ? c.Contains(obj, StringComparer.CurrentCultureIgnoreCase) : c.Contains<string>(obj);

        public static bool IsIn(this string obj, IEnumerable<string> c, StringComparer comparer) => c.Contains(obj, comparer);
        
        public static bool IsInIcIc(this string obj, params string[] c) => ((IEnumerable<string>)c).Contains(obj, StringComparer.CurrentCultureIgnoreCase);

        public static bool IsNull(this object value) => value == null;

        /// <summary>
        /// value must not be null. ToUpper and ToLower without a culture use the current culture.
        /// </summary>
        public static string ToUpperString(this object value) => value.ToString().ToUpper();

        public static string ToUpperString(this object value, CultureInfo culture) => value.ToString().ToUpper(culture);

        public static string ToLowerString(this object value) => value.ToString().ToLower();

        public static string ToLowerString(this object value, CultureInfo culture) => value.ToString().ToLower(culture);
    }
}
