/*
 * Each test builds an `Evaluator` for one mode and checks `Evaluate`, `Normalize` or a comparison
 * against hand-computed decimals. `PercStringSqlValueProvider` is built from a target, `false` and
 * named strings, and the tests check which variable names each target accepts. The PFormula test
 * creates a non-public visitor by reflection and runs it over an ANTLR parse.
 */
using System;
using System.Linq;
using System.Reflection;
using Antlr4.Runtime;
using Vallarex.Dranotra.PercEng;
using Vallarex.Dranotra.PercEng.PFormula;
using Vallarex.Dranotra.PercEng.PercStr;
using Vallarex.Dranotra.PercEng.Shared;
using Xunit;
using Target = Vallarex.Dranotra.PercEng.PercStringSqlValueProvider.Target;

namespace Tests
{
	/// <summary>
	/// Part 036 (PercEng): percentage strings evaluated and normalized by PercStr.Evaluator, and the
	/// variables that PercStringSqlValueProvider gives them. No test reaches SQL Server: every
	/// variable read here is passed in or has no code to look up.
	/// </summary>
	public class Part036Tests
	{
		#region the jobs

		[Fact]
		public void Evaluate_AppliesADiscountChainStepByStep()
		{
			// Each discount multiplies what is left: 1 × 0.90 × 0.80 = 0.72.
			Assert.Equal(0.72m, new Evaluator(Evaluator.Mode.Sconto).Evaluate("10+20"));
		}

		[Fact]
		public void Normalize_DropsTheLeadingPlusAndTheNeedlessZeros()
		{
			Assert.Equal("10+5.5-0.5", new Evaluator(Evaluator.Mode.Sconto).Normalize("+010+5.50-000.50"));
		}

		[Fact]
		public void ValueProvider_GivesAVariableThatTheEvaluatorTakes()
		{
			// Surrounding spaces, the zero step and the trailing '+' are all expected to be
			// dropped.
			var provider = new PercStringSqlValueProvider(Target.RigaProvvigione1, false, sconto: " 10+5+0+ ");

			string sconto = provider.GetValue("sconto");

			Assert.Equal("10+5", sconto);
			// 0.90 × 0.95 = 0.855.
			Assert.Equal(0.855m, new Evaluator(Evaluator.Mode.Sconto).Evaluate(sconto));
		}

		[Fact]
		public void InvalidString_IsRejectedWithThePlaceOfTheError()
		{
			var error = Assert.Throws<SyntaxErrorException>(() => new Evaluator(Evaluator.Mode.Sconto).Evaluate("10+x"));

			// StartIndex is zero-based, so 3 is the 'x' in "10+x".
			Assert.Equal(3, error.Errors.First().StartIndex);
		}

		#endregion

		#region PercStr: the modes, comparison and what the grammar refuses

		[Fact]
		public void Modes_SumCompoundOrDiscount_AndAnEmptyStringIsEachModesNeutralValue()
		{
			// Provvigione sums the steps: 10 − 5 = 5%, giving 0.05.
			Assert.Equal(0.05m, new Evaluator(Evaluator.Mode.Provvigione).Evaluate("10-5"));
			// CumulativeIncrement compounds: 1.10 × 1.20 = 1.32.
			Assert.Equal(1.32m, new Evaluator(Evaluator.Mode.CumulativeIncrement).Evaluate("10+20"));
			// A '-' step in Sconto is a surcharge: 0.90 × 1.05 = 0.945.
			Assert.Equal(0.945m, new Evaluator(Evaluator.Mode.Sconto).Evaluate("10-5"));

			// The neutral value is 0 for the summing mode and 1 for the multiplying ones. Blank,
			// empty and null strings all give it.
			Assert.Equal(0m, new Evaluator(Evaluator.Mode.Provvigione).Evaluate(" "));
			Assert.Equal(1m, new Evaluator(Evaluator.Mode.Sconto).Evaluate(""));
			Assert.Equal(1m, new Evaluator(Evaluator.Mode.CumulativeIncrement).Evaluate(null));
			Assert.Equal("", new Evaluator(Evaluator.Mode.Sconto).Normalize(" "));
		}

		[Fact]
		public void Compare_RanksDiscountsByWhatTheyTakeOff()
		{
			IEvaluator sconto = new Evaluator(Evaluator.Mode.Sconto);
			IEvaluator provvigione = new Evaluator(Evaluator.Mode.Provvigione);

			// 10+10 leaves 0.81, 20 leaves 0.80: the single 20% takes more off.
			Assert.True(sconto.CompareGt("20", "10+10"));
			// "" and "0" both leave 1 in Sconto.
			Assert.True(sconto.CompareEq("", "0"));
			// 0.05 is less than 0.06.
			Assert.True(provvigione.CompareLt("10-5", "6"));
			// 0.05 equals 0.05, so they are not unequal.
			Assert.False(provvigione.CompareNe("2.5+2.5", "5"));
		}

