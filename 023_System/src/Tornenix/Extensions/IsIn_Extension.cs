/*
 * Adds IsIn membership tests that read in the reverse order of Contains, with overloads for
 * arrays, sequences, hash sets and case-insensitive string lists. It also has a helper that builds
 * the equivalent Contains call as an expression tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Tornenix.Extensions {
    public static class IsIn_Extension {

        /// <summary>
        /// Picks the generic two-parameter Enumerable.Contains, the overload without a comparer.
        /// </summary>
        static readonly MethodInfo containsMethod =
            typeof(Enumerable).GetMethods().Where(m => m.Name == "Contains" && m.IsGenericMethodDefinition && m.GetParameters().Length == 2).First();

        /// <summary>
        /// Emits Contains(args[1], args[0]): the second expression is the sequence and the first is
        /// the value sought, whose type closes the generic method.
        /// </summary>
        static Expression modifyIsIn(Expression obj, params Expression[] args) =>
            Expression.Call(
                containsMethod.MakeGenericMethod(args[0].Type),
                args[1],
                args[0]);

        public static bool IsIn<T>(this T obj, params T[] set) =>
            set.Contains(obj);

        public static bool IsIn<T>(this T obj, IEnumerable<T> set) =>
            set.Contains(obj);

        /// <summary>
        /// Binds to HashSet's own Contains, so the set's comparer decides what matches.
        /// </summary>
        public static bool IsIn<T>(this T obj, HashSet<T> set) =>
            set.Contains(obj);

        /// <summary>
        /// ignoreCase compares with the current culture, whereas IsInIcIc always uses the invariant
        /// culture.
        /// </summary>
        public static bool IsIn(this string obj, string[] set, bool ignoreCase) =>
            ignoreCase ?
                set.Contains(obj, StringComparer.CurrentCultureIgnoreCase) :
                set.Contains(obj);

        public static bool IsIn(this string obj, IEnumerable<string> set, bool ignoreCase) =>
            ignoreCase ?
                set.Contains(obj, StringComparer.CurrentCultureIgnoreCase) :
                set.Contains(obj);

        public static bool IsInIcIc(this string obj, params string[] set) =>
            set.Contains(obj, StringComparer.InvariantCultureIgnoreCase);

        public static bool IsInIcIc(this string obj, IEnumerable<string> set) =>
            set.Contains(obj, StringComparer.InvariantCultureIgnoreCase);
    }
}
