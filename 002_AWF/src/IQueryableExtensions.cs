/*
 * Narrows a dynamic LINQ query with a set of grid filters. Each filter's grid field is mapped to
 * an entity data path, and its type is resolved through nested properties before the filter is
 * converted and applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelsaVex.Mvc.Crud;
using System.Linq.Dynamic.Core;


namespace AWF
{
    static class IQueryableExtensions
    {
        /// <summary>
        /// A null filters array leaves the query unchanged. First() throws when no column's field
        /// matches the filter.
        /// </summary>
        public static IQueryable Filter(this IQueryable query, DataFilter[] filters, IEnumerable<SlickColumn> columns, Type entityType)
        {            
            if (filters != null)
            {
                foreach (DataFilter filter in filters)
                {
                    var fieldName = filter.Field;
                    var dataField = columns.Where(column => column.field == fieldName).First().dataField;

                    var fieldType = GetFieldType(dataField, entityType);
                    // Filters invalid for the resolved type are skipped silently.
                    if (!filter.IsValid(fieldType)) continue;

                    // Utilizato la libreria www.codeplex.com/bdl 
                    //  per la dynamic linq
                    var value = Convert.ChangeType(filter.Value, Nullable.GetUnderlyingType(fieldType) ?? fieldType);
                    query = query.Where(filter.ToWhere(fieldType, dataField), value);
                }
            }

            return query;
        }

        /// <summary>
        /// Walks dotted paths one property at a time. For example, "Customer.Address.City" resolves
        /// Customer's type, then Address on it, then the type of City.
        /// </summary>
        private static Type GetFieldType(string dataField, Type entityType)
        {
            if (!dataField.Contains("."))
            {
                return entityType.GetProperty(dataField).PropertyType;
            }

            var idx = dataField.IndexOf(".");
            return GetFieldType(
                dataField.Substring(idx + 1), 
                entityType.GetProperty(dataField.Substring(0, idx)).PropertyType);
        }
    }
}
