/*
 * Accumulates per-table I/O counts. Each CollectDetail call adds its scan, logical and physical
 * read counts to the running totals and also records them as a TableOp under the table name.
 * RowsAffected is never changed by this class.
 */
using System.Collections.Generic;

namespace Tornenix.Extensions
{
    public class StatisticsIoData
    {
        public int RowsAffected;
        public int ScanCount;
        public int LogicalReads;
        public int PhysicalReads;

        public record TableOp(int ScanCount, int LogicalReads, int PhysicalReads);

        public Dictionary<string, List<TableOp>> Details = new Dictionary<string, List<TableOp>>();

        public void CollectDetail(string tableName, int scanCount, int logicalReads, int physicalReads)
        {
            ScanCount    += scanCount;
            LogicalReads += logicalReads;
            PhysicalReads+= physicalReads;

            var rec = new TableOp(scanCount, logicalReads, physicalReads);
            // A repeated table name gets another list entry rather than a merged one. For example,
            // two calls for one table with 3 and 5 logical reads give LogicalReads 8 and a
            // two-item list.
            if (Details.ContainsKey(tableName))
            {
                Details[tableName].Add(rec);
            }
            else
            {
                Details.Add(tableName, [rec]);
            }
        }
    }

}
