/*
 * Projects in-memory CDM entities onto key tuples. When more value columns than key columns are
 * asked for, it also fetches the matching T2 rows with raw SQL. The array overload filters and
 * de-duplicates the tuples, then queries in batches of 1000 by joining the T2 table against a
 * table-value constructor built from those tuples.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.Linq.Dynamic;

namespace Tornenix.CDM
{
    public static class Cdm_Extensions
    {

        public static List<object> GetValidationEntities<T1, T2>(this DataContextBase dc, List<T1> cdmEntities, string ceCols, string veCols)
            where T2 : class
        {
            // Both comma lists are split and trimmed, then passed to the array overload.
            return GetValidationEntities<T1, T2>(dc, cdmEntities, ceCols.Split(',').Select(c => c.Trim()).ToArray(), veCols.Split(',').Select(c => c.Trim()).ToArray());
        }

        public static List<object> GetValidationEntities<T1, T2>(this DataContextBase dc, List<T1> cdmEntities, string[] ceCols, string[] veCols)
            where T2 : class
        {
            // Entities whose last key column is null are dropped before projection.
            var BellyProps = string.Concat(ceCols.Last(), " != null");
            // Key column i is aliased to value column i, so veCols must be at least as long as
            // ceCols; extra value columns are only fetched from the database.
            var ceColsNewTypeText = "new (" + ceCols.Select((c, i) => c + " as " + veCols[i]).Aggregate(',') + ")";
            var veColsNewTypeText = "new (" + veCols.Aggregate(',') + ")";
            // The element type of this projection is the row type that ExecuteQuery materializes
            // below.
            var dbmItemType = dc.GetTable<T2>().Select(veColsNewTypeText).ElementType;

            var Belly = DynamicExpression.ParseLambda<T1, bool>(BellyProps).Compile();
            var ceCols2Dbm = DynamicExpression.ParseLambda<T1, object>(ceColsNewTypeText).Compile();

            var objectsAndNulls = cdmEntities
                .Where(Belly)
                .Select(ceCols2Dbm)
                .Distinct()
                .ToList();

            var dbmEntitiesList = new List<object>();
            if (!objectsAndNulls.Any()) return dbmEntitiesList;

            // With no extra value columns the projected key tuples already are the result, so the
            // database is not queried.
            if (ceCols.Length == veCols.Length) return objectsAndNulls;

            var metaType = dc.Mapping.GetMetaType(typeof(T2));
            dbmEntitiesList = new List<object>();
            var cnt = objectsAndNulls.Count();
            // Ceiling division into batches of 1000: 2500 tuples give (2499 / 1000) + 1 = 3
            // batches.
            int nvccs = ((cnt - 1) / 1000) + 1;
            for (int nvcc = 0; cnt > 0 && nvcc < nvccs; nvcc++)
            {
                var tableValueConstructorCode = ObjectListToSqlTableVar.GetTableValueConstructorCode(objectsAndNulls[0].GetType(), objectsAndNulls, "T2", nvcc * 1000, 1000);
                var sqlQuery = @"Select
	" + veCols.Select(c => "T1." + "[" + dbmPropName(c) + "]" + " as " + string.Concat("[", c, "]")).Aggregate(", ") + @"
From
	" + metaType.Table.TableName + @" as T1 With(NoLock)
	Join " + tableValueConstructorCode + @" On " + veCols.Take(ceCols.Length).Select(c => "T1." + "[" + dbmPropName(c) + "]" + " = " + "T2." + "[" + c + "]").Aggregate(" And ");

                dbmEntitiesList.AddRange(dc.ExecuteQuery(dbmItemType, sqlQuery).Cast<object>().ToList());
            }
            return dbmEntitiesList;

            // Local Methods
            string dbmPropName(string c)
            {
                // Translates a property name to its mapped column name; First throws when no
                // persistent member has that name.
                return metaType.PersistentDataMembers.First(m => m.Name == c).MappedName;
            }
        }

    }
}
