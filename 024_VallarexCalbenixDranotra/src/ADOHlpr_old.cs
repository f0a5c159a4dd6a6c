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

            cnn.CommandTimeout = 10 * 60;
            cnn.Open(GetConnectionString(), String.Empty, String.Empty, -1);
            if (parms.Length > 0)
            {
                stmt = stmt.Merge(parms);
            }
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(stmt, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, -1);
            return rs;
        }
    }
}
