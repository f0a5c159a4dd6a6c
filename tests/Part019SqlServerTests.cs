/*
 * Creates a database named Erp019 through the server's master connection, then creates six tables
 * with plain SQL and seeds four of them. Entities are then written through one data context with
 * object tracking on and read back through a second, separate context. That second context queries
 * the rows just written with FindByPK, its key-array overload and its projecting FindByPK1, each
 * with an extra filter that can drop the row. The tables must exist before either context runs,
 * and the write context is disposed before any read.
 */
using System.Data.SqlClient;
using System.Linq;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Xunit;

namespace Tests
{
	// Part 019: the ERP data context (LINQ to SQL) against SQL Server, here the stand-in. The context names no provider, so
	// LINQ to SQL asks the server its version.
	[Collection("SQL Server stand-in")]
	public class Part019SqlServerTests
	{
		private readonly SqlServerFixture server;

		public Part019SqlServerTests(SqlServerFixture server) { this.server = server; }

		[Fact]
		public void SubmittedEntityIsWrittenInItsOwnTransactionAndFoundByItsKeyAndTheExtraFilter()
		{
			// The master connection is needed because Create Database cannot run in a database
			// that does not exist yet.
			using (var master = new SqlConnection(server.ConnectionString("master")))
			{
				master.Open();
				master.ExecNonQuery("Create Database Erp019");
			}
			string cs = server.ConnectionString("Erp019");
			using (var conn = new SqlConnection(cs))
			{
				conn.Open();
				conn.ExecNonQuery("Create Table dbo.AE_Carica (Cd_AE_Carica Char(2) Not Null Primary Key, Descrizione VarChar(Max) Not Null)");
				conn.ExecNonQuery("Create Table dbo.TipoReddito (Cd_TipoReddito Char(2) Not Null Primary Key, Descrizione VarChar(500) Null)");
				// Ts is a Timestamp that the server fills itself, so the insert below has to list
				// its columns and leave Ts out.
				conn.ExecNonQuery("Create Table dbo.F24ContributoInps (Cd_F24ContributoInps Char(4) Not Null Primary Key, Descrizione VarChar(60) Not Null, Ts Timestamp)");
				conn.ExecNonQuery("Insert Into dbo.F24ContributoInps (Cd_F24ContributoInps, Descrizione) Values ('C10', 'Contributi')");
				// The key has two columns, so DORig's lookups below take two key values, 7 and 1.
				conn.ExecNonQuery("Create Table dbo.DORig (Id_DOTes Int Not Null, Id_DORig Int Not Null, Cd_AR VarChar(20) Null, Qta Numeric(18,8) Not Null, Primary Key (Id_DOTes, Id_DORig))");
				conn.ExecNonQuery("Insert Into dbo.DORig (Id_DOTes, Id_DORig, Cd_AR, Qta) Values (7, 1, 'VITE', 5)");
				conn.ExecNonQuery("Create Table dbo.F24DelegaInail (Id_F24DelegaInail Int Not Null Primary Key, Id_F24Delega Int Not Null, ImportoDebito Numeric(18,2) Not Null)");
				conn.ExecNonQuery("Insert Into dbo.F24DelegaInail (Id_F24DelegaInail, Id_F24Delega, ImportoDebito) Values (1, 9, 120)");
				conn.ExecNonQuery("Create Table dbo.FTELog (Id_FTELog Int Not Null Primary Key, Id_DOTes Int Not Null, Type TinyInt Not Null)");
				conn.ExecNonQuery("Insert Into dbo.FTELog (Id_FTELog, Id_DOTes, Type) Values (1, 7, 2)");
			}

			// Tracking has to be on here, because LINQ to SQL refuses SubmitChanges on a context
			// without object tracking.
			using (var dc = new DC(cs, objectTrackingEnabled: true))
			{
				dc.InsertOnSubmit(new AE_Carica("01") { Descrizione = "Legale rappresentante" });
				dc.InsertOnSubmit(new AE_Carica("02") { Descrizione = "Curatore" });
				dc.InsertOnSubmit(new TipoReddito("A") { Descrizione = "Lavoro autonomo" });
				dc.SubmitChanges();
				// SubmitChanges opens and ends its own transaction when none is set, so none is
				// left on the context afterwards.
				Assert.Null(dc.Transaction);
			}

			using (var dc = new DC(cs))
			{
				var found = AE_Carica.FindByPK(dc, "02");
				Assert.Equal("Curatore", found.Descrizione);
				Assert.Equal(2, dc.AE_Carica.Count());
				// A key with no row gives null instead of an exception.
				Assert.Null(AE_Carica.FindByPK(dc, "03"));
				Assert.Equal("Lavoro autonomo", TipoReddito.FindByPK(dc, "A").Descrizione);
				// The extra filter is applied on top of the key, by the key's overloads too.
				Assert.Equal("Curatore", AE_Carica.FindByPK(dc, "02", "Descrizione == \"Curatore\"").Descrizione);
				Assert.Null(AE_Carica.FindByPK(dc, "02", "Descrizione == \"Liquidatore\""));
				// The key-array overload applies the extra filter too: key "02" exists, but its
				// Descrizione is "Curatore", so null.
				Assert.Null(AE_Carica.FindByPK(dc, new object[] { "02" }, "Descrizione == \"Liquidatore\""));
				Assert.Equal("Contributi", F24ContributoInps.FindByPK(dc, new object[] { "C10" }, "Descrizione == \"Contributi\"").Descrizione);
				Assert.Null(F24ContributoInps.FindByPK(dc, new object[] { "C10" }, "Descrizione == \"Altro\""));
				// With a projection, the extra filter still names the entity's columns, projected or not.
				Assert.NotNull(DORig.FindByPK(dc, "Cd_AR", 7, 1, "Qta > 1"));
				// The seeded row has Qta 5, so "Qta > 1" keeps it and "Qta > 10" drops it.
				Assert.Null(DORig.FindByPK(dc, "Cd_AR", 7, 1, "Qta > 10"));
				// FindByPK1 returns a reader over the projected column only, here Cd_AR of row (7,
				// 1).
				using (var reader = DORig.FindByPK1(dc, "Cd_AR", 7, 1, "Qta > 1"))
					Assert.True(reader.Read() && reader.GetString(0) == "VITE");
				// Row 1 has ImportoDebito 120, which passes "> 100", and its projected
				// Id_F24Delega is 9.
				using (var reader = F24DelegaInail.FindByPK1(dc, "Id_F24Delega", 1, "ImportoDebito > 100"))
					Assert.True(reader.Read() && reader.GetInt32(0) == 9);
				// The seeded FTELog row has Type 2, so "Type == 3" leaves the reader with no row.
				using (var reader = FTELog.FindByPK1(dc, "Id_DOTes", 1, "Type == 3"))
					Assert.False(reader.Read());
				Assert.NotNull(FTELog.FindByPK(dc, "Id_DOTes", 1, "Type == 2"));
			}
		}
	}
}
