/*
 * Reads a DataRow column by index as T, turning DBNull into default(T) or a caller-given fallback;
 * other values are cast directly.
 */
using System.Data;

namespace Vallarex.Calbenix
{
	public static class ExtensionMethods_DataRow
	{
		public static T Get<T>(this DataRow row, int i)
		{
			var v = row[i];
			if(v is System.DBNull)
				return default(T);
			return (T)v;
		}
		public static T Get<T>(this DataRow row, int i, T valueForDBNull)
		{
			var v = row[i];
			if(v is System.DBNull)
				return valueForDBNull;
			return (T)v;
		}
	}
}
