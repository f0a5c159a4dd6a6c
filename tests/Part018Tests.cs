using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.Linq;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using PelsaVex;
using Tornenix.Sme.Core.SqlBuilder;
using Vallarex.Calbenix.Dranotra.QDM;
using Xunit;

namespace Tests;

/// <summary>
/// Part 018 (Vallarex.Calbenix.Dranotra.QDM): the PelsaVex data model (the ADB context over its QDM and
/// DORRANOR entities) on a company database wrapper. No test reaches a server: queries are turned into
/// SQL commands only.
/// </summary>
public class Part018Tests
{
	/// <summary>
	/// A company database that is never reached (DranotraDB is abstract: 003's user session hands in the program's own).
	/// </summary>
	private class OfflineDB : DranotraDB
	{
		public OfflineDB(string catalog = "ADB_Test") : base("Data Source=localhost;Initial Catalog=" + catalog + ";Integrated Security=true") { }

		public OfflineDB(string server, string catalog, string userId, string password) : base(server, catalog, userId, password) { }
	}

	/// <summary>
	/// The data context naming its provider, so LINQ to SQL builds commands without opening the connection (see Part019Tests).
	/// </summary>
	[Provider(typeof(Sql2008Provider))]
	private class OfflineADB : ADB
	{
		public OfflineADB(DranotraDB dranotraDB) : base(dranotraDB) { }
	}

	[Fact]
	public void QueryOverTheDataModelJoinsItsQdmAndDorranorEntitiesOnTheDatabasesConnection()
	{
		var db = new OfflineDB();
		using (var dc = db.CreateDataContext<OfflineADB>())
		{
			DbCommand cmd = dc.GetCommand(dc.DODB.Where(d => d.Ref_AR.Ref_VBReparto.Cd_Aliquota == "22").Select(d => d.Id_DODB));

			Assert.Equal("SELECT [t0].[Id_DODB] FROM [DODB] AS [t0] LEFT OUTER JOIN [AR] AS [t1] ON [t1].[Cd_AR] = [t0].[Cd_AR] "
				+ "LEFT OUTER JOIN [VBReparto] AS [t2] ON [t2].[Cd_VBReparto] = [t1].[Cd_VBReparto] WHERE [t2].[Cd_Aliquota] = @p0",
				string.Join(" ", cmd.CommandText.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)));
			Assert.Equal("22", cmd.Parameters["@p0"].Value);
			Assert.Same(db.Connection, dc.Connection);
			Assert.Equal(ConnectionState.Closed, dc.Connection.State);
			Assert.False(dc.ObjectTrackingEnabled);
		}
	}

	[Fact]
	public void EveryTableOfTheDataModelMapsButTheOneWithTwoDatabaseGeneratedKeyColumns()
	{
		var tables = typeof(ADB).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(Table<>)).ToList();
		var refused = new List<string>();
		foreach (var table in tables)
			using (var dc = new OfflineADB(new OfflineDB()))
				if (Record.Exception(() => dc.GetCommand((IQueryable)table.GetValue(dc))) != null)
					refused.Add(table.Name);

		Assert.Equal(248, tables.Count);
		// Its key columns Cd_ARGruppo and Cd_CFGruppo are both marked database-generated.
		Assert.Equal(new[] { "LSSCCFGruppoARGruppo" }, refused);
	}

	[Fact]
	public void ConnectionFirstAccessIsRaisedOnceAndAutoOpenCanOnlyBeTurnedOn()
	{
		var db = new OfflineDB("ADB_X01");
		int raised = 0;
		db.ConnectionFirstAccess += sender => { raised++; Assert.Same(db, sender); };

		Assert.Same(db.Connection, db.Connection);
		Assert.Equal(1, raised);
		Assert.Equal("X01", db.Name);

		db.AutoOpenConnection = true;
		var ex = Assert.Throws<ApplicationException>(() => db.AutoOpenConnection = false);
		Assert.Equal("La property .AutoOpenConnection può solo essere impostata a true.", ex.Message);
	}

	[Fact]
	public void EmptyUserAndPasswordOpenTheCompanyDatabaseWithWindowsAuthentication()
	{
		var builder = new SqlConnectionStringBuilder(new OfflineDB("localhost", "ADB_X01", "", "").Connection.ConnectionString);

		Assert.True(builder.IntegratedSecurity);
		Assert.Equal("ADB_X01", builder.InitialCatalog);
	}
}

/// <summary>
/// 018's company database wrapper against SQL Server, here the stand-in: entities read through its data context (ADB, which
/// logs the SQL it runs to log4net) and a SqlBuilder query (028's InsertQuery) executed through it.
/// </summary>
[Collection("SQL Server stand-in")]
public class Part018SqlServerTests
{
	private readonly SqlServerFixture server;

