/*
 * Describes a column sent from client to server for suggest queries and turns its filter into a
 * T-SQL WHERE fragment. HasFilterInternal decides whether a filter applies.
 * ToTSqlWhereClauseInternal picks a template by FilterMode, brackets the column name, and merges
 * in the filter value as a SQL literal chosen by its runtime type name. The instance methods
 * delegate to these static versions, which accept any IColumnDefC2S or IFilterCondition.
 */
using System;

using Tornenix.Web.Services.GridSuggestShared;
using Tornenix.Extensions;

namespace Tornenix.Web.Services.Suggest {
	[System.Diagnostics.DebuggerDisplay("{ColName} {DataField}")] 
	public class ColumnDefC2S : IColumnDefC2S, IFilterCondition {
		
		private string colName;
		
		public string ColName { 
			// Derived on first read from DataField, with dots turned into underscores:
			// "Customer.Name" becomes "Customer_Name". The value is cached, so later changes to
			// DataField have no effect, and a null DataField throws on the first read.
			get { return colName ?? (colName = DataField.Replace('.', '_')); }
			// Assigned values are discarded, so ColName always comes from DataField.
			set { }
		}
		
		public string DataField { get; set; }
		public string ClrType { get; set; } 
		public short OrderByIndex { get; set; }
		
		public object FilterValue { get; set; }
		public FilterMode FilterMode { get; set; }
		public bool OnlyForWhere { get; set; }

		public bool HasFilter() { return HasFilterInternal(this); }
		public string ToTSqlWhereClause(string tableAlias = null, bool addAndBefore = false) { return ToTSqlWhereClauseInternal(this, tableAlias, addAndBefore); }
		
		internal static string ToTSqlWhereClauseInternal(IColumnDefC2S col, string tableAlias = null, bool addAndBefore = false) { 
			
			var tsql = string.Empty;
			// An inactive filter gives an empty string.
			if (!col.HasFilter()) return tsql;
			
			// In each template {0} is the column and {1} the literal; Less and LessOrEqual also
			// accept NULL column values.
			switch (col.FilterMode) {
				
				case FilterMode.StartsWith: tsql = "{0}     Like       {1} + '%'"; break; 
				case FilterMode.EndsWith:  	tsql = "{0}     Like '%' + {1}      "; break; 
				case FilterMode.Contains: 	tsql = "{0}     Like '%' + {1} + '%'"; break; 
				case FilterMode.NotContains:tsql = "{0} Not Like '%' + {1} + '%'"; break; 
				case FilterMode.Equals:  	tsql = "{0}  = {1}"; break; 
				case FilterMode.NotEqual:  	tsql = " {0} != {1}"; break; 
				case FilterMode.IsEmpty:  	tsql = "({0} is     null or {0}  = '')"; break;
				case FilterMode.NotIsEmpty:	tsql = "({0} is not null and {0} != '')"; break;

				case FilterMode.GreaterThan:tsql = "{0} >  {1}"; break;
				case FilterMode.GreaterOrEqual:tsql = "{0} >= {1}"; break;
				case FilterMode.Less:  		tsql = "({0} is null or {0} <  {1})"; break;
				case FilterMode.LessOrEqual:tsql = "({0} is null or {0} <= {1})"; break;
					
				default: throw new Exception("Unespected ColumnDefC2S.FilterMode");
			}
			
			
			// With alias "t" and ColName "a]b" this gives "t.[a]]b]".
			var fld = (tableAlias == null ? string.Empty : tableAlias + ".") + quoteIdentifier(col.ColName);
			// A null value reaches this line only for IsEmpty and NotIsEmpty, whose templates use
			// only {0}.
			if (col.FilterValue == null) return string.Format(tsql, fld);
			var valueType = col.FilterValue.GetType().Name;
			
			// The switch goes by the runtime type name; types not listed, such as Guid or Single,
			// throw.
			switch(valueType) {
				case "String":   tsql = tsql.Merge(fld, ((string) col.FilterValue).ToSqlLiteral());   break;
				case "Boolean":  tsql = tsql.Merge(fld, ((bool) col.FilterValue).ToSqlLiteral());  break;
				case "Boolean?": tsql = tsql.Merge(fld, ((bool?) col.FilterValue).ToSqlLiteral()); break;
				case "Byte":     tsql = tsql.Merge(fld, ((byte) col.FilterValue).ToSqlLiteral());     break;
				case "Byte?":    tsql = tsql.Merge(fld, ((byte?) col.FilterValue).ToSqlLiteral());    break;
				case "DateTime": tsql = tsql.Merge(fld, ((DateTime) col.FilterValue).ToSqlLiteral()); break;
				case "DateTime?":tsql = tsql.Merge(fld, ((DateTime?) col.FilterValue).ToSqlLiteral());break;
				case "Decimal":  tsql = tsql.Merge(fld, ((decimal) col.FilterValue).ToSqlLiteral());   break;
				case "Decimal?": tsql = tsql.Merge(fld, ((decimal?) col.FilterValue).ToSqlLiteral());  break;
				case "Double":   tsql = tsql.Merge(fld, ((double) col.FilterValue).ToSqlLiteral());  break;
				case "Double?":  tsql = tsql.Merge(fld, ((double?) col.FilterValue).ToSqlLiteral()); break;
				case "Int16":    tsql = tsql.Merge(fld, ((short) col.FilterValue).ToSqlLiteral());    break;
				case "Int16?":   tsql = tsql.Merge(fld, ((short?) col.FilterValue).ToSqlLiteral());   break;
				case "Int32":    tsql = tsql.Merge(fld, ((int) col.FilterValue).ToSqlLiteral());      break;
				case "Int32?":   tsql = tsql.Merge(fld, ((int?) col.FilterValue).ToSqlLiteral());     break;
				case "Int64":    tsql = tsql.Merge(fld, ((long) col.FilterValue).ToSqlLiteral());     break;
				case "Int64?":   tsql = tsql.Merge(fld, ((long?) col.FilterValue).ToSqlLiteral());    break;
				default: throw new Exception("Unespected ColumnDefC2S.ClrType");
			}

			return tsql;
		}
		
		
		private static string quoteIdentifier(string name) {
			return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
		}
		
		/// <summary>
		/// A FilterMode of zero or below means no filter. IsEmpty and NotIsEmpty need no value.
		/// Every other mode needs a value whose ToString is non-empty, so null and "" give false
		/// while 0 gives true.
		/// </summary>
		internal static bool HasFilterInternal(IFilterCondition flt) { 
			
			if (flt.FilterMode <= 0) return false;
			
			if((flt.FilterMode == FilterMode.IsEmpty) || (flt.FilterMode == FilterMode.NotIsEmpty))
				return true; // but stop before the second if
			
			if(flt.FilterValue == null || flt.FilterValue.ToString().IsNullOrEmpty())
				return false;

			return true;
		}

	}
}
