/*
 * Exposes an IDataRecord through dynamic member syntax: row.Name reads the column named Name with
 * DBNull turned into null, row[2] reads by ordinal, and a cast to IDataRecord returns the wrapped
 * record. Values are read on each access rather than stored, so a wrapped reader shows its current
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;

namespace Tornenix
{ 
    public class DynamicDataRecord:DynamicObject
    {
        readonly IDataRecord dataRecord;

        public DynamicDataRecord(IDataRecord dataRecord)
        {
            this.dataRecord = dataRecord;
        }

        public override IEnumerable<string> GetDynamicMemberNames()
        {
            return Enumerable.Range(0, dataRecord.FieldCount).Select(i => dataRecord.GetName(i));
        }

        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            if (binder.Type == typeof(IDataRecord))
            {
                result = dataRecord;
                return true;
            }
            return base.TryConvert(binder, out result);
        }

        public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
        {
            if (indexes.Length == 1)
            {
                // The single index goes through Convert.ToInt32, so only ordinals work ("2"
                // becomes 2), and a DBNull value is returned unchanged on this path.
                result = dataRecord[Convert.ToInt32(indexes[0])];
                return true;
            }
            return base.TryGetIndex(binder, indexes, out result);
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = dataRecord[binder.Name];
            if (result is DBNull) { result = null; }
            return true;
        }

    }
}
