using System;
using System.Data.Common;
using System.Data.Linq;
using System.Linq;
using System.Reflection;

namespace Tornenix.Extensions
{
	public static class IQueryable_Extensions2
	{
		/// <summary>
		/// The DataContext a LINQ to SQL query runs on: a table's own context, else the context
		/// field the query or its provider holds. Null for queries of other providers.
		/// </summary>
		public static DataContext GetDataContext(this IQueryable query)
		{
			if (query is ITable table) return table.Context;
			foreach (var holder in new object[] { query, query.Provider })
				for (var type = holder.GetType(); type != null; type = type.BaseType)
					foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
						if (typeof(DataContext).IsAssignableFrom(field.FieldType))
							return (DataContext)field.GetValue(holder);
			return null;
		}

		/// <summary>
		/// The command LINQ to SQL would run for the query.
		/// </summary>
		public static DbCommand GetCommand(this IQueryable query)
			=> (query.GetDataContext() ?? throw new InvalidOperationException("The query is not a LINQ to SQL query.")).GetCommand(query);
	}
}
