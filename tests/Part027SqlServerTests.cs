/*
 * Runs the SqlConnection extension methods against a live SQL Server reached through the
 * collection's shared fixture. Each test creates a database under its own name, because Create
 * Database fails on a name that already exists. itemsDatabase seeds one Item table and hands back
 * an open connection, which the test disposes. The tests then read rows through parameters, roll
 * back a transaction, map nine columns into a nested tuple, and check the server's error for an
 * unknown table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Tornenix.Extensions;
using Xunit;

namespace Tests
{
	// Part 027: the SqlConnection extensions (Tornenix.Extensions) against SQL Server, here the stand-in.
	[Collection("SQL Server stand-in")]
	public class Part027SqlServerTests
	{
		/// <summary>
		/// Shared by every test class in the collection; it hands out one connection string per
		/// database name.
		/// </summary>
		private readonly SqlServerFixture server;

		public Part027SqlServerTests(SqlServerFixture server) { this.server = server; }

		/// <summary>A database of the test's own, with one table of items.</summary>
		private SqlConnection itemsDatabase(string name)
		{
			// The new database is created through master, because its own name can't open a
			// connection until it exists.
			using (var master = new SqlConnection(server.ConnectionString("master")))
			{
				master.Open();
				master.ExecNonQuery("Create Database " + name);
			}
			// The returned connection stays open, and the caller owns and disposes it.
			var conn = new SqlConnection(server.ConnectionString(name));
			conn.Open();
			// Identity(1, 1) numbers rows in insert order, so Bolt gets 1, Nut 2 and Washer 3, and
			// the tests rely on these Ids.
			conn.ExecNonQuery("Create Table dbo.Item (Id Int Identity(1, 1) Primary Key, Name NVarChar(50) Not Null, Qty Decimal(18, 2) Not Null)");
			// Name and quantity go in as parameters built by ToSqlParameter, not as text spliced
			// into the statement.
			foreach (var (item, qty) in new[] { ("Bolt", 12.5m), ("Nut", 3m), ("Washer", 40m) })
				conn.ExecNonQuery("Insert Into dbo.Item (Name, Qty) Values (@Name, @Qty)", item.ToSqlParameter("@Name"), qty.ToSqlParameter("@Qty"));
			return conn;
		}

		[Fact]
		public void RowsInsertedWithParametersAreReadBackThroughTheirFilter()
		{
			using (var conn = itemsDatabase("Items027Read"))
			{
				// Only Bolt (12.5) and Washer (40) reach the minimum of 10, while Nut (3) drops
				// out; Order By Name puts Bolt first.
				var table = conn.ExecDataTable("Select Id, Name, Qty From dbo.Item Where Qty >= @Min Order By Name", 10m.ToSqlParameter("@Min"));

				Assert.Equal(new[] { "Bolt", "Washer" }, table.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
				Assert.Equal(new[] { 12.5m, 40m }, table.Rows.Cast<DataRow>().Select(r => (decimal)r["Qty"]));
				// Washer was the third insert, so its identity is 3, and ExecScalar<int> returns
				// that single value as an int.
				Assert.Equal(3, conn.ExecScalar<int>("Select Id From dbo.Item Where Name = @Name", "Washer".ToSqlParameter("@Name")));
			}
		}

		[Fact]
		public void UpdateInATransactionThatIsRolledBackLeavesTheRowAsItWas()
		{
			using (var conn = itemsDatabase("Items027Tran"))
			{
				using (var tran = conn.BeginTransaction(true))
				{
					// The command joins the connection's transaction by itself (GetTransaction).
					Assert.Same(tran, conn.GetTransaction());
					// ExecNonQuery returns the affected row count; one row matches, and Nut's Qty
					// goes from 3 to 4 inside the transaction.
					Assert.Equal(1, conn.ExecNonQuery("Update dbo.Item Set Qty = Qty + 1 Where Name = @Name", "Nut".ToSqlParameter("@Name")));
					Assert.Equal(4m, conn.ExecScalar<decimal>("Select Qty From dbo.Item Where Name = 'Nut'"));
					tran.Rollback();
				}

				// Once the transaction has been rolled back and disposed, GetTransaction finds
				// none and the update is gone.
				Assert.Null(conn.GetTransaction());
				Assert.Equal(3m, conn.ExecScalar<decimal>("Select Qty From dbo.Item Where Name = 'Nut'"));
			}
		}

		[Fact]
		public void EightValueTupleReadsItsRestTupleFromTheEighthColumnOn()
		{
			using (var conn = itemsDatabase("Items027Tuple8"))
			{
				// There are nine columns: the first seven fill Item1 to Item7, and Id4 and Name4
				// fill the nested Rest tuple.
				const string query = "Select Id, Name, Qty, Id As Id2, Name As Name2, Qty As Qty2, Id As Id3, Id As Id4, Name As Name4 From dbo.Item Where Name = @Name";

				var row = conn.ExecTuple<int, string, decimal, int, string, decimal, int, Tuple<int, string>>(query, "Nut".ToSqlParameter("@Name"));
				// .Result blocks on the async variant so that its row can be compared with the
				// synchronous one.
				var rowAsync = conn.ExecTupleAsync<int, string, decimal, int, string, decimal, int, Tuple<int, string>>(query, "Nut".ToSqlParameter("@Name")).Result;
				// ExecTupleList gives one tuple per row; only Washer matches, so the list has one
				// element with Id 3.
				var rows = conn.ExecTupleList<int, string, decimal, int, string, decimal, int, Tuple<int, string>>(query, "Washer".ToSqlParameter("@Name"));

				Assert.Equal(new Tuple<int, string, decimal, int, string, decimal, int, Tuple<int, string>>(2, "Nut", 3m, 2, "Nut", 3m, 2, Tuple.Create(2, "Nut")), row);
				Assert.Equal(row, rowAsync);
				Assert.Equal(new[] { new Tuple<int, string, decimal, int, string, decimal, int, Tuple<int, string>>(3, "Washer", 40m, 3, "Washer", 40m, 3, Tuple.Create(3, "Washer")) }, rows);
			}
		}

		[Fact]
		public void QueryOfAMissingTableRaisesSqlServersError()
		{
			using (var conn = itemsDatabase("Items027Missing"))
			{
				// Assert.Throws needs the exact type, so the SqlException must reach the caller
				// through ExecDataTable without being wrapped.
				var ex = Assert.Throws<SqlException>(() => conn.ExecDataTable("Select * From dbo.Missing"));

				// 208 is SQL Server's error number for an invalid object name.
				Assert.Equal(208, ex.Number);
				Assert.Contains("Invalid object name 'dbo.Missing'", ex.Message);
			}
		}
	}
}
