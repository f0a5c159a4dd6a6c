/*
 * Loads the first row of table Ditta into a case-insensitive name-to-value map, storing database
 * NULLs as empty strings; the map stays empty when the connection string is blank or no row
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using PelsaLio.Extensions;

public class Ditta : Dictionary<string, object>
{
    internal Ditta(string adbConnectionString) : base(StringComparer.OrdinalIgnoreCase)
    {
        if (adbConnectionString.IsNullOrWhiteSpace()) return;

        using (SqlConnection adbConnection = new SqlConnection(adbConnectionString))
        {
            adbConnection.Open();

            using (var dr = adbConnection.ExecuteReader("Select Top 1 * From Ditta"))
                if (dr.Read()) for (int ndx = 0; ndx < dr.FieldCount; ndx++) this.Add(dr.GetName(ndx), dr.IsDBNull(ndx) ? string.Empty : dr.GetValue(ndx));
        }
    }
}
