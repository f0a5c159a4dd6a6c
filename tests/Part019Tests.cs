/*
 * Tests the ERP data context's entities without reaching a server. They cover key filters and
 * their round trip through a resource id, change tracking on detached entities, queries turned
 * into SQL commands, and column fitting, check constraints and one-to-one links. Each test builds
 * its own entities. unchangedCarica gives the common baseline: an entity whose current values
 * count as its originals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Linq.Dynamic;
using Xunit;

namespace Tests;

public class Part019Tests
{
	/// <summary>
	/// The ERP data context for a server that is never reached. LINQ to SQL (Mono's as .NET's) opens
	/// the connection on the first GetCommand to learn the server version, unless the context names
	/// its provider: this one names SQL Server 2008, so commands are built with no server.
	/// </summary>
	[Provider(typeof(Sql2008Provider))]
	internal class OfflineDC : DC
	{
		/// <summary>
		/// The expressions name related rows that each query loads together with its entity, as the
		/// DORig test with its DOTes join shows.
		/// </summary>
		public OfflineDC(bool objectTrackingEnabled = false, params LambdaExpression[] expressions)
			: base("Data Source=localhost;Initial Catalog=ADB_Test;Integrated Security=true", objectTrackingEnabled, false, expressions) { }
	}

	/// <summary>
	/// MarkAsUnchanged makes the current values the originals, so a later assignment is recorded as
	/// an Update against "Legale rappresentante".
	/// </summary>
	private static AE_Carica unchangedCarica()
	{
		var e = new AE_Carica("01") { Descrizione = "Legale rappresentante" };
		e.MarkAsUnchanged();
		return e;
	}

	#region Primary key and resource id

	[Fact]
	public void KeyGivesItsFilterAndAResourceIdThatDecodesBackToTheKey()
	{
		var budget = new Budget(true, "B01");
		IPK key = budget.IPK;

		// Cd_Budget comes back as "B01" padded to ten characters, and the flag is written as the
		// Dynamic LINQ literal true.
		Assert.Equal("CicloAttivo = true && Cd_Budget = \"B01       \"", key.ToDLinqWhere());
		Assert.Equal(new object[] { true, "B01       " }, budget.PKAsObjectArray);

		string resourceId = ((IResourceId)key).ToResourceId();
		// Decoding the resource id rebuilds both key parts, the padding included.
		var decoded = new Budget.PK(ResourceId.FromResourceId(resourceId));
		Assert.True(decoded.CicloAttivo);
		Assert.Equal("B01       ", decoded.Cd_Budget);
		Assert.Equal(Tornenix.Domain.ERP, ((IResourceId)key).Domain);
	}

	[Fact]
	public void KeyFilterAddsTheExtraFilterInBracketsAndIgnoresABlankOne()
	{
		var key = new AE_Carica.PK("01");

		// The brackets keep the extra filter's || apart from the key. Unbracketed, "Cd_AE_Carica =
		// "01" && Descrizione != "" || true" would be true for every row.
		Assert.Equal("(Cd_AE_Carica = \"01\") && (Descrizione != \"\" || true)", key.ToDLinqWhere("Descrizione != \"\" || true"));
		// A filter of blanks only counts as no filter at all.
		Assert.Equal(key.ToDLinqWhere(), key.ToDLinqWhere("  "));
	}

	[Fact]
	public void ResourceIdWithAnotherNumberOfPartsThanTheKeyIsRefused()
	{
		// "B01" gives one part, but Budget's key has two columns, so decoding it fails.
		var ex = Assert.Throws<Exception>(() => new Budget.PK(ResourceId.FromResourceId("B01")));
		Assert.Equal("typeInfo has incorrect length", ex.Message);
	}

	#endregion

	#region Change tracking

	[Fact]
	public void DetachedEntityRecordsTheOriginalValueOfEachChangedColumn()
	{
		var e = unchangedCarica();

		e.Descrizione = "Curatore";

		Assert.Equal(ChangeAction.Update, e.ChangeTracker.ChangeAction);
		Assert.Equal("Legale rappresentante", e.GetOriginalValues()["Descrizione"]);
		// IsMemberModified names the column through an expression and compares it with its
		// recorded original.
		Assert.True(e.IsMemberModified(x => x.Descrizione));
		Assert.False(e.IsMemberModified(x => x.Cd_AE_Carica));
		var original = e.GetOriginalEntity();
		Assert.Equal("Legale rappresentante", original.Descrizione);
		Assert.Equal("01", original.Cd_AE_Carica);
	}

	[Fact]
	public void ChangingAColumnBackToItsOriginalValueLeavesTheEntityUnchanged()
	{
		var e = unchangedCarica();

		e.Descrizione = "Curatore";
		// Setting the column back to its original value clears the change, so the entity no longer
		// counts as modified.
		e.Descrizione = "Legale rappresentante";

		Assert.Equal(ChangeAction.None, e.ChangeTracker.ChangeAction);
		Assert.False(e.IsModified());
	}

	[Fact]
	public void AttachingADetachedEntityHandsItsChangesToTheContext()
	{
		var e = unchangedCarica();
		e.Descrizione = "Curatore";

		using (var dc = new OfflineDC(objectTrackingEnabled: true))
		{
			((DbmEntity)e).AttachToContext(dc);

			Assert.Same(e, Assert.Single(dc.GetChangeSet().Updates));
			var modified = Assert.Single(e.GetModifiedMembers(dc));
			Assert.Equal("Descrizione", modified.Member.Name);
			Assert.Equal("Legale rappresentante", modified.OriginalValue);
		}
	}

	[Fact]
	public void ReadWriteContextLoadsNoRelatedRowsOnItsOwnSoAModelIsAttachedForSaving()
	{
		using (var dc = new OfflineDC(objectTrackingEnabled: true))
		{
			// The test has no assertion after the attach: it passes as long as attaching a model
			// to a read-write context does not throw.
			Assert.False(dc.DeferredLoadingEnabled);
			unchangedCarica().AttachToContext(dc);
		}
	}

	#endregion

	#region Queries turned into SQL commands

	[Fact]
	public void QueryOverTheContextBecomesItsSqlCommandWithoutAConnection()
	{
		using (var dc = new OfflineDC())
		{
			DbCommand cmd = dc.GetCommand(dc.AE_Carica.Where(e => e.Cd_AE_Carica == "01").OrderBy(e => e.Descrizione));

			// LINQ to SQL spreads its SQL over several lines, so the line breaks are folded to
			// spaces before comparing.
			Assert.Equal("SELECT [t0].[Cd_AE_Carica], [t0].[Descrizione] FROM [dbo].[AE_Carica] AS [t0] WHERE [t0].[Cd_AE_Carica] = @p0 ORDER BY [t0].[Descrizione]",
				string.Join(" ", cmd.CommandText.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)));
			Assert.Equal("01", cmd.Parameters["@p0"].Value);
			Assert.Equal(ConnectionState.Closed, dc.Connection.State);
			// A nullable link tested for null stays in the SQL, not folded to a filter that is never true.
			Assert.EndsWith("WHERE [t0].[Id_DOTes] IS NULL", dc.GetCommand(dc.SC_CFCliCrediti.Where(s => s.Id_DOTes == null)).CommandText);
		}
	}

	[Fact]
	public void KeyFilterTextAndKeyExpressionFilterTheQueryOnEveryKeyColumn()
	{
		using (var dc = new OfflineDC())
		{
			// The text goes through Dynamic LINQ's Where(string) and PkToWhere builds an
			// expression tree, yet both give the same SQL.
			DbCommand byText = dc.GetCommand(dc.Budget.Where(new Budget.PK(true, "B01").ToDLinqWhere()));
			DbCommand byExpression = dc.GetCommand(dc.Budget.Where(Budget.PkToWhere(new object[] { true, "B01" })));

			// The true flag becomes the literal 1, so only Cd_Budget is passed as a parameter.
			Assert.Contains("WHERE ([t0].[CicloAttivo] = 1) AND ([t0].[Cd_Budget] = @p0)", byText.CommandText);
			Assert.Equal(byText.CommandText, byExpression.CommandText);
			Assert.Equal("B01", byText.Parameters["@p0"].Value);
			Assert.Equal("B01", byExpression.Parameters["@p0"].Value);
		}
	}

	[Fact]
	public void ColumnsOfTheTablesAreReadAndWrittenByTheirEntities()
	{
		using (var dc = new OfflineDC())
		{
			Assert.Contains("[t0].[DaData]", dc.GetCommand(dc.PRRisorsaCal).CommandText);
			Assert.Contains("[t0].[RivalsaRitenuta]", dc.GetCommand(dc.ParcR).CommandText);
			Assert.Contains("[t0].[Interno]", dc.GetCommand(dc.ReverseCharge).CommandText);
		}
		// A detached change of the flag is recorded, so it is saved too.
		var reverseCharge = new ReverseCharge("RC1");
		reverseCharge.MarkAsUnchanged();
		reverseCharge.Interno = true;
		// The original value comes back boxed, so it is compared with false as an object.
		Assert.Equal(false, reverseCharge.GetOriginalValues()["Interno"]);
	}

	[Fact]
	public void ContextBuiltWithRelatedRowsLoadsThemInTheSameCommand()
	{
		Expression<Func<DORig, object>> withHeader = r => r.Ref_DOTes;

		// Passing withHeader makes each DORig query join its DOTes header in the same command.
		using (var dc = new OfflineDC(false, withHeader))
			Assert.Contains("JOIN [dbo].[DOTes]", dc.GetCommand(dc.DORig.Where(r => r.Id_DOTes == 7)).CommandText);
	}

	#endregion

	#region Column values and check rules

	[Fact]
	public void ColumnValuesAreFittedToTheirSqlType()
	{
		var causale = new BUCausale { Cd_BUCausale = "AB" };
		var contatto = new CFContatto { CAP = "20100  " };

		// The two-character "AB" is padded with a space to three characters.
		Assert.Equal("AB ", causale.Cd_BUCausale);
		// The trailing spaces of the CAP are cut, and a null CAP stays null.
		Assert.Equal("20100", contatto.CAP);
		contatto.CAP = null;
		Assert.Null(contatto.CAP);
	}

	[Fact]
	public void ChecksReportEveryFailingConstraintByName()
	{
		var e = new AE_Carica();
		var messages = new List<string>();

		Assert.False(e.ValidateChecks_All(messages));
		// A new entity with no code breaks only the check on Cd_AE_Carica, and the list gets that
		// constraint's name.
		Assert.Equal(new[] { "CK_AE_Carica_Cd_AE_Carica" }, messages);

		e.Cd_AE_Carica = "01";
		Assert.True(e.ValidateChecks_All());
	}

	[Fact]
	public void StockCauseMovesAtMostOneDepartureQuantity()
	{
		var causale = new MGCausale { PPScaQV = "+" };
		var messages = new List<string>();

		// One departure quantity, PPScaQV, sets the computed flag and passes the check.
		Assert.True(causale.PPFlag_Computed);
		Assert.True(causale.ValidateCheck_CK_MGCausale_PP(messages));

		causale.PPRetQ = "-";
		// With a second quantity, PPRetQ, also set, CK_MGCausale_PP fails.
		Assert.False(causale.ValidateCheck_CK_MGCausale_PP(messages));
		Assert.Equal(new[] { "CK_MGCausale_PP" }, messages);
	}

	[Fact]
	public void BankMovedToAnotherAccountLeavesTheOldAccountWithoutABank()
	{
		var oldConto = new CGConto("C1");
		var newConto = new CGConto("C2");
		var banca = new Banca { Ref_CGConto = oldConto };

		// Reassigning the account clears the old account's Ext_Banca and sets it on the new one,
		// so each account points to at most this bank.
		banca.Ref_CGConto = newConto;

		Assert.Null(oldConto.Ext_Banca);
		Assert.Same(banca, newConto.Ext_Banca);
	}

	#endregion
}