	public Part018SqlServerTests(SqlServerFixture server) { this.server = server; }

	private class CompanyDB : DranotraDB
	{
		public CompanyDB(string connectionString) : base(connectionString) { }
	}

	/// <summary>A company database of the test's own with ARClasse1 and ARClasse2 as their mappings give them.</summary>
	private DranotraDB companyDatabase(string name)
	{
		using (var master = new SqlConnection(server.ConnectionString("master")))
		{
			master.Open();
			new SqlCommand("Create Database " + name, master).ExecuteNonQuery();
		}
		var db = new CompanyDB(server.ConnectionString(name));
		db.ExecuteNonQuery("Create Table dbo.ARClasse1 (Cd_ARClasse1 VarChar(3) Not Null Primary Key, Descrizione VarChar(50) Not Null, "
			+ "Provvigione VarChar(10) Not Null, Sconto VarChar(10) Not Null);"
			+ "Create Table dbo.ARClasse2 (Cd_ARClasse1 VarChar(3) Not Null References dbo.ARClasse1, Cd_ARClasse2 VarChar(3) Not Null, "
			+ "Descrizione VarChar(50) Not Null, Provvigione VarChar(10) Not Null, Sconto VarChar(10) Not Null, Primary Key (Cd_ARClasse1, Cd_ARClasse2))");
		return db;
	}

	[Fact]
	public void DataContextReadsEntitiesThroughTheirParentAndLogsTheSqlItRuns()
	{
		var db = companyDatabase("ADB_Qdm018Read");
		db.ExecuteNonQuery("Insert Into dbo.ARClasse1 Values ('A', 'Abbigliamento', '', ''), ('B', 'Bevande', '', '');"
			+ "Insert Into dbo.ARClasse2 Values ('A', 'P', 'Pantaloni', '', ''), ('A', 'C', 'Camicie', '5', '10+5'), ('B', 'C', 'Birre', '', '')");
		var hierarchy = (Hierarchy)log4net.LogManager.GetRepository(typeof(ADB).Assembly);
		var logger = (Logger)hierarchy.GetLogger(typeof(ADB).FullName);
		var log = new MemoryAppender();
		bool configured = hierarchy.Configured;
		logger.AddAppender(log);
		hierarchy.Configured = true;
		try
		{
			using (var dc = db.CreateDataContext<ADB>())
			{
				var read = dc.ARClasse2.Where(c => c.Ref_ARClasse1.Descrizione == "Abbigliamento").OrderBy(c => c.Cd_ARClasse2).ToList();

				Assert.Equal(new[] { ("C", "Camicie", "5", "10+5"), ("P", "Pantaloni", "", "") },
					read.Select(c => (c.Cd_ARClasse2, c.Descrizione, c.Provvigione, c.Sconto)));
			}
		}
		finally { logger.RemoveAppender(log); hierarchy.Configured = configured; }
		var logged = log.GetEvents().Select(e => e.RenderedMessage).ToList();
		// One entry a line that LINQ to SQL writes: the command, its parameter, its context.
		Assert.Equal(3, logged.Count);
		Assert.StartsWith("SELECT [t0].[Cd_ARClasse1], [t0].[Cd_ARClasse2], ", logged[0]);
		Assert.Equal("-- @p0: Input NVarChar (Size = 4000; Prec = 0; Scale = 0) [Abbigliamento]", logged[1]);
	}

	[Fact]
	public void SqlBuilderQueryIsExecutedWithTheParametersItCollects()
	{
		var db = companyDatabase("ADB_Qdm018Exec");
		var insert = new InsertQuery("dbo.ARClasse1");
		insert.Values.Add(new ParameterFieldValue("Cd_ARClasse1", new SqlParameter("cd", "A")));
		insert.Values.Add(new ParameterFieldValue("Descrizione", new SqlParameter("descr", "Abbigliamento")));
		insert.Values.Add(new ParameterFieldValue("Provvigione", new SqlParameter("provv", "5")));
		insert.Values.Add(new ParameterFieldValue("Sconto", new SqlParameter("sconto", "10+5")));

		Assert.Equal(1, db.ExecuteNonQuery(insert));
		var row = db.ExecuteDataRowCollection("Select * From dbo.ARClasse1 Where Cd_ARClasse1 = @cd", new SqlParameter("cd", "A")).Single();
		Assert.Equal(new object[] { "A", "Abbigliamento", "5", "10+5" }, row.ItemArray);
	}
}
