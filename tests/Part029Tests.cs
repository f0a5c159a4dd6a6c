/*
 * Tests the data context and its mapped entities, first offline and then against a live SQL
 * Server. OfflineDC names a SQL Server 2008 provider, so GetCommand turns queries into SQL without
 * opening a connection. The offline tests check the generated SQL and parameters, and how
 * AttachToContext hands each entity's ChangeAction to the context's change set. They also cover
 * JSON handling of unset nullable dates and keys, check-constraint validation, and references that
 * keep their foreign keys in step. The server tests create a database per test, read entities by
 * key, and save through SubmitChanges, including a version conflict on Ts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.QDM.ADB;
using Xunit;

namespace Tests;

public class Part029Tests
{
	/// <summary>
	/// The Sme data context over a company database that is never reached: it names its provider
	/// (SQL Server 2008), so LINQ to SQL builds commands without opening the connection.
	/// </summary>
	[Provider(typeof(Sql2008Provider))]
	private class OfflineDC : DC
	{
		/// <summary>
		/// The database is only named; the closed-connection check below shows these tests never
		/// open it.
		/// </summary>
		public OfflineDC() : base(new TornenixADB("Data Source=localhost;Initial Catalog=ADB_Test;Integrated Security=true")) { }
	}

	/// <summary>
	/// Puts the command text on one line, trimming each line and dropping empty ones, so the
	/// expected SQL doesn't depend on the generator's line breaks and indentation.
	/// </summary>
	private static string oneLine(DbCommand cmd) => string.Join(" ", cmd.CommandText.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()));

	#region Keys and queries turned into SQL

	[Fact]
	public void KeyNamedByTheEntityBecomesTheFilterOfItsSqlQuery()
	{
		// Entity and key types are looked up from the entity's name alone.
		Type entityType = DC.GetEntityType("CFClasse3");
		// The key type's constructor takes a single object[] of key values in column order, so the
		// values are wrapped in a second array as the one constructor argument.
		var key = (IPK)Activator.CreateInstance(DC.GetEntityPKType("CFClasse3"), new object[] { new object[] { "A", "B", "C" } });

		Assert.Equal(typeof(CFClasse3), entityType);
		// With null, ToDLinqWhere gives only the key equalities joined by &&, with strings in
		// double quotes.
		Assert.Equal("Cd_CFClasse1 = \"A\" && Cd_CFClasse2 = \"B\" && Cd_CFClasse3 = \"C\"", key.ToDLinqWhere(null));
		using (var dc = new OfflineDC())
		{
			// A non-null argument names a boolean column the filter also requires to be true, here
			// CFClasse3_Def, which becomes = 1 in SQL.
			DbCommand cmd = dc.GetCommand(((IQueryable)dc.GetTable(entityType.Name)).Where(key.ToDLinqWhere("CFClasse3_Def")).Select("new(Descrizione)"));

			Assert.Equal("SELECT [t0].[Descrizione] FROM [dbo].[CFClasse3] AS [t0] WHERE ([t0].[Cd_CFClasse1] = @p0) AND ([t0].[Cd_CFClasse2] = @p1) AND ([t0].[Cd_CFClasse3] = @p2) AND ([t0].[CFClasse3_Def] = 1)", oneLine(cmd));
			// The key values reach SQL as parameters @p0 to @p2, not as literals.
			Assert.Equal(new object[] { "A", "B", "C" }, cmd.Parameters.Cast<DbParameter>().Select(p => p.Value));
			// GetCommand only translates the query; the connection stays closed.
			Assert.Equal(ConnectionState.Closed, dc.Connection.State);
		}
	}

	[Fact]
	public void TableFunctionOfTheContextBecomesItsSqlCall()
	{
		using (var dc = new OfflineDC())
		{
			// Only two dates are passed, yet the call has four parameters, so the context method
			// supplies the last two, true and false. The Where clause adds a fifth parameter for
			// the customer code.
			DbCommand cmd = dc.GetCommand(dc.CFSaldo(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)).Where(s => s.Cd_CF == "C000001"));

			Assert.Contains("FROM [dbo].[CFSaldo](@p0, @p1, @p2, @p3)", oneLine(cmd));
			Assert.Equal(new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), true, false, "C000001" }, cmd.Parameters.Cast<DbParameter>().Select(p => p.Value));
		}
	}

	#endregion

	#region Change tracking: the entity's ChangeAction is handed to the context

	[Fact]
	public void UpdateSentInJsonIsAttachedWithItsOriginalValues()
	{
		// The JSON holds the current values and a $ChangeTracker with the action and the entity as
		// first read; only Descrizione differs between the two.
		const string json = "{'Cd_CFClasse1':'A','Cd_CFClasse2':'B','Cd_CFClasse3':'C','Descrizione':'Rivenditori','$ChangeTracker':"
			+ "{'ChangeAction':'Update','OriginalEntity':{'Cd_CFClasse1':'A','Cd_CFClasse2':'B','Cd_CFClasse3':'C','Descrizione':'Grossisti'}}}";
		var e = JsonConvert.DeserializeObject<CFClasse3>(json);

		// Deferred loading is turned off, as AttachToContext requires (see the test at the end of
		// this region).
		using (var dc = new OfflineDC { DeferredLoadingEnabled = false })
		{
			// Attaching an Update registers the entity together with its original, so the context
			// sees it as modified.
			e.AttachToContext(dc);

			Assert.Same(e, Assert.Single(dc.GetChangeSet().Updates));
			// GetModifiedMembers compares against the original from the JSON and reports only
			// Descrizione, with both of its values.
			var modified = Assert.Single(dc.CFClasse3.GetModifiedMembers(e));
			Assert.Equal("Descrizione", modified.Member.Name);
			Assert.Equal("Grossisti", modified.OriginalValue);
			Assert.Equal("Rivenditori", modified.CurrentValue);
		}
	}

	[Fact]
	public void InsertedParentBringsItsNewChildrenAlongWithItsKey()
	{
		var parent = new CFClasse2 { Cd_CFClasse1 = "A", Cd_CFClasse2 = "B", Descrizione = "Dettaglio" };
		// AttachToContext reads _ChangeTracker.ChangeAction to decide how each entity enters the
		// context.
		parent._ChangeTracker.ChangeAction = ChangeAction.Insert;
		var child = new CFClasse3 { Cd_CFClasse3 = "C", Descrizione = "Negozi" };
		child._ChangeTracker.ChangeAction = ChangeAction.Insert;
		// The child sets no parent key of its own; adding it to Set_CFClasse3 is what links the
		// two.
		parent.Set_CFClasse3.Add(child);

		using (var dc = new OfflineDC { DeferredLoadingEnabled = false })
		{
			parent.AttachToContext(dc);

			// Parent and child both come out as inserts, parent first.
			Assert.Equal(new object[] { parent, child }, dc.GetChangeSet().Inserts);
			// The child's key is completed from the parent: A and B from the parent, then its own
			// C.
			Assert.Equal(new object[] { "A", "B", "C" }, child.PK2);
		}
	}

	[Fact]
	public void UnchangedParentLeavesItsChildrenOutAndADeletedChildIsAttachedAsADelete()
	{
		var parent = new CFClasse2 { Cd_CFClasse1 = "A", Cd_CFClasse2 = "B" };
		parent._ChangeTracker.ChangeAction = ChangeAction.None;
		var deleted = new CFClasse3 { Cd_CFClasse3 = "C" };
		deleted._ChangeTracker.ChangeAction = ChangeAction.Delete;
		parent.Set_CFClasse3.Add(deleted);

		using (var dc = new OfflineDC { DeferredLoadingEnabled = false })
		{
			parent.AttachToContext(dc);
			// An unchanged parent is attached without its children, so the deleted child isn't in
			// the change set yet.
			Assert.Empty(dc.GetChangeSet().Deletes);

			// Attached on its own, the child with ChangeAction.Delete becomes the only change, a
			// delete.
			deleted.AttachToContext(dc);
			var changes = dc.GetChangeSet();
			Assert.Same(deleted, Assert.Single(changes.Deletes));
			Assert.Empty(changes.Inserts);
			Assert.Empty(changes.Updates);
		}
	}

	[Fact]
	public void DeleteSentAloneIsAttachedAsADelete()
	{
		var deleted = new CFClasse3 { Cd_CFClasse1 = "A", Cd_CFClasse2 = "B", Cd_CFClasse3 = "C" };
		deleted._ChangeTracker.ChangeAction = ChangeAction.Delete;

		using (var dc = new OfflineDC { DeferredLoadingEnabled = false })
		{
			// A Delete sent with no parent is attached directly as a delete.
			deleted.AttachToContext(dc);

			Assert.Same(deleted, Assert.Single(dc.GetChangeSet().Deletes));
		}
	}

	[Fact]
	public void MissingDateGoesOutAsTheDefaultAndStaysNullOnBothSides()
	{
		var cycle = new DBCiclo();
		string json = JsonConvert.SerializeObject(cycle);

		// The unset nullable date is written as DateTime.MinValue rather than null, yet reading
		// that JSON back gives null again.
		Assert.Contains("\"FineValidita\":\"0001-01-01T00:00:00\"", json);
		Assert.Null(cycle.FineValidita);
		Assert.Null(JsonConvert.DeserializeObject<DBCiclo>(json).FineValidita);
	}

	[Fact]
	public void MissingKeysGoOutAsPlaceholdersAndStayNullOnBothSides()
	{
		var commission = new Provvigione();
		string json = JsonConvert.SerializeObject(commission);

		// The unset date and integer key go out as DateTime.MinValue and 0, while in memory they
		// stay null and Liquidata stays false.
		Assert.Contains("\"DataLiquidazione\":\"0001-01-01T00:00:00\"", json);
		Assert.Contains("\"Id_SC\":0", json);
		Assert.Equal((null, null, false), (commission.DataLiquidazione, commission.Id_SC, commission.Liquidata));
		var read = JsonConvert.DeserializeObject<Provvigione>(json);
		// Deserializing turns the placeholders back into null.
		Assert.Equal((null, null, false), (read.DataLiquidazione, read.Id_SC, read.Liquidata));

		var root = new CARicSezSez();
		json = JsonConvert.SerializeObject(root);
		// A nullable Guid key is written as Guid.Empty and is likewise read back as null.
		Assert.Contains("\"Ud_CARicSezSez_P\":\"00000000-0000-0000-0000-000000000000\"", json);
		Assert.Null(root.Ud_CARicSezSez_P);
		Assert.Null(JsonConvert.DeserializeObject<CARicSezSez>(json).Ud_CARicSezSez_P);

		var row = new CGMovR();
		json = JsonConvert.SerializeObject(row);
		// ControPartitaIsCF is written as plain null rather than as a placeholder.
		Assert.Contains("\"ControPartitaIsCF\":null", json);
		Assert.Equal((null, null), (row.ControPartitaIsCF, JsonConvert.DeserializeObject<CGMovR>(json).ControPartitaIsCF));
		// IvaSospesa comes back null after a round trip.
		Assert.Null(JsonConvert.DeserializeObject<CGMovT>(JsonConvert.SerializeObject(new CGMovT())).IvaSospesa);

		var split = new CATes();
		json = JsonConvert.SerializeObject(split);
		Assert.Equal((null, null), (split.DataRif, split.Id_CGMovR));
		Assert.Null(JsonConvert.DeserializeObject<CATes>(json).DataRif);
		var stock = new MGMov();
		// Serializing MGMov must leave its unset Id_DODB null.
		JsonConvert.SerializeObject(stock);
		Assert.Null(stock.Id_DODB);
		Assert.Null(JsonConvert.DeserializeObject<VBCliente>(JsonConvert.SerializeObject(new VBCliente())).DataNascita);
	}

	[Fact]
	public void EntityIsAttachedForSavingOnlyByAContextWithoutDeferredLoading()
	{
		using (var dc = new OfflineDC())
		{
			// With deferred loading still on, attaching throws a plain Exception with a fixed
			// message and adds nothing to the change set.
			var ex = Assert.Throws<Exception>(() => new CFClasse3().AttachToContext(dc));
			Assert.Equal("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.", ex.Message);
			Assert.Empty(dc.GetChangeSet().Inserts);
		}
	}

	#endregion

	#region Check rules

	[Fact]
	public void ChecksReportEveryFailingConstraintByName()
	{
		// A blank Cd_CFClasse3 and a Provvigione with a non-numeric term fail their checks, while
		// Sconto's sum of numbers passes.
		var e = new CFClasse3 { Cd_CFClasse3 = "  ", Provvigione = "10+x", Sconto = "10+5.5-2" };
		var messages = new List<string>();

		// ValidateChecks_All returns false and adds the name of each failing constraint to the
		// list, in this order.
		Assert.False(e.ValidateChecks_All(messages));
		Assert.Equal(new[] { "CK_CFClasse3_Cd_CFClasse3", "CK_CFClasse3_Provvigione" }, messages);

		e.Cd_CFClasse3 = "C";
		e.Provvigione = "5";
		// The list argument may be left out.
		Assert.True(e.ValidateChecks_All());
	}

	[Fact]
	public void NewProtocolWithoutNumberIsWrittenToJsonAndRefusedByItsCheck()
	{
		// NumProt is never set, so NumProtI stays null.
		var empty = new CGMovT_NumProt { Cd_CN = "ACQ", Year_DtReg = 2024 };
		var messages = new List<string>();

		Assert.Contains("\"NumProtI\":null", JsonConvert.SerializeObject(empty));
		Assert.False(empty.ValidateChecks_All(messages));
		Assert.Equal(new[] { "CK_CGMovT_NumProt_NumProt" }, messages);
		// NumProtI is the leading number of NumProt, so 000042/A gives 42.
		Assert.Equal(42, new CGMovT_NumProt { NumProt = "000042/A" }.NumProtI);
	}

	#endregion

	#region References and computed codes

	[Fact]
	public void ClearedReferenceLeavesItsNullableKeyNull()
	{
		// Setting a reference copies the referenced entity's key into the foreign key, giving 1
		// and 5 here.
		var category = new ARCategoria { Ref_ARCategoria_P = new ARCategoria { Id_ARCategoria = 1 } };
		var commission = new Provvigione { Ref_CGMovT = new CGMovT { Id_CGMovT = 5 } };
		var movement = new MGMov { Ref_DORig = new DORig() };
		var item = new CGRicVoce { Ref_CGRicVoce_P = new CGRicVoce { Ud_CGRicVoce = Guid.NewGuid() } };
		Assert.Equal(1, category.Id_ARCategoria_P);
		Assert.Equal(5, commission.Id_CGMovT);

		// Clearing a reference sets the nullable key back to null rather than to its type's
		// default.
		category.Ref_ARCategoria_P = null;
		commission.Ref_CGMovT = null;
		movement.Ref_DORig = null;
		item.Ref_CGRicVoce_P = null;

		Assert.Null(category.Id_ARCategoria_P);
		Assert.Null(commission.Id_CGMovT);
		Assert.Null(movement.Id_DORig);
		Assert.Null(item.Ud_CGRicVoce_P);
	}

	[Fact]
	public void NewCostTypeTakesItsCostItems()
	{
		var type = new ARTipoCosto { TipoCosto = "M", Descrizione = "Materiale" };
		var item = new ARCostoItem();
		type.Set_ARCostoItem.Add(item);

		// The item added to the new type's set is kept, and it is the only one.
		Assert.Same(item, Assert.Single(type.Set_ARCostoItem));
	}

	[Fact]
	public void GroupCodeFillsAMissingPartWithBlanksAsTheDatabaseDoes()
	{
		// Cd_ARGruppo joins the three parts, each three characters wide, and a missing part
		// becomes three blanks: A01, blanks, then C03.
		Assert.Equal("A01   C03", new LSSCAgenteARGruppo { Cd_ARGruppo1 = "A01", Cd_ARGruppo3 = "C03" }.Cd_ARGruppo);
		// With only the middle part set, the blanks fall on both sides.
		Assert.Equal("   B02   ", new LSSCCFGruppoARGruppo { Cd_CFGruppo2 = "B02" }.Cd_CFGruppo);
	}

	#endregion
}

/// <summary>
/// 029's data context against SQL Server, here the stand-in: entities read by their key and a parent with its child
/// saved as the Sme site saves them (attached from their change state, then SubmitChanges), the version column (Ts)
/// refetched and checked. The context names no provider, so LINQ to SQL asks the server its version.
/// </summary>
[Collection("SQL Server stand-in")]
public class Part029SqlServerTests
{
	/// <summary>
	/// Gives one connection string per database name from the server that the collection shares.
	/// </summary>
	private readonly SqlServerFixture server;

	public Part029SqlServerTests(SqlServerFixture server) { this.server = server; }

	/// <summary>A company database of the test's own with CFClasse2 and CFClasse3 as their mappings give them.</summary>
	private string companyDatabase(string name)
	{
		// The database is created through master, since it doesn't exist yet to connect to.
		using (var master = new SqlConnection(server.ConnectionString("master")))
		{
			master.Open();
			new SqlCommand("Create Database " + name, master).ExecuteNonQuery();
		}
		string cs = server.ConnectionString(name);
		using (var conn = new SqlConnection(cs))
		{
			conn.Open();
			// The server fills Ts Timestamp columns on every insert and update; this is the
			// version the tests read back and compare.
			new SqlCommand("Create Table dbo.CFClasse2 (Cd_CFClasse1 Char(3) Not Null, Cd_CFClasse2 Char(3) Not Null, Descrizione VarChar(50) Not Null, "
				+ "Provvigione VarChar(10) Not Null, Sconto VarChar(10) Not Null, Ts Timestamp, Primary Key (Cd_CFClasse1, Cd_CFClasse2))", conn).ExecuteNonQuery();
			// On Delete Cascade removes a parent's CFClasse3 rows along with it.
			new SqlCommand("Create Table dbo.CFClasse3 (Cd_CFClasse1 Char(3) Not Null, Cd_CFClasse2 Char(3) Not Null, Cd_CFClasse3 Char(3) Not Null, "
				+ "CFClasse3_Def Bit Not Null, Descrizione VarChar(50) Not Null, Provvigione VarChar(10) Not Null, Sconto VarChar(10) Not Null, Ts Timestamp, "
				+ "Primary Key (Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3), "
				+ "Foreign Key (Cd_CFClasse1, Cd_CFClasse2) References dbo.CFClasse2 (Cd_CFClasse1, Cd_CFClasse2) On Delete Cascade)", conn).ExecuteNonQuery();
		}
		// Only the connection string is returned, and each step opens its own connection from it.
		return cs;
	}

	[Fact]
	public void EntityIsReadByItsKeyWithItsParent()
	{
		string cs = companyDatabase("Sme029Read");
		using (var conn = new SqlConnection(cs))
		{
			conn.Open();
			// Ts is left out of the inserts because the server sets it.
			new SqlCommand("Insert Into dbo.CFClasse2 (Cd_CFClasse1, Cd_CFClasse2, Descrizione, Provvigione, Sconto) Values ('A', 'B', 'Dettaglio', '', '');"
				+ "Insert Into dbo.CFClasse3 (Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3, CFClasse3_Def, Descrizione, Provvigione, Sconto) "
				+ "Values ('A', 'B', 'C', 1, 'Negozi', '5', '10+5'), ('A', 'B', 'D', 0, 'Ambulanti', '', '')", conn).ExecuteNonQuery();
		}

		using (var dc = new DC(new TornenixADB(cs)))
		{
			// FindByPK takes the key values in column order and returns null when no row matches.
			var e = CFClasse3.FindByPK(dc, "A", "B", "C");

			Assert.Equal(("Negozi", "5", "10+5", true), (e.Descrizione, e.Provvigione, e.Sconto, e.CFClasse3_Def));
			// A rowversion value is 8 bytes.
			Assert.Equal(8, e.Ts.Length);
			Assert.Equal("Dettaglio", e.Ref_CFClasse2.Descrizione);
			Assert.Null(CFClasse3.FindByPK(dc, "A", "B", "E"));
			// With a projection, the extra filter still names the entity's columns, projected or not.
			Assert.NotNull(CFClasse3.FindByPK(dc, "Descrizione", "A", "B", "C", "Sconto == \"10+5\""));
			// The row's Sconto is 10+5, so a filter on 5 finds nothing.
			Assert.Null(CFClasse3.FindByPK(dc, "Descrizione", "A", "B", "C", "Sconto == \"5\""));
		}
	}

	[Fact]
	public void AccountAndItsGoodsOrExpenseKindAreReachedFromEachOther()
	{
		string cs = companyDatabase("Sme029Kind");
		using (var conn = new SqlConnection(cs))
		{
			conn.Open();
			// ContoMerceSpesa 2 is Spesa in the enum table, and the single account row points to
			// it.
			new SqlCommand("Create Table enum.CGContoContoMerceSpesa (ContoMerceSpesa TinyInt Not Null Primary Key, Descrizione VarChar(50) Not Null);"
				+ "Create Table dbo.CGConto (Cd_CGConto Char(12) Not Null Primary Key, SezioneBilancio Char(1) Null, TipoConto TinyInt Not Null, "
				+ "Alias VarChar(20) Null, Cd_CAVda Char(3) Null, Cd_CGBil1 Char(12) Null, Cd_CGBil2 Char(12) Null, Cd_CGMastro4 Char(12) Not Null, "
				+ "Cd_RRConfig Char(3) Null, ContoBanca Bit Not Null, ContoIva Bit Not Null, ContoMerceSpesa TinyInt Not Null, Descrizione VarChar(80) Not Null, "
				+ "MastroClienti Bit Not Null, MastroFornitori Bit Not Null, RATipo TinyInt Not Null, RR_Enabled Bit Not Null, Ts Timestamp);"
				+ "Insert Into enum.CGContoContoMerceSpesa Values (1, 'Merce'), (2, 'Spesa');"
				+ "Insert Into dbo.CGConto (Cd_CGConto, TipoConto, Cd_CGMastro4, ContoBanca, ContoIva, ContoMerceSpesa, Descrizione, MastroClienti, MastroFornitori, "
				+ "RATipo, RR_Enabled) Values ('6001', 1, '60', 0, 0, 2, 'Costi', 0, 0, 1, 0)", conn).ExecuteNonQuery();
		}

		using (var dc = new DC(new TornenixADB(cs)))
		{
			// From the account to its kind through the reference.
			Assert.Equal("Spesa", dc.GetTable<CGConto>().Single().Ref_CGContoContoMerceSpesa.Descrizione);
			// From the kind back to its accounts through the set.
			Assert.Equal("6001", dc.GetTable<CGContoContoMerceSpesa>().Single(k => k.Descrizione == "Spesa").Set_CGConto.Single().Cd_CGConto);
		}
	}

	[Fact]
	public void InsertedParentIsSavedWithItsChildAndAnUpdateFromJsonChecksTheVersionItWasReadWith()
	{
		string cs = companyDatabase("Sme029Write");
		var parent = new CFClasse2 { Cd_CFClasse1 = "A", Cd_CFClasse2 = "B", Descrizione = "Dettaglio" };
		parent._ChangeTracker.ChangeAction = ChangeAction.Insert;
		var child = new CFClasse3 { Cd_CFClasse3 = "C", Descrizione = "Negozi" };
		child._ChangeTracker.ChangeAction = ChangeAction.Insert;
		parent.Set_CFClasse3.Add(child);

		using (var dc = new DC(new TornenixADB(cs)) { DeferredLoadingEnabled = false })
		{
			parent.AttachToContext(dc);
			// SubmitChanges inserts parent before child and reads back the Ts the server generated
			// for each.
			dc.SubmitChanges();
		}
		Assert.NotNull(parent.Ts);
		Assert.NotNull(child.Ts);

		// The site sends the child back changed, with its original as read (its version included).
		string ts = Convert.ToBase64String(child.Ts.ToArray());
		// The current entity and its original carry the same version; only Descrizione changes.
		string json = "{'Cd_CFClasse1':'A','Cd_CFClasse2':'B','Cd_CFClasse3':'C','Descrizione':'Rivenditori','Ts':'" + ts + "','$ChangeTracker':"
			+ "{'ChangeAction':'Update','OriginalEntity':{'Cd_CFClasse1':'A','Cd_CFClasse2':'B','Cd_CFClasse3':'C','Descrizione':'Negozi','Ts':'" + ts + "'}}}";
		var updated = JsonConvert.DeserializeObject<CFClasse3>(json);
		using (var dc = new DC(new TornenixADB(cs)) { DeferredLoadingEnabled = false })
		{
			updated.AttachToContext(dc);
			// The update is checked against the version in the original, and the new version is
			// read back into updated.Ts.
			dc.SubmitChanges();
		}
		Assert.NotEqual(child.Ts, updated.Ts);

		// The same change sent again carries a version the row no longer has.
		using (var dc = new DC(new TornenixADB(cs)) { DeferredLoadingEnabled = false })
		{
			// The same JSON carries the old version again, but the row now holds a newer one, so
			// the update matches no row and SubmitChanges throws ChangeConflictException.
			JsonConvert.DeserializeObject<CFClasse3>(json).AttachToContext(dc);
			Assert.Throws<ChangeConflictException>(() => dc.SubmitChanges());
		}

		using (var dc = new DC(new TornenixADB(cs)))
		{
			// The stored row keeps the first update and the version read back after it.
			var e = CFClasse3.FindByPK(dc, "A", "B", "C");
			Assert.Equal("Rivenditori", e.Descrizione);
			Assert.Equal(updated.Ts, e.Ts);
			// The parent inserted at the start is still there, unchanged.
			Assert.Equal("Dettaglio", CFClasse2.FindByPK(dc, "A", "B").Descrizione);
		}
	}
}
