/*
 * Reads typed values from a DataRow by column index or name. When the cell holds DBNull, it
 * returns the caller's default, or default(T) if none is given.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace Tornenix.Extensions {
    [DebuggerStepThrough]
    public static class DataRow_Extensions {
        public static T Get<T>(this DataRow row, int i, T defaultValue) {
            // A non-DBNull value is unboxed by a direct cast, so T must match the stored type
            // exactly. Reading an int column as long throws.
            return row[i] is DBNull ? defaultValue : (T)row[i];
        }
        public static T Get<T>(this DataRow row, int i) {
            return row.Get<T>(i, defaultValue: default(T));
        }

        public static T Get<T>(this DataRow row, string colName, T defaultValue) {
            return row[colName] is DBNull ? defaultValue : (T)row[colName];
        }

        public static T Get<T>(this DataRow row, string colName) {
            return row.Get<T>(colName, defaultValue: default(T));
        }
    }
}
