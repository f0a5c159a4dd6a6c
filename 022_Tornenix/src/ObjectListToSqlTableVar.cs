using System;
using System.Collections.Generic;

namespace Tornenix
{
	/// <summary>
	/// T-SQL for a list of objects as a table variable or an inline Values constructor; the
	/// work is done by ObjectListToVarTable&lt;T&gt;, closed over the list's element type.
	/// </summary>
	public abstract class ObjectListToSqlTableVar
	{
		public abstract string TableName { get; }

		public abstract string GetVarTableCode(int skip, int take);

		public abstract string GetTableValueConstructorCode(int skip, int take);

		/// <summary>
		/// The Values constructor for take objects of the list from skip, with elementType as T.
		/// </summary>
		public static string GetTableValueConstructorCode(Type elementType, IEnumerable<object> objList, string tableName, int skip, int take)
			=> create(elementType, objList, tableName).GetTableValueConstructorCode(skip, take);

		private static ObjectListToSqlTableVar create(Type elementType, IEnumerable<object> objList, string tableName)
			=> (ObjectListToSqlTableVar)Activator.CreateInstance(typeof(ObjectListToVarTable<>).MakeGenericType(elementType), objList, tableName);
	}
}
