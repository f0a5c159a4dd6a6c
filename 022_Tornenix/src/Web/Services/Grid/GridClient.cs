/*
 * Client-to-server descriptors for grid services. ColumnDefC2S adds a column name and a sort index
 * to the data field, CLR type, filter value and filter mode that ExtraFilterItem also carries.
 * Both hand the has-filter decision to the shared check in Suggest.ColumnDefC2S.
 */
using System;
using System.Data.Linq.SqlClient;
using System.Diagnostics;
using System.Linq.Expressions;
using Tornenix.Data.Linq.Types;
using Tornenix.Extensions;
using Tornenix.Web.Services.GridSuggestShared;
using Tornenix.Web.Services.Suggest;

namespace Tornenix.Web.Services.Grid
{
    [DebuggerDisplay("{ColName} {DataField}")]
    public class ColumnDefC2S : IColumnDefC2S, IFilterCondition
    {
        private string colName;
        /// <summary>
        /// Derived from DataField on the first read, e.g. "Customer.Name" gives "Customer_Name",
        /// then cached so later DataField changes don't alter it. Assignments are ignored.
        /// </summary>
        public string ColName
        {
            get { return colName ?? (colName = DataField.Replace('.', '_')); }
            set { }
        }

        public string DataField { get; set; }
        public string ClrType { get; set; }

        public short OrderByIndex { get; set; }
        public object FilterValue { get; set; }
        public FilterMode FilterMode { get; set; }

        public bool HasFilter()
        {
            return Suggest.ColumnDefC2S.HasFilterInternal(this);
        }
    }

    public class ExtraFilterItem : IFilterCondition
    {
        public string DataField { get; set; }
        public string ClrType { get; set; }
        public object FilterValue { get; set; }
        public FilterMode FilterMode { get; set; }

        public bool HasFilter()
        {
            return Suggest.ColumnDefC2S.HasFilterInternal(this);
        }
    }
}
