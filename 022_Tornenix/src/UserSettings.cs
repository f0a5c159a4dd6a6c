/*
 * Stores, reads, deletes and lists per-user settings in the ust.UserSettings table. Each row is
 * keyed by the current user's id, the setting type's name and up to three name parts. Storing and
 * reading use the read-write connection string because even a read updates LastAccess, while
 * listing uses the read-only one. Missing second and third name parts are stored and matched as
 * empty strings, except when listing, where a null part matches any value. Storing null data
 * deletes the entry instead.
 */
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;



namespace Tornenix
{
	internal class UserSettings : UserSettingsBase
    {
		internal UserSettings() : base() {}


		#region Protected

		/// <summary>
		/// Upsert: the batch tries an Update first and inserts only when no row matched, both
		/// inside one transaction. On insert the Data column gets an empty binary value and the
		/// text goes into JsonData. The method returns true only when the reported count is exactly
		/// one, so a match on several rows gives false.
		/// </summary>
		protected override Boolean set(String data, UserSettingsType settingType, String name1, String name2 = null, String name3 = null)
		{
			if (name1 == null)
				throw (new ArgumentNullException("name1"));

			// Null data means removal, so the call goes to the delete path and nothing is stored.
			if (data == null)
				return (Del(settingType, name1, name2, name3));


			const String cmd = 
				"  Begin Transaction\r\n\r\n" +

				"\t\t\t\t\t\t\t\tUpdate ust.UserSettings Set \t \r\n" +
				"\t\t\t\t\t\t\t\t\t\t JsonData\t = @Data,\r\n" +
				"\t\t\t\t\t\t\t\t\t\t LastAccess  = getdate()\t\r\n" +
				"\t\t\t\t\t\t\t\tWhere  IdUser      = @IdUser      And\r\n" +
				"\t\t\t\t\t\t\t\t\t\t SettingType = @SettingType And   \r\n" +
				"\t\t\t\t\t\t\t\t\t\t Name1       = @Name1       And\r\n" +
				"\t\t\t\t\t\t\t\t\t\t Name2\t\t = @Name2\t\t And \r\n" +
				"\t\t\t\t\t\t\t\t\t\t Name3\t\t = @Name3\t\t \r\n\r\n" +

				"\t\t\t\t\t\t\t\tIf @@rowcount = 0\r\n" +
				"\t\t\t\t\t\t\t\t\tInsert Into ust.UserSettings ( IdUser,  SettingType,  Name1,  Name2,  Name3, Data, JsonData, LastAccess)\r\n" +
				"\t\t\t\t\t\t\t\t\tValues                       (@IdUser, @SettingType, @Name1, @Name2, @Name3, 0x  ,    @Data, getdate() )\r\n\r\n" +

				"\t\t\t\t\t\t\t\tCommit Transaction\r\n" +
				"\t\t\t\t\t\t\t";

			using (var conn = new SqlConnection(rwConnectionString))
			{
				// Null name parts become empty strings because SQL equality against NULL never
				// matches. Without this, the Update would miss an existing entry and the batch
				// would insert another row.
				var cnt =
					conn.ExecNonQuery(cmd,
										  ExecContext.IdUser.ToSqlParameter("@IdUser"),
										  settingType      .ToString()   .ToSqlParameter("@SettingType"),
										  name1.           /*    */         ToSqlParameter("@Name1"),
										 (name2 ?? String.Empty).ToSqlParameter("@Name2"),
										 (name3 ?? String.Empty).ToSqlParameter("@Name3"),
										  data            /*       */         .ToSqlParameter("@Data"));

				return (cnt == 1);
			}
		}


