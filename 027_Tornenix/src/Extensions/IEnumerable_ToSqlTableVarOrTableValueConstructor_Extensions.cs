/*
 * Turns a sequence of objects into T-SQL text by handing the sequence and a table name to
 * TableDdlHelper. The text is either code that declares and fills a table variable, or a table
 * value constructor. The generic overloads forward the call directly. The non-generic overloads
 * take the element type at run time and wrap the untyped sequence with Enumerable.Cast for that
 * type. They then invoke the matching generic overload through reflection handles cached in static
 * fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Tornenix.Extensions;
using Tornenix.Extensions.TSqlCodeGeneration;

namespace Tornenix.Extensions
{
    public static class IEnumerable_ToSqlTableVarOrTableValueConstructor_Extensions
    {

        public static string ToTableVarTSqlCode<T>(this IEnumerable<T> objList, string tableName)
        {
            return TSqlCodeGeneration.TableDdlHelper.CreateTableVarAndFillTSqlCode(objList, tableName);
        }


        /// <summary>
        /// With elementType set to some type Foo, the first step builds Enumerable.Cast&lt;Foo&gt;
        /// and yields an IEnumerable&lt;Foo&gt;. The second step calls
        /// ToTableVarTSqlCode&lt;Foo&gt; with that sequence. Cast is lazy, so elements are
        /// converted only as the sequence is enumerated. Exceptions thrown inside the invoked
        /// methods reach the caller wrapped in TargetInvocationException.
        /// </summary>
        public static string ToTableVarTSqlCode(this IEnumerable objList, Type elementType, string tableName)
        {
            var mCast = miCastTo!.MakeGenericMethod(elementType);
            var newTypedList = mCast.Invoke(null, new object[] { objList });

            var mToVarTableTSql = miToVarTableTSqlCode!.MakeGenericMethod(elementType);
            return (string)mToVarTableTSql.Invoke(null, new[] { newTypedList, tableName });
        }



        public static string ToTableValueCtorTSqlCode<T>(this IEnumerable<T> objList, string tableName)
        {
            return TSqlCodeGeneration.TableDdlHelper.CreateTableValueCtorTSqlCode(objList, tableName);
        }


        /// <summary>
        /// Same reflection path as the non-generic ToTableVarTSqlCode, ending in
        /// ToTableValueCtorTSqlCode&lt;T&gt; instead.
        /// </summary>
        public static string ToTableValueCtorTSqlCode(this IEnumerable objList, Type elementType, string tableName)
        {
            var mCast = miCastTo!.MakeGenericMethod(elementType);
            var newTypedList = mCast.Invoke(null, new object[] { objList });

            var mToTabValCtor = miToTableValueConstructorTSqlCode!.MakeGenericMethod(elementType);
            return (string)mToTabValCtor.Invoke(null, new[] { newTypedList, tableName });
        }


        /// <summary>
        /// These handles are resolved once, when the class is initialized. Requiring exactly one
        /// generic argument picks the generic overload by name; for the two local lookups this
        /// skips the non-generic overloads that share the name. A failed lookup throws during type
        /// initialization, which leaves every member of this class unusable.
        /// </summary>
        private static readonly MethodInfo miCastTo = typeof(Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == nameof(Enumerable.Cast) && m.GetGenericArguments().Length == 1).FirstOrDefault()
            ?? throw new Exception("Missing method Enumerable.Cast.");
        private static readonly MethodInfo miToVarTableTSqlCode = typeof(IEnumerable_ToSqlTableVarOrTableValueConstructor_Extensions).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == nameof(ToTableVarTSqlCode) && m.GetGenericArguments().Length == 1).FirstOrDefault()
            ?? throw new Exception($"Missing method {nameof(IEnumerable_ToSqlTableVarOrTableValueConstructor_Extensions)}.{nameof(ToTableVarTSqlCode)}.");
        private static readonly MethodInfo miToTableValueConstructorTSqlCode = typeof(IEnumerable_ToSqlTableVarOrTableValueConstructor_Extensions).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == nameof(ToTableValueCtorTSqlCode) && m.GetGenericArguments().Length == 1).FirstOrDefault()
            ?? throw new Exception($"Missing method {nameof(IEnumerable_ToSqlTableVarOrTableValueConstructor_Extensions)}.{nameof(ToTableValueCtorTSqlCode)}.");

    }
}
