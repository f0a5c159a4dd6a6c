/*
 * Loads the DecimaliQta and DecimaliQtaDB columns from the first Preferenza row into a
 * case-insensitive map. It exposes both as quantity decimal counts, with a fallback of 2 when the
 * row, the column or a byte value is missing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using PelsaLio.Extensions;

namespace PelsaLio
{
    public class Preferenza : Dictionary<string, object>
    {
        internal int DecimaliQta
        {
            get
            {
                object o;
                // Only a boxed byte, as read from a tinyint column, is accepted. Any other numeric
                // type also falls back to 2.
                if (!this.TryGetValue("DecimaliQta", out o) || !(o is byte)) return 2;
                // A NULL column is stored as an empty string, so the default is returned in that case.
                return (byte)o;
            }
        }

        internal int DecimaliQtaDB
        {
            get
            {
                object o;
                if (!this.TryGetValue("DecimaliQtaDB", out o) || !(o is byte)) return 2;
                return (byte)o;
            }
        }

        internal Preferenza(string adbConnectionString) : base(StringComparer.OrdinalIgnoreCase)
        {
            // Caso Windows C#
            if (adbConnectionString.IsNullOrWhiteSpace()) return;

            using (SqlConnection adbConnection = new SqlConnection(adbConnectionString))
            {
                adbConnection.Open();

                // If the table has no rows, the map stays empty and both properties return 2.
                using (var dr = adbConnection.ExecuteReader("Select Top 1 DecimaliQta, DecimaliQtaDB From Preferenza"))
                    if (dr.Read()) for (int ndx = 0; ndx < dr.FieldCount; ndx++) this.Add(dr.GetName(ndx), dr.IsDBNull(ndx) ? string.Empty : dr.GetValue(ndx));
            }
        }
    }
}
