/*
 * Turns a sequence of T objects into T-SQL text. The text is either a table-variable declaration
 * followed by an Insert Into … Values statement, or a parenthesized Values table value constructor
 * aliased with column names. The first construction for each closed T reflects its public
 * properties into a static DataTable schema and a matching list of delegates. For IDbmEntity
 * types, only properties with a non-DB-generated Column attribute are used. Each delegate reads
 * one property and renders it through a ToSqlLiteral overload. Both generators page objList, then
 * emit one tuple per object with its values in column order.
 */
using Tornenix.DBM;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Tornenix
{
	public class ObjectListToVarTable<T> : ObjectListToSqlTableVar
	{
		//** Costruttori
		public
		ObjectListToVarTable(IEnumerable<object> objList, string tableName) : this(objList.Cast<T>(), tableName) { }

		public
		ObjectListToVarTable(IEnumerable<T> objList, string tableName)
		{
			if (tableName == null) { throw new ArgumentNullException(nameof(tableName)); }
			if (typeof(object) == typeof(T)) { throw new ArgumentException("Object can't be used as generic argument for this class"); }
			this.objList = objList ?? throw new ArgumentNullException(nameof(objList));
			// A name like "orders" becomes "@orders", and a name that already starts with '@' is
			// kept as is.
			this.tableName = tableName.StartsWith('@') ? tableName : "@" + tableName;
			// Double-checked locking builds the shared schema once. dataTable is set before the
			// volatile write of toTSqlDelegates, so a thread that sees the delegates also sees the
			// table.
			if (toTSqlDelegates == null)
			{
				lock (thisLock)
				{
					if (toTSqlDelegates == null)
					{
						var delegates = new List<Func<T, string>>();
						var table = new DataTable
						{
							TableName = null
						};
						PropertyInfo[] propertyInfoArray = typeof(T).GetProperties();
						//** Se l'entity è una DbmEntity, mi soffermo sulle proprietà della tabella sul DB
						if (typeof(T).Implements(typeof(IDbmEntity)))
						{
							propertyInfoArray = propertyInfoArray
								.Select(p => new { p, ca = p.GetCustomAttribute<ColumnAttribute>() })
								.Where(a => a.ca != null && !a.ca.IsDbGenerated)
								.Select(a => a.p)
								.ToArray();
						}
						// Columns and delegates are added in the same order, so the Nth value in
						// each tuple lands in the Nth declared column.
						foreach (PropertyInfo pi in propertyInfoArray)
						{
							table.Columns.Add(pi.Name, pi.PropertyType.UnwrapNullableType());
							delegates.Add(ObjectListToVarTable<T>.propertyToTSql(pi));
						}
						dataTable = table;
						toTSqlDelegates = delegates;
					}
				}
			}
		}


		#region fields
		private IEnumerable<T> objList;
		private readonly string tableName;

		/// <summary>
		/// These statics exist once per closed type T and are shared by every instance.
		/// </summary>
		private static volatile List<Func<T, string>> toTSqlDelegates;
		private static readonly object thisLock = new object();
		private static DataTable dataTable;
		#endregion

		public override string TableName
		{
			get { return tableName; }
		}

		public override string GetVarTableCode(int skip, int take)
		{
			StringBuilder sbVarTable = new StringBuilder(1024);
			sbVarTable.Append(TableDdlHelper.TableVarStatement(dataTable, TableName));

			int insertStart = sbVarTable.Length;
			sbVarTable.AppendFormat("\n\nInsert Into {0} Values", tableName);

			// objList is replaced by the paged list, so paging again on the same instance starts
			// from that result. For example, skip 10 called twice skips 20 objects in total.
			if (skip != 0 || take != int.MaxValue) { objList = objList.Skip(skip).Take(take).ToList(); }
			else if (skip != 0) { objList = objList.Skip(skip).ToList(); }
			else if (take != int.MaxValue) { objList = objList.Take(take).ToList(); }

			foreach (var obj in objList)
			{
				sbVarTable.Append("\n(" + toTSqlDelegates.Select(d => d(obj)).Aggregate(',') + "),");
			}
			// Drops the comma after the last tuple, or the Insert header when there are no rows.
			if (sbVarTable[sbVarTable.Length - 1] == ',') { sbVarTable.Length -= 1; }
			else { sbVarTable.Length = insertStart; }
			sbVarTable.AppendFormat(";\n\n");
			return sbVarTable.ToString();
		}

		public override string GetTableValueConstructorCode(int skip, int take)
		{
			if (skip != 0 || take != int.MaxValue) { objList = objList.Skip(skip).Take(take).ToList(); }
			else if (skip != 0) { objList = objList.Skip(skip).ToList(); }
			else if (take != int.MaxValue) { objList = objList.Take(take).ToList(); }

			// The column list is bracketed and comma-joined, e.g. "[Id], [Name]". Aggregate
			// without a seed throws when there are no columns.
			string colNames = dataTable.IsSchemaTable() ?
				dataTable.Rows.Cast<DataRow>().Select(dataRow => string.Format("[{0}]", dataRow["ColumnName"])).Aggregate((a, b) => a + ", " + b) :
				dataTable.Columns.Cast<DataColumn>().Select(dataColumn => "[" + dataColumn.ColumnName + "]").Aggregate((a, b) => a + ", " + b);

			StringBuilder sbQuery = new StringBuilder("(Values ", 2000);
			foreach (var obj in objList)
			{
				sbQuery.Append("\n\t(" + toTSqlDelegates.Select(d => d(obj)).Aggregate(',') + "),");
			}
			// Removes the comma after the last tuple.
			sbQuery.Length -= 1;
			// Substring(1) strips the '@' added by the constructor, so "@orders" is aliased as
			// "orders".
			sbQuery.AppendFormat("\n" + ") As " + tableName.Substring(1) + "(" + colNames + ")");
			return sbQuery.ToString();
		}

		private static Func<T, string> toTSqlDelegate<TReturn>(PropertyInfo propertyInfo)
		{
			// Binding the getter as an open-instance delegate lets each row read the property
			// without reflection.
			var getter = (Func<T, TReturn>)Delegate.CreateDelegate(typeof(Func<T, TReturn>), propertyInfo.GetGetMethod());
			// Enum values are converted with Convert.ToInt32 and rendered through the int
			// overload.
			if (typeof(TReturn).IsEnum)
			{
				var mi = typeof(ToSqlLiteral_Extensions).GetMethod("ToSqlLiteral", new Type[] { typeof(int) });
				var toTSql = (Func<int, string>)Delegate.CreateDelegate(typeof(Func<int, string>), mi);
				return obj => toTSql(Convert.ToInt32(getter(obj)));
			}
			else
			{
				var mi = typeof(ToSqlLiteral_Extensions).GetMethod("ToSqlLiteral", new Type[] { typeof(TReturn) });
				// Throws when ToSqlLiteral_Extensions has no overload taking exactly TReturn.
				if (mi == null) { throw new Exception("Non esiste un extension method .ToSqlLiteral(" + typeof(TReturn).Name + ")!"); }
				var toTSql = (Func<TReturn, string>)Delegate.CreateDelegate(typeof(Func<TReturn, string>), mi);
				return obj => toTSql(getter(obj));
			}
		}

		private static Func<T, string> propertyToTSql(PropertyInfo propertyInfo)
		{
			// TReturn is only known at runtime, so toTSqlDelegate is closed over the getter's
			// return type by reflection and invoked once per property.
			return (Func<T, string>)typeof(ObjectListToVarTable<T>)
				.GetMethod("toTSqlDelegate", BindingFlags.NonPublic | BindingFlags.Static)
				.MakeGenericMethod(propertyInfo.GetGetMethod().ReturnType)
				.Invoke(null, new object[] { propertyInfo });
		}
	} //** fine class
}
