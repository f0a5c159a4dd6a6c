using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using PelsaVex;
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
}
