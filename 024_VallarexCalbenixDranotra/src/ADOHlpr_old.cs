/*
 * Runs a SQL statement through ADO against the connection string supplied by the DranotraDB_old
 * object and returns the rows as a disconnected Recordset, or saved to an ADO Stream as XML text
 * or as binary bytes. ExecuteRecordSet runs the query, and the other two Execute methods call it
 * and change only the saved format.
 */
using System;
using System.Data.SqlClient;

namespace Vallarex.Calbenix.Dranotra
{
    public class ADOHlpr_old
    {
        private readonly DranotraDB_old dranotraDB;

        internal ADOHlpr_old(DranotraDB_old dranotraDB)
        {
            this.dranotraDB = dranotraDB;
        }

        /// <summary>
        /// Same as passing false to the overload below, and this is the form ExecuteRecordSet uses.
        /// </summary>
        public string GetConnectionString()
        {
            return dranotraDB.GetOleDBConnection(false);
        }

        public string GetConnectionString(bool useNativeClient)
        {
            return dranotraDB.GetOleDBConnection(useNativeClient);
        }

        public ADODB.Recordset ExecuteRecordSet(string stmt, params string[] parms)
        {

            ADODB.Connection cnn = new ADODB.ConnectionClass();
            ADODB.Recordset rs = new ADODB.RecordsetClass();

            // CommandTimeout is in seconds, so 10 * 60 allows a query to run for 600 seconds.
            cnn.CommandTimeout = 10 * 60;
            cnn.Open(GetConnectionString(), String.Empty, String.Empty, -1);
            try
            {
                // The statement goes through Merge only when at least one parameter is given; with
                // none it runs exactly as written.
                if (parms.Length > 0)
                {
                    stmt = stmt.Merge(parms);
                }
                // A client-side cursor fetches all rows locally, which lets the recordset be
                // detached from the connection next and still be read after Close in the finally
                // block.
                rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                rs.Open(stmt, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, -1);
                rs.ActiveConnection = null;
            }
            finally
            {
                cnn.Close();
            }
            return rs;
        }

        /// <summary>
        /// The recordset saved in ADO's XML format, as text.
        /// </summary>
        public string ExecuteRecordSetXS(string stmt, params string[] parms)
        {
            ADODB.Stream stm = new ADODB.StreamClass();
            ExecuteRecordSet(stmt, parms).Save(stm, ADODB.PersistFormatEnum.adPersistXML);
            return stm.ReadText(-1);
        }

        /// <summary>
        /// The recordset saved in ADO's binary format (ADTG), as bytes.
        /// </summary>
        public byte[] ExecuteRecordSetBS(string stmt, params string[] parms)
        {
            ADODB.Stream stm = new ADODB.StreamClass();
            ExecuteRecordSet(stmt, parms).Save(stm, ADODB.PersistFormatEnum.adPersistADTG);
            return (byte[])stm.Read(-1);
        }
    }
}
