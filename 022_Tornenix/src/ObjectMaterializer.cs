using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace Tornenix
{
	/// <summary>
	/// Classe che si occupa di materializzare automaticamente oggetti di tipo <typeparamref name="T"/> da un IDataReader ottenuto dal risultato di una query.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public static class ObjectMaterializer<T> where T : class, new()
	{
		/// <summary>
		/// Pairs a member's getter and setter with a reader column index. The shared template keeps
		/// Index -1, and Clone gives a per-reader copy, so the static dictionary is never changed.
		/// </summary>
		private class ColGetSetHelper
		{
			internal readonly Func<T, object> Get;
			internal readonly Action<T, object> Set;
			internal readonly string Name;
			internal readonly int Index;
			internal readonly bool IsField;
			internal bool IsProperty { get { return !IsField; } }

			internal ColGetSetHelper(string name, Func<T, object> getter, Action<T, object> setter, bool isField)
			 : this(name, getter, setter, isField, -1)
			{ }

			ColGetSetHelper(string name, Func<T, object> getter, Action<T, object> setter, bool isField, int index)
			{
				this.Get = getter;
				this.Set = setter;
				this.Name = name;
				this.Index = index;
				this.IsField = isField;
			}
			internal ColGetSetHelper Clone(int index)
			{
				return new ColGetSetHelper(this.Name, this.Get, this.Set, this.IsField, index);
			}
		}

		/// <summary>
		/// Built once per T and keyed case-insensitively, so column "NOME" matches member "Nome".
		/// </summary>
		private static Dictionary<string, ColGetSetHelper> gettersAndSetters;
		//**
		static ObjectMaterializer()
		{
			var type = typeof(T);
			var bindingAttr = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.FlattenHierarchy;

			// Readonly fields and properties without a setter are left out because they cannot be
			// filled.
			var fields = type.GetFields(bindingAttr).Where(fi => !fi.IsInitOnly).ToList();
			var props = type.GetProperties(bindingAttr).Where(pi => pi.CanWrite).ToList();
			var fieldNames = fields.Select(fi => fi.Name).ToList();

			//** Proprietà scrivibili, mettiamo queste nel dizionario solo se non ci sono già campi(dati reali) con lo stesso nome
			props = props.Where(pi => !fieldNames.ContainsIcIc(pi.Name)).ToList();

			// Two members whose names differ only in case make ToDictionary throw. Because this
			// runs in the static constructor, the error surfaces as a TypeInitializationException
			// on the first use of the class.
			gettersAndSetters = fields.Select(fi => new { fi.Name, Hlpr = new ColGetSetHelper(fi.Name, fi.GetValue, fi.SetValue, true) })
					.Union(props.Select(pi => new { pi.Name, Hlpr = new ColGetSetHelper(pi.Name, pi.GetValue, pi.SetValue, true) }))
					.ToDictionary(e => e.Name, e => e.Hlpr, StringComparer.CurrentCultureIgnoreCase);
		}

		private static Func<T, object> dynamicPropertyGetterHelper<TReturn>(PropertyInfo propertyInfo)
		{
			var func = (Func<T, TReturn>)Delegate.CreateDelegate(typeof(Func<T, TReturn>), propertyInfo.GetGetMethod());
			return (obj) => func(obj);
		}
		private static Func<T, object> dynamicPropertyGetter(PropertyInfo propertyInfo)
		{
			return (Func<T, object>)typeof(ObjectMaterializer<T>).GetMethod("dynamicPropertyGetterHelper", BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(propertyInfo.GetGetMethod().ReturnType).Invoke(null, new object[] { propertyInfo });
		}
		private static Action<T, object> dynamicPropertySetter(PropertyInfo propertyInfo)
		{
			return (obj, value) => propertyInfo.SetMethod.Invoke(obj, new object[] { value });
		}

		#region Materialize Overloads
		/// <summary>
		/// Materializza T da un db ottenuto dalla <paramref name="queryText"/> eseguita all'interno della transazione DbTransaction <paramref name="transaction"/>.
		/// </summary>
		/// <param name="queryText">Query da eseguire per ottenere una sequenza di dati da materializzare come lista di <typeparamref name="T"/></param>
		public static List<T> Materialize(IDbConnection conn, string queryText, DbTransaction transaction, params IDbDataParameter[] dbParms)
		{
			// The reader is disposed once loading ends, including when loading throws.
			using (var dr = conn.ExecuteReader(queryText, transaction, dbParms)) { return loadFromDr(dr); }
		}
		/// <summary>
		/// Materializza T da un db ottenuto dalla <paramref name="queryText"/> eseguita out of transaction.
		/// </summary>
		/// <param name="queryText">Query da eseguire per ottenere una sequenza di dati da materializzare come lista di <typeparamref name="T"/></param>
		public static List<T> Materialize(IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
		{
			using (var dr = conn.ExecuteReader(queryText, dbParms)) { return loadFromDr(dr); }
		}

		/// <summary>
		/// Materializza T da un db ottenuto dalla <paramref name="queryText"/> eseguita all'interno della transazione DbTransaction <paramref name="transaction"/>.
		/// </summary>
		/// <param name="queryText">Query da eseguire per ottenere una sequenza di dati da materializzare come lista di <typeparamref name="T"/></param>
		/// <param name="parms">una sequenza di argomenti per la query da eseguire</param>
		public static List<T> Materialize(IDbConnection conn, string queryText, DbTransaction transaction, params object[] parms)
		{
			using (var dr = conn.ExecuteReader(queryText, transaction, parms)) { return loadFromDr(dr); }
		}
		/// <summary>
		/// Materializza T da un db ottenuto dalla <paramref name="queryText"/> eseguita out of transaction.
		/// </summary>
		/// <param name="queryText">Query da eseguire per ottenere una sequenza di dati da materializzare come lista di <typeparamref name="T"/></param>
		/// <param name="parms">una sequenza di argomenti per la query da eseguire</param>
		public static List<T> Materialize(IDbConnection conn, string queryText, params object[] parms)
		{
			// A null transaction runs the query outside any transaction.
			using (var dr = conn.ExecuteReader(queryText, null, parms)) { return loadFromDr(dr); }
		}
		#endregion Materialize Overloads

		#region loadFromDr
		private static List<T> loadFromDr(IDataReader dr)
		{
			var l = new List<T>();

			// Array positions equal reader ordinals, so a found index can be used directly with
			// dr[index].
			var drCols = Enumerable.Range(0, dr.FieldCount).Select(dr.GetName).ToArray();
			//** Per ogni campo o proprietà vediamo se esiste una colonna con lo stesso nome nel data reader
			var indexedGsHelpers = gettersAndSetters
				.Select(kv => new { kv, index = drCols.FindIndex(n => string.Compare(n, kv.Key, true) == 0) })
				.Where(a => a.index != -1)
				.Select(a => a.kv.Value.Clone(a.index)); //** Istanze di ColGetSetHelper con index impostato sulla colonna del data reader

			while (dr.Read())
			{
				var m = l.AddEx(new T());
				// DBNull is passed to the setter as null. Reader columns with no matching member
				// are ignored, and members with no column keep the values new T() gave them.
				indexedGsHelpers.ForEach(e => e.Set(m, dr.IsDBNull(e.Index) ? null : dr[e.Index]));
			}
			return l;
		}
		#endregion
	} //** fine class
}
