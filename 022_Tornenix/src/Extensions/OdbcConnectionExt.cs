/*
 * Reads ODBC schema metadata to list and test tables and columns of a source such as a
 * spreadsheet, where each sheet appears as a table. Each call queries the Tables or Columns schema
 * afresh, so the connection must already be open.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System;


namespace Tornenix.Extensions
{

    public static class OdbcConnectionExt
    {
        /// <summary>
        /// Names are compared with ==, so matching is exact and case-sensitive.
        /// </summary>
        public static Boolean ContainsSheet(this OdbcConnection odbcConn, string sheetName)
        {
            return 
                odbcConn.GetSchema("Tables").AsEnumerable()
                                            .Select(r=>r.Field<string>("Table_Name"))
                                            .Any(e=>e==sheetName);
        }

        public static List<string> Sheets(this OdbcConnection odbcConn) 
        {
            return odbcConn.GetSchema("Tables").AsEnumerable()
                                               .Select(r => r.Field<string>("Table_Name"))
                                               .ToList();
        }

        /// <summary>
        /// The sheet is checked first so an unknown name throws ArgumentException instead of
        /// returning an empty list, at the cost of a second schema query.
        /// </summary>
        public static List<string> Columns(this OdbcConnection odbcConn,string sheetName)
        {
            if (!ContainsSheet(odbcConn, sheetName))
            {
                throw new ArgumentException($"Sheet {sheetName} not found");
            }
            return odbcConn.GetSchema("Columns").AsEnumerable()
                            .Where(r => r.Field<string>("Table_Name") == sheetName)
                            .Select(r => r.Field<string>("Column_Name"))
                            .ToList();
        }

        /// <summary>
        /// Same sheet check as Columns; only a missing column, not a missing sheet, gives false.
        /// </summary>
        public static Boolean ContainsColumn(this OdbcConnection odbcConn, string sheetName, string colName)
        {
            if (!ContainsSheet(odbcConn, sheetName))
            {
                throw new ArgumentException($"Sheet {sheetName} not found");
            }
            return odbcConn.GetSchema("Columns").AsEnumerable()
                            .Where(r => r.Field<string>("Table_Name") == sheetName)
                            .Any(r => r.Field<string>("Column_Name") == colName);
        }

    }

}
