/*
 * Builds lists of T from the rows of a data reader by matching column names to T's settable
 * members. The static constructor runs once per T and collects non-readonly instance fields and
 * writable properties into a map of name-keyed getter/setter helpers. The Materialize overloads
 * run a query through connection extension methods, and loadFromDr pairs each map entry with the
 * ordinal of a same-named column. It then creates one T per row and assigns every matched column,
 * turning DBNull into null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using Tornenix.Extensions;

namespace Tornenix;

/// <summary>
/// Materializes <see cref="T"/> object(s) from <see cref="IDataRecord"/>.
/// </summary>
public static class ObjectMaterializer2<T> where T : class, new() {

	#region Reflection-related

	/// <summary>
	/// Filled once by the static constructor and only read afterwards; keys are compared with
	/// CurrentCultureIgnoreCase, so "Name" and "name" are the same entry.
	/// </summary>
	private static readonly Dictionary<string, ColGetSetHelper> gettersAndSetters;

	static ObjectMaterializer2() {
		Type type   = typeof(T);
		var  fields = type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy)
		                  .Where( fi => ! fi.IsInitOnly ) // skip readonly
		                  .ToList();
		var  props = type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy)
		                 .Where( pi => pi.CanWrite ) // skip without set accessor
		                 .ToList();

		// check if property has the same name as a non-readonly field
		var fieldNames = fields.Select( fi => fi.Name ).ToList();
		// Properties whose name ContainsIcIc finds among the field names are dropped, so a field
		// wins over a property with that name; ToDictionary below throws on any duplicate key left
		// over.
		props = props.Where( pi => ! fieldNames.ContainsIcIc( pi.Name ) ).ToList();


		// Each helper wraps the member's reflection GetValue/SetValue as delegates and starts with
		// Index -1; the column ordinal is attached later, per query, by Clone.
		gettersAndSetters = fields.Select(fi => new {
				                        fi.Name
				                      , Hlpr = new ColGetSetHelper(
						                        fi.Name,
 					                       fi.GetValue,
						                       fi.SetValue,
						                       true)
		                        }).Union(
				                        props.Select(pi => new {
						                             pi.Name
						                           , Hlpr = new ColGetSetHelper(
								                               pi.Name,
						                              pi.GetValue,
								                              pi.SetValue,
								                              true)
				                             })
		                        )
		                        .ToDictionary(e => e.Name, e => e.Hlpr, StringComparer.CurrentCultureIgnoreCase);
	}

	/// <summary>
	/// Code idea taken form https://codereview.stackexchange.com/questions/131880/getting-a-setting-a-property-value-by-reflection
	/// </summary>
	private static Func<T, object> dynamicPropertyGetterHelper<TReturn>(PropertyInfo propertyInfo) {

		// Binds the property getter as an open-instance delegate typed Func<T, TReturn>; the
		// wrapping lambda boxes the result to object.
		var func = (Func<T, TReturn>) Delegate.CreateDelegate(typeof(Func<T, TReturn>), propertyInfo.GetGetMethod());
		return obj => func(obj); // remove return type
	}
	/// <summary>
	/// TReturn is known only at run time, so the generic helper is closed over the getter's return
	/// type with MakeGenericMethod and invoked through reflection.
	/// </summary>
	private static Func<T, object> dynamicPropertyGetter(PropertyInfo propertyInfo) {
		var methodInfo
				= typeof(ObjectMaterializer2<T>)
				 .GetMethodWeiN(nameof(dynamicPropertyGetterHelper), BindingFlags.Static|BindingFlags.NonPublic)
				 .MakeGenericMethod(propertyInfo.GetGetMethod().ReturnType);

		return (Func<T, object>) methodInfo.Invoke(null, new object[] {propertyInfo});
	}

	/// <summary>
	/// I've tried to be smart and create delegates using Expression but it initializes really slow,
	/// Reflection approach initializes faster
	/// </summary>
	private static Action<T, object> dynamicPropertySetter(PropertyInfo propertyInfo) =>
			(obj, value) => {
				// Each assignment goes through MethodInfo.Invoke with a new one-element argument
				// array.
				propertyInfo.SetMethod.Invoke(obj, new[] {value});
			};
	#endregion

	// https://stackoverflow.com/questions/9544454/ienumerable-to-listt-conversion-extensions-question
	public static List<T> Materialize(IDbConnection conn, string queryText, DbTransaction transaction, params IDbDataParameter[] dbParms) {
		using IDataReader dr = conn.ExecuteReader(queryText, transaction, dbParms);
		// The reader is disposed only after loadFromDr has read all rows, because the using
		// declaration ends at method exit.
		return loadFromDr(dr);
	}
	public static List<T> Materialize(IDbConnection conn, string queryText, params IDbDataParameter[] dbParms) {
		using IDataReader dr = conn.ExecuteReader(queryText, dbParms);
		return loadFromDr(dr);
	}

	public static List<T> Materialize(IDbConnection conn, string queryText, DbTransaction transaction, params object[] parms) {
		using IDataReader dr = conn.ExecuteReader(queryText, transaction, parms);
		return loadFromDr(dr);
	}
	/// <summary>
	/// Passes null as the transaction.
	/// </summary>
	public static List<T> Materialize(IDbConnection conn, string queryText, params object[] parms) {
		using IDataReader dr = conn.ExecuteReader(queryText, null, parms);
		return loadFromDr(dr);
	}

	private static List<T> loadFromDr(IDataReader dr) {
		var retVal = new List<T>();

		// Column names by ordinal; for a query returning Id, Name this is ["Id", "Name"].
		string[] drCols = Enumerable.Range(0, dr.FieldCount).Select(dr.GetName).ToArray();
		// Members with no column of the same name, compared ignoring case, are skipped, and each
		// match gets a copy of its helper carrying the column ordinal; a field "id" with columns
		// Id, Name yields one helper with Index 0. The sequence is lazy, so this matching runs
		// again for every row in the loop below.
		IEnumerable<ColGetSetHelper> ogetterAndSetter
				= gettersAndSetters
				 .Select(kv => (kv, index: drCols.FindIndex(n => string.Compare(n, kv.Key, ignoreCase: true) == 0)))
				 .Where(a => a.index != -1 )
				 .Select(a => a.kv.Value.Clone(a.index));
		while(dr.Read()) {
			T current = retVal.AddEx( new T() );

			foreach(var h in ogetterAndSetter) {
				// DBNull is passed to the setter as null; any other value is passed as the reader
				// returns it, with no conversion here.
				h.Set(current, dr.IsDBNull(h.Index) ? null : dr[h.Index]);
			}
		}

		return retVal;
	}

	/// <summary>
	/// Holds a member's name and accessors together with a column ordinal; shared template helpers
	/// keep Index -1, and Clone makes per-query copies so the static map is never changed.
	/// </summary>
	private class ColGetSetHelper {
		internal readonly Func<T, object> Get;
		internal readonly Action<T, object> Set;
		internal readonly string Name;
		internal readonly int Index;
		internal readonly bool IsField;
		internal bool IsProperty => ! this.IsField;

		internal ColGetSetHelper(
				string name,
				Func<T, object> getter,
				Action<T, object> setter,
				bool isField
		) : this(
				name,
				getter,
				setter,
				isField,
				-1
		) { }

		private ColGetSetHelper(
				string name,
				Func<T, object> getter,
				Action<T, object> setter,
				bool isField,
				int index
		) {
			Get = getter;
			Set = setter;
			Name = name;
			Index = index;
			IsField = isField;
		}

		internal ColGetSetHelper Clone(int index) {
			return new ColGetSetHelper(this.Name, this.Get, this.Set, this.IsField, index);
		}
	}

}
