using System;
using System.Data.SqlTypes;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.Server;
using Vallarex.Calbenix.Ixteren;
using TargetDB = Vallarex.Dranotra.IXTEREN.TargetDB;
using Xunit;

namespace Tests
{
    // Part 034: GetDeployInfo, run through its own Main on a folder that holds a copy of this test
    // assembly, whose SQL CLR objects (below) it describes.
    public class Part034Tests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "Part034-" + Guid.NewGuid().ToString("N"));

        public Part034Tests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static int Run(params string[] args)
        {
            return (int)typeof(GetDeployInfo.TargetDBSorrogate).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        string Read(string fileName)
        {
            // Whitespace runs become one space, so the checks don't depend on the padding.
            return Regex.Replace(File.ReadAllText(Path.Combine(dir, fileName)), @"\s+", " ");
        }

        void CopyThisAssembly()
        {
            File.Copy(typeof(Part034Tests).Assembly.Location, Path.Combine(dir, "Tests.dll"));
        }

        [Fact]
        public void WritesVersionScriptsAndRegisterCmdForTheDllsOfAFolder()
        {
            CopyThisAssembly();
            File.Copy(typeof(FactAttribute).Assembly.Location, Path.Combine(dir, "xunit.core.dll"));
            File.WriteAllText(Path.Combine(dir, "native.dll"), "not an assembly");
            File.WriteAllText(Path.Combine(dir, "native.Adw.sql"), "stale");

            Assert.Equal(0, Run("/dlldir=" + dir));

            Assert.Equal(typeof(Part034Tests).Assembly.GetName().Version.ToString(), File.ReadAllText(Path.Combine(dir, "Tests.ver")));
            Assert.Contains("Create Assembly [$(AssemblyName)] From N'$(AssemblyDll)'", File.ReadAllText(Path.Combine(dir, "CreateAssembly.sql")));
            Assert.Contains("Drop Assembly", File.ReadAllText(Path.Combine(dir, "DropAssembly.sql")));
            string adb = Read("Tests.Adb.sql");
            Assert.Contains("Objects of assembly Tests, to run on database ADB_Demo", adb);
            Assert.Contains("If Exists(Select * From sys.objects Where Name = 'usp_Part034') Drop Procedure usp_Part034 Go Print 'Create Procedure usp_Part034' Go Create Procedure usp_Part034", adb);
            Assert.Contains("As External Name [Tests].[Tests.Part034Clr].Proc Go Exec sp_addextendedproperty 'AutoDeployed', 'yes', 'SCHEMA', 'dbo', 'PROCEDURE', 'usp_Part034'", adb);
            string cmd = File.ReadAllText(Path.Combine(dir, "Tests.Register.cmd"));
            Assert.Contains("@set AssemblyName=Tests\n", cmd);
            Assert.Contains("-dAdb_%Ditta% -b -i%~dp0%AssemblyName%.Adb.sql", cmd);
            Assert.Contains("-dAdw_%Ditta% -b -i%~dp0%AssemblyName%.Adw.sql", cmd);
            Assert.Contains("-dAdb_System -b -i%~dp0%AssemblyName%.Sys.sql", cmd);
            // An assembly without SQL CLR objects gets its version only.
            Assert.True(File.Exists(Path.Combine(dir, "xunit.core.ver")));
            Assert.False(File.Exists(Path.Combine(dir, "xunit.core.Register.cmd")));
            // A file that isn't an assembly gets no output, and its stale scripts are removed.
            Assert.False(File.Exists(Path.Combine(dir, "native.ver")));
            Assert.False(File.Exists(Path.Combine(dir, "native.Adw.sql")));
        }

        [Fact]
        public void MapsClrTypesFacetsAndTargetsToTSql()
        {
            CopyThisAssembly();
            Assert.Equal(0, Run("/dlldir=" + dir, "/outdir=" + dir));
            string adb = Read("Tests.Adb.sql"), adw = Read("Tests.Adw.sql"), sys = Read("Tests.Sys.sql");

            // Procedure parameters: facet size, unset size, max, sysname, default value, by-ref output, decimal facet.
            Assert.Contains("@code NVarchar(50), @name NVarchar(4000), @note NVarchar(max), @flag NChar(1), @owner Sysname, "
                + "@top Integer = 10, @count Integer output, @amount Decimal(9,2) As", adb);
            // A function without the Dranotra attribute goes to ADB (a long, a byte, a Guid and a byte[] take their
            // T-SQL types); one flagged Sys goes to ADB_System only.
            Assert.Contains("Create Function Part034Scalar ( @value Float, @big Bigint, @kind Tinyint, @id Uniqueidentifier, @data Varbinary(max) ) Returns Bit As External Name [Tests].[Tests.Part034Clr].Part034Scalar", adb);
            Assert.Contains("Create Function Part034SysFn ( ) Returns Datetime As", sys);
            Assert.DoesNotContain("Part034SysFn", adb);
            // A table function flagged Adb | Adw lands in both scripts, with its table and order.
            foreach (string script in new[] { adb, adw })
                Assert.Contains("Create Function Part034Table ( @from Smallint ) Returns Table ( Id int, [Amount] Decimal(9,2) ) Order (Id) As", script);
            Assert.DoesNotContain("Part034Scalar", adw);
            // An aggregate without the Dranotra attribute goes to ADB, described by Accumulate and Terminate.
            Assert.Contains("Create Aggregate [Part034Sum] ( @value Real ) Returns Sql_variant External Name [Tests].[Tests.Part034Sum]", adb);
            // Its alter form drops and creates it, as T-SQL has no Alter Aggregate.
            Type info = typeof(GetDeployInfo.TargetDBSorrogate).Assembly.GetType("GetDeployInfo.GetDeployInfo");
            string alter = null;
            foreach (object o in (System.Collections.IEnumerable)info.GetMethod("ExtractInfo").Invoke(Activator.CreateInstance(info), new object[] { Path.Combine(dir, "Tests.dll"), null }))
                if ((string)o.GetType().GetField("Name").GetValue(o) == "Part034Sum")
                    alter = Regex.Replace((string)o.GetType().GetField("TSql4Alter").GetValue(o), @"\s+", " ");
            Assert.StartsWith("If Exists(Select * From sys.objects Where Name = 'Part034Sum') Drop Aggregate Part034Sum Go Create Aggregate [Part034Sum] ( @value Real )", alter);
            // Objects are sorted by kind then name: procedures before scalar, then table functions, then aggregates.
            Assert.True(adb.IndexOf("Procedure usp_Part034") < adb.IndexOf("Function Part034Scalar")
                && adb.IndexOf("Function Part034Scalar") < adb.IndexOf("Function Part034Table")
                && adb.IndexOf("Function Part034Table") < adb.IndexOf("Aggregate [Part034Sum]"));

            // For SQL Server 2005 the Order clause of a table function is left out.
            Assert.Equal(0, Run("/dlldir=" + dir, "/SQL2005"));
            Assert.Contains("Decimal(9,2) ) As External Name [Tests].[Tests.Part034Clr].Part034Table", Read("Tests.Adw.sql"));
        }

        [Fact]
        public void RejectsMissingFoldersBadSwitchesAndAFolderWithoutDlls()
        {
            string missing = Path.Combine(dir, "missing");
            Assert.Equal(1, Run("/outdir=" + missing));
            Assert.Equal(2, Run("/dlldir=" + missing));
            Assert.Equal(3, Run("/dlldir=" + dir, "/force"));
            Assert.Equal(3, Run("/dlldir=" + dir));
            Assert.Empty(Directory.GetFiles(dir));
        }
    }

    // SQL CLR objects of the test data assembly (a copy of this one) that GetDeployInfo describes.
    public static class Part034Clr
    {
        [SqlProcedure(Name = "usp_Part034")]
        public static void Proc([SqlFacet(MaxSize = 50)] string code, SqlString name, [SqlFacet(MaxSize = -1)] string note,
            [SqlFacet(IsFixedLength = true, MaxSize = 1)] string flag, [DranotraSqlFacet(UseSysname = true)] string owner,
            [DranotraSqlFacet(DefaultValue = "10")] int top, ref SqlInt32 count, [SqlFacet(Precision = 9, Scale = 2)] decimal amount)
        {
        }

        [SqlFunction]
        public static bool Part034Scalar(double value, long big, SqlByte kind, Guid id, byte[] data) { return false; }

        [SqlFunction, DranotraSqlFunction(target = TargetDB.Sys)]
        public static DateTime Part034SysFn() { return DateTime.Now; }

        [SqlFunction(TableDefinition = "Id int, [Amount] Decimal(9, 2)", FillRowMethodName = "Fill")]
        [DranotraSqlFunction(target = TargetDB.Adb | TargetDB.Adw, orderedBy = "Id")]
        public static System.Collections.IEnumerable Part034Table(short from) { return new object[0]; }
    }

    [SqlUserDefinedAggregate(Format.Native)]
    public struct Part034Sum
    {
        public void Accumulate(SqlSingle value) { }
        public object Terminate() { return null; }
    }
}

namespace Vallarex.Calbenix.Ixteren
{
    // Test data: the Dranotra attributes that SQL CLR libraries carry; GetDeployInfo matches them by name.
    public class DranotraSqlFunctionAttribute : Attribute
    {
        public TargetDB target { get; set; }
        public string orderedBy { get; set; }
    }

    public class DranotraSqlFacetAttribute : SqlFacetAttribute
    {
        public string DefaultValue { get; set; }
        public bool UseSysname { get; set; }
    }
}
