using System;
using Vallarex.Dranotra.PercEng;
using Vallarex.Dranotra.PercEng.PercStr;
using Vallarex.Dranotra.PercEng.Shared;

namespace LibraryExamples
{
	/// <summary>
	/// 036 (PercEng): the host's part (SQL Server, which loads it as SQL CLR functions): percentage strings evaluated,
	/// normalized and compared, a variable handed in by the caller, and a malformed string with its error and position.
	/// </summary>
	static class PercEngExample
	{
		public static void Run()
		{
			var sconto = new Evaluator(Evaluator.Mode.Sconto);
			foreach (var (mode, name, text) in new[] {
				(Evaluator.Mode.Sconto, "Sconto", "10+20"),
				(Evaluator.Mode.Sconto, "Sconto", "50+10-5"),
				(Evaluator.Mode.Provvigione, "Provvigione", "10-5"),
				(Evaluator.Mode.CumulativeIncrement, "CumulativeIncrement", "10+20") })
				Console.WriteLine($"Evaluate {name} \"{text}\": {new Evaluator(mode).Evaluate(text)}");
			Console.WriteLine($"Normalize \"+010+5.50-000.50\": \"{sconto.Normalize("+010+5.50-000.50")}\"");
			Console.WriteLine($"CompareGt Sconto \"20\" > \"10+10\": {sconto.CompareGt("20", "10+10")}");

			// A variable that the function's caller passes in needs no lookup in the company database.
			var provider = new PercStringSqlValueProvider(PercStringSqlValueProvider.Target.RigaProvvigione1, false, sconto: "10+5+0+");
			var value = provider.GetValue("Sconto");
			Console.WriteLine($"GetValue(\"Sconto\") of \"10+5+0+\": \"{value}\", Evaluate Sconto: {sconto.Evaluate(value)}");

			try { sconto.Evaluate("10+x+5"); }
			catch (SyntaxErrorException e)
			{
				foreach (var error in e.Errors)
					Console.WriteLine($"Evaluate Sconto \"10+x+5\": SyntaxErrorException at {error.StartIndex}-{error.StopIndex}: {error.Message}");
			}
		}
	}
}
