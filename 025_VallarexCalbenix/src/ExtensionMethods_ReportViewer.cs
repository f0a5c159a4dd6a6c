/*
 * Keeps a ReportViewer data source collection keyed by name, filling it from a SQL query, a
 * DataTable or a ReportDataSource.
 */
using System.Data;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

namespace Vallarex.Calbenix
{
    public static class ExtensionMethods_ReportViewer
    {
        #region AddOrUpdate

        public static void AddOrUpdate(this ReportDataSourceCollection rdsc, SqlConnection sqlConn, string queryText, string dtName, params SqlParameter[] sqlParms)
        {
            using (DataTable dt = sqlConn.ExecuteDatatable(queryText, dtName, sqlParms))
            {
                AddOrUpdate(rdsc, dt);  
            }
        }

        public static void AddOrUpdate(this ReportDataSourceCollection rdsc, DataTable dt)
        {
            // The table's TableName becomes the source name used for matching.
            AddOrUpdate(rdsc, new ReportDataSource(dt.TableName, dt));
        }

        public static void AddOrUpdate(this ReportDataSourceCollection rdsc, ReportDataSource rds)
        {
            foreach (ReportDataSource item in rdsc)
            {
                // Names compare by case-sensitive ordinal equality; on a match only Value is
                // copied into the existing source and the new source object is not added.
                if (rds.Name == item.Name)
                {
                    item.Value = rds.Value;
                    return;
                }
            }
            rdsc.Add(rds);
        }

        #endregion
    }
}
