/*
 * Loads the Operatore row matching Code.IdOperatore into a name-to-value map, storing NULL columns
 * as empty strings.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using PelsaLio.Extensions;

namespace PelsaLio
{
    public class User : Dictionary<string, object>
    {
        /// <summary>
        /// No comparer is passed here, unlike Ditta and Preferenza, so key lookups are
        /// case-sensitive.
        /// </summary>
        internal User(string adbConnectionString)
        {
            if (adbConnectionString.IsNullOrWhiteSpace()) return;

            using (SqlConnection adbConnection = new SqlConnection(adbConnectionString))
            {
                adbConnection.Open();

                // The operator id is sent as a parameter. With the default -1, the map stays empty
                // unless a row has that id.
                using (var dr = adbConnection.ExecuteReader(@"Select Id_Operatore, Cd_Operatore, WindowsAccount, WebRole, RoleDesc From Operatore Where Id_Operatore = @Id_Operatore", Dranotra.Code.IdOperatore.ToSqlParameter("@Id_Operatore")))
                    if (dr.Read()) for (int ndx = 0; ndx < dr.FieldCount; ndx++) this.Add(dr.GetName(ndx), dr.IsDBNull(ndx) ? string.Empty : dr.GetValue(ndx));
            }
        }
    }
}
