/*
 * Fills a case-insensitive map of currency code to VLItem. It reads every row of table VL, or adds
 * only a built-in EUR entry (€, 2 and 2 decimals) when no ADB connection string exists.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using PelsaLio.Extensions;

namespace PelsaLio
{
    public class Valuta : Dictionary<string, VLItem>
    {
        internal Valuta(string adbConnectionString) : base(StringComparer.OrdinalIgnoreCase)
        {
            // Caso QueryPlus --> adbConnectionString vuota
            if (adbConnectionString.IsNullOrWhiteSpace())
            {
                this.Add("EUR", new VLItem("EUR", "€", 2, 2));
                // With this entry, Code.Decimali and DecimaliPrzUn resolve without a database.
                return;
            }

            // Caso Windows C#
            try
            {
                // Any failure while loading is raised to the caller with the original error
                // as the inner exception.
                using (SqlConnection adbConnection = new SqlConnection(adbConnectionString))
                {
                    adbConnection.Open();

                    using (var dr = adbConnection.ExecuteReader("Select Cd_VL, Simbolo, Decimali, DecimaliPrzUn From VL"))
                        while (dr.Read())
                        {
                            // GetByte expects tinyint decimal columns. A NULL Simbolo becomes
                            // null, which leaves the WS formats with no symbol suffix.
                            VLItem vli = new VLItem(dr.GetString(0), dr.IsDBNull(1) ? null : dr.GetString(1), dr.GetByte(2), dr.GetByte(3));
                            // Two codes that differ only in letter case collide under the
                            // case-insensitive comparer, and Add throws.
                            this.Add(vli.CdVL, vli);
                        }
                }
            }
            catch (Exception ex) { throw new InvalidOperationException("Unable to load currencies from table VL.", ex); }
        }
    }
}