		[Fact]
		public void Grammar_RefusesStepsWithoutASignBetweenThem()
		{
			var evaluator = new Evaluator(Evaluator.Mode.Sconto);

			Assert.Throws<SyntaxErrorException>(() => evaluator.Evaluate("10 20"));
			Assert.Throws<SyntaxErrorException>(() => evaluator.Evaluate("10++5"));
			// Normalize parses too, so '%' is refused there as well.
			Assert.Throws<SyntaxErrorException>(() => evaluator.Normalize("10%"));
		}

		[Fact]
		public void IntegerBeyondInt32_Overflows()
		{
			// 3000000000 is above Int32.MaxValue (2147483647).
			Assert.Throws<OverflowException>(() => new Evaluator(Evaluator.Mode.Sconto).Evaluate("3000000000"));
		}

		#endregion

		#region PFormula: price formulas

		[Fact]
		public void PFormula_MarginOf100PercentOrMore_IsASyntaxError()
		{
			// 036's evaluator is internal and nothing calls it: it is made by reflection.
			decimal Eval(string formula)
			{
				// The constructor is non-public and takes one decimal, here 90. Eval visits each
				// op in turn and keeps the last result.
				var visitor = (PFormulaBaseVisitor<decimal>)Activator.CreateInstance(typeof(PFormulaParser).Assembly.GetType("Vallarex.Dranotra.PercEng.PFormula.PFormulaEvaluatorVisitor"),
					BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { 90m }, null);
				return new PFormulaParser(new CommonTokenStream(new PFormulaLexer(new AntlrInputStream(formula)))).pFormula().op().Select(op => visitor.Visit(op)).Last();
			}

			// 100 matches 90 / (1 − 0.10).
			Assert.Equal(100m, Eval("+10&"));
			// StartIndex 1 points at the number after the '+'.
			Assert.Equal(1, Assert.Throws<SyntaxErrorException>(() => Eval("+100&")).Errors.First().StartIndex);
			Assert.Throws<SyntaxErrorException>(() => Eval("+150&"));

			// 022's price formulas take margins the same way.
			Assert.Throws<Tornenix.ERP.PFormula.SyntaxErrorException>(() => Tornenix.ERP.PFormula.Evaluator.Eval("=90 +100&", 0));
		}

		#endregion

		#region PercStringSqlValueProvider: which variables each target may read

		[Fact]
		public void GetValue_RefusesUnknownNamesAndNamesOutsideTheTarget()
		{
			var riga = new PercStringSqlValueProvider(Target.RigaSconto, false, sconto: "10");
			var testa = new PercStringSqlValueProvider(Target.TestaSconto, false);
			var banco = new PercStringSqlValueProvider(Target.VenditeAlBanco1, false);

			Assert.Throws<NotImplementedException>(() => riga.GetValue("Nessuna"));
			Assert.Throws<NotImplementedException>(() => riga.GetValue("Sconto"));
			// A target may refuse a name that another target accepts: Articolo is refused for
			// TestaSconto. In RigaSconto, "Sconto" is refused even though a sconto value was
			// passed.
			Assert.Throws<NotImplementedException>(() => testa.GetValue("Articolo"));
			Assert.Throws<NotImplementedException>(() => banco.ProperCase("cliente"));
			Assert.Equal("Cliente", testa.ProperCase("cLIENTE"));
			// Cliente is accepted for TestaSconto and, with no value passed, reads as "".
			Assert.Equal("", testa.GetValue("Cliente"));
		}

		[Fact]
		public void DumpAllValues_ListsTheTargetsNonEmptyVariablesOnly()
		{
			string Dump(Target target) => new PercStringSqlValueProvider(target, false, sconto: "10", provvigione1: "5+")
				.DumpAllValues().ToString();

			// Only the target's variables are listed, one "Name => value" line each. RigaSconto
			// lists nothing even though sconto is set.
			Assert.Equal("Sconto => 10" + Environment.NewLine + "Provvigione1 => 5+" + Environment.NewLine, Dump(Target.RigaProvvigione2));
			Assert.Equal("Sconto => 10" + Environment.NewLine, Dump(Target.RigaProvvigione1));
			Assert.Equal("", Dump(Target.RigaSconto));
		}

		#endregion
	}
}