		/// <summary>
		/// Reads the entry and refreshes its LastAccess in one statement. The Output clause returns
		/// the updated row's Data and JsonData, so no separate Select is needed.
		/// </summary>
		protected override Tuple<Byte[], String> get(UserSettingsType settingType, String name1, String name2 = null, String name3 = null)
		{
			if (name1 == null)
				throw (new ArgumentNullException("name1"));

			const String cmd = 
				"  Update ust.UserSettings Set LastAccess = GetDate() \r\n" +
				"\t\t\t\t\t\t\t\tOutput Inserted.Data, Inserted.JsonData\t\t\t\t\t\t\t\t\t\t\r\n" +
				"\t\t\t\t\t\t\t\tWhere  IdUser      = @IdUser      And\t\t\t\t\r\n" +
				"\t\t\t\t\t\t\t\t\t\t SettingType = @SettingType And   \t\t\t\r\n" +
				"\t\t\t\t\t\t\t\t\t\t Name1       = @Name1       And\t\t\t\t\r\n" +
				"\t\t\t\t\t\t\t\t\t\t Name2\t\t = @Name2\t\t And \t\t\t\r\n" +
				"\t\t\t\t\t\t\t\t\t\t Name3\t\t = @Name3";

			// The query is an Update, so it needs the read-write connection.
			using (var conn = new SqlConnection(rwConnectionString))
				return (conn.ExecTuple<Byte[], String>(cmd,
				                                        ExecContext.IdUser.ToSqlParameter("@IdUser"),
				                                        settingType      .ToString().ToSqlParameter("@SettingType"),
				                                        name1.           /*    */       ToSqlParameter("@Name1"),
				                                       (name2 ?? String.Empty).ToSqlParameter("@Name2"),
				                                       (name3 ?? String.Empty).ToSqlParameter("@Name3")));
		}


		/// <summary>
		/// Deletes the matching entry. It returns true only when exactly one row was removed, so a
		/// missing entry yields false.
		/// </summary>
		protected override Boolean del(UserSettingsType settingType, String name1, String name2 = null, String name3 = null)
		{
			if (name1 == null)
				throw (new ArgumentNullException("name1"));

			const String cmd =
				"  Delete ust.UserSettings\r\n" +
				"\t\t\t\t\t\t\t\tWhere  IdUser      = @IdUser      And\r\n" +
				"\t\t\t\t\t\t\t\t\t\t SettingType = @SettingType And   \r\n" +
				"\t\t\t\t\t\t\t\t\t\t Name1       = @Name1       And\r\n" +
				"\t\t\t\t\t\t\t\t\t\t Name2\t\t = @Name2\t\t And \r\n" +
				"\t\t\t\t\t\t\t\t\t\t Name3\t\t = @Name3";

			using (var conn = new SqlConnection(rwConnectionString))
			{
				var cnt =
					conn.ExecNonQuery(cmd,
					                      ExecContext.IdUser.ToSqlParameter("@IdUser"),
					                      settingType      .ToString()   .ToSqlParameter("@SettingType"),
					                      name1            .             ToSqlParameter("@Name1"),
					                     (name2 ?? String.Empty).ToSqlParameter("@Name2"),
					                     (name3 ?? String.Empty).ToSqlParameter("@Name3"));

				return (cnt == 1);
			}
		}


		/// <summary>
		/// Lists the name triples of the user's entries of one type, most recently accessed first.
		/// Unlike the other methods, name2 and name3 are passed as they are. A null part therefore
		/// acts as a wildcard through the Is Null test, while an empty string matches only entries
		/// stored without that part.
		/// </summary>
		protected override List<UserSettingNames> list(UserSettingsType settingType, String name1, String name2 = null, String name3 = null)
		{
			if (name1 == null)
				throw (new ArgumentNullException("name1"));

			const String cmd = 
					"Select Name1, Name2, Name3\r\n" +
					"\t\t\t\t\t\t\t From   ust.UserSettings\r\n" +
					"\t\t\t\t\t\t\t Where  IdUser                   = @IdUser      And\r\n" +
					"\t\t\t\t\t\t\t \t     SettingType              = @SettingType And   \r\n" +
					"\t\t\t\t\t\t\t \t     (@Name1 Is Null Or Name1 = @Name1)      And\r\n" +
					"\t\t\t\t\t\t\t \t     (@Name2 Is Null Or Name2 = @Name2)      And \r\n" +
					"\t\t\t\t\t\t\t \t     (@Name3 Is Null Or Name3 = @Name3)\r\n" +
					"\t\t\t\t\t\t\t Order By LastAccess Desc";

			// This query only reads, so the read-only connection string is used; each three-string
			// row becomes a UserSettingNames.
			using (var conn = new SqlConnection(roConnectionString))
				return (conn.ExecTupleList<String, String, String>(cmd,
				                                                    ExecContext.IdUser.ToSqlParameter("@IdUser"),
				                                                    settingType      .ToString().ToSqlParameter("@SettingType"),
				                                                    name1                       .ToSqlParameter("@Name1"),
				                                                    name2                       .ToSqlParameter("@Name2"),
				                                                    name3                       .ToSqlParameter("@Name3"))
				        .Select(i => new UserSettingNames(i.Item1,
				                                          i.Item2,
				                                          i.Item3))
				        .ToList());
		}

		#endregion
	}
}
