using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using Dranotra;

namespace LibraryExamples
{
	/// <summary>
	/// 038 (PelsaLio): the report host's part. It hands its settings over in the environment ("MsRs ..." variables) and
	/// reads through Dranotra.Code the formats, quantity decimals, print-also flags and footer lines. With no server no
	/// "MsRs OdbcConnectionString" is given and nothing is read from SQL Server; with one, the try makes its company
	/// database ADB_Esempio there (the tables of 038's ADB.sql and a few rows), and Code reads the company, the user,
	/// the currencies and the preferences from it.
	/// </summary>
	static class PelsaLioExample
	{
		public static void Run(string server)
		{
			Environment.SetEnvironmentVariable("MsRs IdOperatore", "7");
			Environment.SetEnvironmentVariable("MsRs ReportDescription", "Listino clienti");
			Environment.SetEnvironmentVariable("MsRs PrintAlso", "Note=1,Totali=0,Sconti");
			if (server != null)
			{
				MakeCompanyDatabase(server);
				Environment.SetEnvironmentVariable("MsRs OdbcConnectionString", $"SERVER={server};DATABASE=Adb_Esempio;UID=esempio;PWD=esempio");
			}

			Console.WriteLine($"UserName {Code.UserName}, IdOperatore {Code.IdOperatore}, ReportDescription {Code.ReportDescription}");
			foreach (var flag in Code.PrintAlso)
				Console.WriteLine($"PrintAlso {flag.Key}: {flag.Value}");
			Console.WriteLine($"Decimali {Code.Decimali}, DecimaliPrzUn {Code.DecimaliPrzUn}, DecimaliQta {Code.DecimaliQta}, DecimaliQtaDB {Code.DecimaliQtaDB}");

			var it = CultureInfo.GetCultureInfo("it-IT");
			var eur = Code.Valuta["EUR"];
			foreach (var (name, format) in new[] {
				("Valuta[\"EUR\"].FormatWS()", eur.FormatWS()),
				("Valuta[\"EUR\"].FormatPrzUn(blank4Zero: true)", eur.FormatPrzUn(blank4Zero: true)),
				("FormatQta(\"kg\")", Code.FormatQta("kg")),
				("FormatQtaDB(thousandSep: false)", Code.FormatQtaDB(thousandSep: false)) })
				Console.WriteLine($"{name}: {format} -> 1234.5 as \"{1234.5m.ToString(format, it)}\", 0 as \"{0m.ToString(format, it)}\"");

			Console.WriteLine($"Footer: {Code.Footer.StampatoDa} | {Code.Footer.StampatoIl} | {Code.Footer.StampatoDaIl}");
			if (server == null) return;

			Console.WriteLine($"DittaName {Code.DittaName}, SqlServer {Code.SqlServer}, Footer.DittaRagioneSociale {Code.Footer.DittaRagioneSociale}");
			foreach (var column in Code.User)
				Console.WriteLine($"User {column.Key}: {column.Value}");
			foreach (var vl in Code.Valuta.Values)
				Console.WriteLine($"Valuta {vl.CdVL}: {vl.Simbolo}, FormatWS {vl.FormatWS()}, FormatPrzUnWS {vl.FormatPrzUnWS()}");
		}

		/// <summary>ADB_Esempio made afresh: 038's tables and the rows that the example reads.</summary>
		static void MakeCompanyDatabase(string server)
		{
			var connectionString = $"Data Source={server};User ID=esempio;Password=esempio;Initial Catalog=";
			using (var master = new SqlConnection(connectionString + "master"))
			{
				master.Open();
				new SqlCommand("If Db_Id('ADB_Esempio') Is Not Null Drop Database ADB_Esempio", master).ExecuteNonQuery();
				new SqlCommand("Create Database ADB_Esempio", master).ExecuteNonQuery();
			}
			using (var schema = new StreamReader(typeof(PelsaLioExample).Assembly.GetManifestResourceStream("PelsaLio.ADB.sql")))
			using (var adb = new SqlConnection(connectionString + "ADB_Esempio"))
			{
				adb.Open();
				new SqlCommand(schema.ReadToEnd(), adb).ExecuteNonQuery();
				new SqlCommand("Insert Into Ditta (RagioneSociale) Values ('Esempio S.r.l.');"
					+ "Insert Into Operatore (Id_Operatore, Cd_Operatore, WindowsAccount, WebRole, RoleDesc) Values (7, 'MROSSI', 'ESEMPIO\\mrossi', 'Admin', 'Amministratore');"
					+ "Insert Into VL (Cd_VL, Simbolo, Decimali, DecimaliPrzUn) Values ('EUR', N'€', 2, 4);"
					+ "Insert Into VL (Cd_VL, Simbolo, Decimali, DecimaliPrzUn) Values ('USD', N'$', 2, 3);"
					+ "Insert Into Preferenza (DecimaliQta, DecimaliQtaDB) Values (3, 4);", adb).ExecuteNonQuery();
			}
		}
	}
}
